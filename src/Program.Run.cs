/*
 * Outlines in red the box around an image's near-white pixels, saves that overlay into a given
 * directory, prints the box and, unless --no-open is passed, shows it in a window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Titan.Anpr.DetectionConsole;

static partial class Program {
	static int Run(string[] args) {
		var options = new Options(args);
		// Positional arguments fill the input path first, so an empty directory means fewer than
		// two were given.
		if (options.OverlayOutputDirectory == "") {
			Console.Error.WriteLine("usage: <image> <overlay-directory> [--no-open]");
			return 1;
		}
		using var image = new Bitmap(options.InputPath);
		// The plate is the box round the near-white pixels.
		var plate = Rectangle.Empty;
		for (var y = 0; y < image.Height; y++)
			for (var x = 0; x < image.Width; x++)
				if (image.GetPixel(x, y).GetBrightness() > 0.9f)
					plate = plate.IsEmpty ? new(x, y, 1, 1) : Rectangle.Union(plate, new(x, y, 1, 1));
		Graphics.FromImage(image).DrawRectangle(Pens.Red, plate);
		Directory.CreateDirectory(options.OverlayOutputDirectory);
		// Named after the input file, so inputs sharing a name overwrite each other's overlay.
		options.LastOverlayPath = Path.Combine(options.OverlayOutputDirectory, Path.GetFileName(options.InputPath));
		image.Save(options.LastOverlayPath);
		Console.WriteLine(plate);
		if (!options.NoOpen) Application.Run(new Form { BackgroundImage = image, ClientSize = image.Size });
		return 0;
	}

	sealed class Options {
		public string InputPath { get; } = "";
		public string OverlayOutputDirectory { get; } = "";
		public bool NoOpen { get; }
		public string LastOverlayPath { get; set; } = "";
		public Options(string[] args) {
			foreach (var arg in args)
				if (arg == "--no-open") NoOpen = true;
				else if (InputPath == "") InputPath = arg;
				else if (OverlayOutputDirectory == "") OverlayOutputDirectory = arg;
		}
	}
}
