using System;
using System.Windows.Forms;

namespace Titan.Anpr.DetectionConsole;

internal static partial class Program
{
    /// <summary>
    /// Windows Forms needs the main thread in a single-threaded apartment.
    /// </summary>
    [STAThread]
    private static int Main(string[] args)
    {
        // Run's return value becomes the process exit code.
        return Run(args);
    }
}
