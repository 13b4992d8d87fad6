/*
 * Supplies the keyword page's colors, font and font size, each read on every access from a
 * settings object loaded once from the embedded TemplateFeatureKeywordStylesheet.json. Color and
 * font values in the JSON are keys that AppStylesheet resolves. Button pressed colors are derived
 * by darkening the normal color rather than read from the file.
 */
using Xamarin.Forms;
using ElteVan.GUI.Helpers;


namespace ElteVan.Template.Feature.Keyword
{
	public static class TemplateFeatureKeywordStylesheet
	{
		/* Colors */
		public static Color BackgroundColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
			}
		}

		public static Color FormValueBackgroundColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormValueBackgroundColor);
			}
		}

		public static Color FormValueErrorColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormValueErrorColor);
			}
		}

		public static Color FormTextColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormTextColor);
			}
		}

		public static string FormValueFont
		{ 
			get
			{
				return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.FormValueFont);
			}
		}

		/// <summary>
		/// The attribute comes from the same FormValueFont key as the font family, so one key sets
		/// both.
		/// </summary>
		public static FontAttributes FormValueFontAttribute
		{ 
			get
			{
				return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.FormValueFont);
			}
		}

		public static double FormValueFontSize
		{
			get
			{
				return TemplateStyleSerializer.SharedSerializer.FormValueFontSize;
			}
		}

		public static Color SubmitButtonColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SubmitButtonColor);
			}
		}

		public static Color SubmitButtonDepressedColor
		{
			get
			{
				// Computed from SubmitButtonColor on every read, so changing the JSON color also
				// changes the pressed shade.
				return AppStylesheet.DarkenedColorFromColor(SubmitButtonColor);
			}
		}

		public static Color CancelButtonColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CancelButtonColor);
			}
		}

		public static Color CancelButtonDepressedColor
		{
			get
			{
				return AppStylesheet.DarkenedColorFromColor(CancelButtonColor);
			}
		}
	}

	public class TemplateStyleSerializer
	{
		/// <summary>
		/// Cache for SharedSerializer; it stays null until first access and is public, so other
		/// code can replace or reset it.
		/// </summary>
		public static TemplateStyleSerializer _serializer;

		public static TemplateStyleSerializer SharedSerializer
		{
			get
			{
				// The JSON resource is read once; later calls return the cached instance.
				if (_serializer == null)
				{
					ResourceReader reader = new ResourceReader("TemplateFeatureKeywordStylesheet.json");
					_serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
				}
				return _serializer;
			}
		}

		//Colors
		public string BackgroundColor { get; set; }
		/// <summary>
		/// Property names match the JSON keys; the string values are style keys passed to
		/// AppStylesheet, not the final colors or fonts.
		/// </summary>
		public string FormValueBackgroundColor { get; set; }
		public string FormValueErrorColor { get; set; }
		public string FormTextColor { get; set; }
		public string FormValueFont { get; set; }
		public double FormValueFontSize { get; set; }
		public string SubmitButtonColor { get; set; }
		public string CancelButtonColor { get; set; }
	}
}
