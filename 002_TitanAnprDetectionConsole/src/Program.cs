namespace Titan.Anpr.DetectionConsole;

static class Program {
	sealed class Options {
		public string InputPath { get; } = "";
		public string OverlayOutputDirectory { get; } = "";
		public bool NoOpen { get; }
		/// <summary>
		/// Only this property is settable; the other options stay fixed after construction.
		/// </summary>
		public string LastOverlayPath { get; set; } = "";
	}
}
