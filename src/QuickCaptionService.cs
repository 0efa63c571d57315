/*
 * Defines plain data holders for image metadata work: a settings object with defaults, a set of
 * AI-derived text fields, small plans for OCR copying and landmark GPS, and an image's current
 * metadata alongside a planned result. Only AiMetadata has logic, in HasAny. Every string, list
 * and object field is given a non-null starting value by an initializer or constructor, so readers
 * of a fresh instance need no null checks. ImageMetadata and MetadataPlan each create their own
 * AiMetadata, so the two never share it.
 */
using System.Collections.Generic;

namespace MetaMagicCaptureOne
{
	/// <summary>
	/// Defaults apply to any instance created without further assignment; the mode fields are plain
	/// strings, so nothing here restricts which values they hold.
	/// </summary>
	internal sealed class MetadataOptions
	{
		// neural keyword generator
		public int numKeywords = 50;    // maximum keywords to generate
		public int titleLength = 5;     // sentence length of title
		public int descriptionLength = 20; // sentence length of caption

		// options
		public bool overwriteKeywords = false;
		public bool overwriteTitle = true;     // force title generation from AI
		public bool overwriteCaption = true;   // force caption generation from AI
		public string authorName = "";
		public bool useExistingCaptions = false;
		public bool editorialCaption = false;
		public bool includeGps = true;
		public bool includeAuthor = false;
		public string dateFormatPreset = "AP_STYLE";
		public string dateFormatCustom = "";
		public bool includeDateInDescription = false;
		public string textLanguage = "english";
		public string keywordLanguage = "english";
		public string customTextLanguage = "";
		public string customKeywordLanguage = "";
		public bool specialPromptEnabled = false;
		public string specialPromptMode = "always";
		public string specialPromptText = "";

		public bool aiSearchIndexEnabled = false;
		public bool aiSearchUseAlphaGroups = true;
		public bool aiSearchIncludeLabels = true;
		public bool aiSearchIncludeLandmarks = true;
		public bool aiSearchIncludeLogos = true;
		public bool aiSearchIncludeLocations = false;
		public bool aiSearchIncludeFaces = false;
		public bool aiSearchIncludeSafety = false;
		public bool aiSearchIncludeText = false;
		public bool aiSearchIncludeColors = false;
		public bool aiSearchIncludeScoresInFields = false;
		public bool aiSearchRemovePrevious = true;
		/// <summary>
		/// The three index thresholds start at 0, unlike the similar-labels threshold below, which
		/// starts at 95.
		/// </summary>
		public int aiSearchLabelThreshold = 0;
		public int aiSearchLandmarkThreshold = 0;
		public int aiSearchLogoThreshold = 0;

		public int aiSimilarLabelsThreshold = 95;
		public string aiLandmarkGpsMode = "off";
		public string aiOcrCopyMode = "off";
		public string aiOcrCopyField = "caption";
	}

	internal sealed class AiMetadata
	{
		public string Labels = "";
		public string Landmarks = "";
		public string Locations = "";
		public string MapUrl = "";
		public string Logos = "";
		public string Faces = "";
		public string OcrText = "";
		public string Safety = "";
		public string DominantColors = "";

		/// <summary>
		/// Returns true once any single field holds a non-whitespace character; a field of only
		/// spaces counts as empty, so an instance fresh from its initializers returns false.
		/// </summary>
		public bool HasAny()
		{
			return !string.IsNullOrWhiteSpace(Labels) ||
			       !string.IsNullOrWhiteSpace(Landmarks) ||
			       !string.IsNullOrWhiteSpace(Locations) ||
			       !string.IsNullOrWhiteSpace(MapUrl) ||
			       !string.IsNullOrWhiteSpace(Logos) ||
			       !string.IsNullOrWhiteSpace(Faces) ||
			       !string.IsNullOrWhiteSpace(OcrText) ||
			       !string.IsNullOrWhiteSpace(Safety) ||
			       !string.IsNullOrWhiteSpace(DominantColors);
		}
	}

	internal sealed class OcrPlan
	{
		/// <summary>
		/// Starts at "none", and Field starts at "caption", the same value as aiOcrCopyField's
		/// default.
		/// </summary>
		public string Action = "none";
		public string Field = "caption";
		public string Text = "";
	}

	internal sealed class LandmarkGpsPlan
	{
		public string Action = "none";
		public string Name = "";
		/// <summary>
		/// Nullable, so an unset coordinate stays distinct from 0, which is a valid latitude or
		/// longitude.
		/// </summary>
		public double? Latitude;
		public double? Longitude;
	}

	internal sealed class ImageMetadata
	{
		public string Title;
		public string Description;
		public string Headline;
		public List<string> Keywords;
		public double? Latitude;
		public double? Longitude;
		public string Location;
		public string City;
		public string Region;
		public string Country;
		public string CountryCode;
		/// <summary>
		/// The capture date is kept in two string fields, ISO and raw, both empty until filled.
		/// </summary>
		public string CaptureDateIso;
		public string CaptureDateRaw;
		public AiMetadata Ai;
		public string Credit;

		public ImageMetadata()
		{
			Title = "";
			Description = "";
			Headline = "";
			Keywords = new List<string>();
			Location = "";
			City = "";
			Region = "";
			Country = "";
			CountryCode = "";
			CaptureDateIso = "";
			CaptureDateRaw = "";
			Ai = new AiMetadata();
			Credit = "";
		}
	}

	internal sealed class MetadataPlan
	{
		public string Title;
		public string Description;
		public string Headline;
		public List<string> Keywords;
		public AiMetadata Ai;
		public OcrPlan Ocr;
		public LandmarkGpsPlan LandmarkGps;
		public string RebuildToken;

		/// <summary>
		/// Gives every field a non-null value and builds a new list and new sub-objects, so each
		/// plan holds its own keywords, AI fields, OCR plan and landmark plan.
		/// </summary>
		public MetadataPlan()
		{
			Title = "";
			Description = "";
			Headline = "";
			Keywords = new List<string>();
			Ai = new AiMetadata();
			Ocr = new OcrPlan();
			LandmarkGps = new LandmarkGpsPlan();
			RebuildToken = "";
		}
	}
}
