/*
 * Builds default options, an empty image record and a plan, fills the plan's AI labels, landmarks
 * and OCR text from the first three command-line arguments, and prints the resulting flags,
 * actions and whether any AI result is present.
 */
using System;

namespace MetaMagicCaptureOne
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			var options = new MetadataOptions();
			var image = new ImageMetadata();
			var plan = new MetadataPlan();
			// An absent argument becomes an empty string rather than null.
			plan.Ai.Labels = args.Length > 0 ? args[0] : "";
			plan.Ai.Landmarks = args.Length > 1 ? args[1] : "";
			plan.Ai.OcrText = args.Length > 2 ? args[2] : "";

			Console.WriteLine("Overwrite title: " + options.overwriteTitle);
			Console.WriteLine("Overwrite caption: " + options.overwriteCaption);
			Console.WriteLine("Overwrite keywords: " + options.overwriteKeywords);
			// A position counts only when both coordinates have a value.
			Console.WriteLine("Image has position: " + (image.Latitude.HasValue && image.Longitude.HasValue));
			Console.WriteLine("OCR action: " + plan.Ocr.Action);
			Console.WriteLine("Landmark GPS action: " + plan.LandmarkGps.Action);
			Console.WriteLine("AI results HasAny: " + plan.Ai.HasAny());
		}
	}
}
