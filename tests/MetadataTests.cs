/*
 * Checks the starting state of the metadata records through reflection: the option flags and
 * thresholds, that new image and plan records hold empty strings instead of null, that a new plan
 * takes no OCR or landmark GPS action, and that HasAny reacts to each AI field on its own.
 */
using System.Reflection;
using Xunit;

namespace MetaMagicCaptureOne
{
	public class MetadataTests
	{
		private static void AssertEveryStringIsEmpty(object record)
		{
			// Only public fields are inspected, and non-string ones such as lists and coordinates
			// are left to the calling test.
			foreach (FieldInfo field in record.GetType().GetFields())
			{
				if (field.FieldType == typeof(string))
				{
					Assert.Equal("", field.GetValue(record));
				}
			}
		}

		[Fact]
		public void OptionsDefaultsFollowTheirComments()
		{
			var options = new MetadataOptions();
			Assert.True(options.overwriteTitle);
			Assert.True(options.overwriteCaption);
			Assert.False(options.overwriteKeywords);
			Assert.Equal("", options.customTextLanguage);
			Assert.Equal("", options.customKeywordLanguage);
			Assert.Equal(0, options.aiSearchLabelThreshold);
			Assert.Equal(0, options.aiSearchLandmarkThreshold);
			Assert.Equal(0, options.aiSearchLogoThreshold);
		}

		[Fact]
		public void HasAnyIsTrueForEachFieldAloneAndFalseWhenAllAreBlank()
		{
			FieldInfo[] fields = typeof(AiMetadata).GetFields();
			// Pinning the count at nine makes this test fail when a field is added or removed.
			Assert.Equal(9, fields.Length);
			var blank = new AiMetadata();
			foreach (FieldInfo field in fields)
			{
				// Spaces and a tab count as blank, so HasAny must ignore whitespace-only text.
				field.SetValue(blank, " \t");
			}
			Assert.False(blank.HasAny());
			foreach (FieldInfo field in fields)
			{
				// A fresh record per field leaves only that field non-blank, and the field name
				// labels any failure.
				var ai = new AiMetadata();
				field.SetValue(ai, "text");
				Assert.True(ai.HasAny(), field.Name);
			}
		}

		[Fact]
		public void NewImageMetadataHoldsNoNullAndNoPosition()
		{
			var image = new ImageMetadata();
			AssertEveryStringIsEmpty(image);
			Assert.Empty(image.Keywords);
			Assert.False(image.Ai.HasAny());
			Assert.Null(image.Latitude);
			Assert.Null(image.Longitude);
		}

		[Fact]
		public void NewMetadataPlanHoldsNoNullAndDoesNothing()
		{
			var plan = new MetadataPlan();
			AssertEveryStringIsEmpty(plan);
			Assert.Empty(plan.Keywords);
			Assert.NotNull(plan.Ai);
			Assert.Equal("none", plan.Ocr.Action);
			Assert.Equal("none", plan.LandmarkGps.Action);
			Assert.Null(plan.LandmarkGps.Latitude);
			Assert.Null(plan.LandmarkGps.Longitude);
		}
	}
}
