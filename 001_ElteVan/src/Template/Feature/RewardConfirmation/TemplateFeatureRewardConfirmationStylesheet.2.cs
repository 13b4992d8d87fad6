/*
 * Supplies the reward confirmation screen's fonts, sizes, colors and deep-link actions, all read
 * from a settings object loaded once from the embedded
 * TemplateFeatureRewardConfirmationStylesheet.json. Its TemplateStyleSerializer is a separate
 * class from the keyword page's class of the same name, because each lives in its own namespace
 * and reads its own file. Font and color values are keys resolved through AppStylesheet, and
 * pressed colors are darkened from the base color. The deep-link table is parsed from a JSON
 * string held inside the settings.
 */
using System;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;


namespace ElteVan.Template.Feature.RewardConfirmation
{
	public static class TemplateFeatureRewardConfirmationStylesheet
	{
		public static string SuccessFont
		{
			get
			{
				return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.SuccessFont);
			}
		}

		/// <summary>
		/// Returned as text, the form FormatView takes in KeywordPage;
		/// DeepLinkMessageFontAttributes instead returns the enum value.
		/// </summary>
		public static string SuccessFontAttribute
		{
			get
			{
				return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.SuccessFont).ToString();
			}
		}

		public static double SuccessFontSize
		{
			get
			{
				return TemplateStyleSerializer.SharedSerializer.SuccessFontSize;
			}
		}

		/* Colors */
		public static Color FontColor
		{ 
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FontColor);
			}
		}

		public static Color CloseButtonColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CloseButtonColor);
			}
		}

		public static Color CloseButtonDepressedColor
		{
			get
			{
				// Darkened from CloseButtonColor on every read and not stored in the JSON.
				return AppStylesheet.DarkenedColorFromColor(CloseButtonColor);
			}
		}

		public static double BadgeSize
		{ 
			get 
			{
				return TemplateStyleSerializer.SharedSerializer.BadgeSize;
			}
		}

		public static Color BadgeColor
		{
			get 
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BadgeColor);
			}
		}

		public static string RewardFont
		{ 
			get
			{
				return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.RewardFont);
			}
		}

		public static string RewardFontAttribute
		{ 
			get
			{
				return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.RewardFont).ToString();
			}
		}

		public static double RewardNameFontSize
		{ 
			get
			{
				return TemplateStyleSerializer.SharedSerializer.RewardNameFontSize;
			}
		}

		public static double RewardMessageFontSize
		{
			get
			{
				return TemplateStyleSerializer.SharedSerializer.RewardMessageFontSize;
			}
		}

		public static string PointFont
		{
			get
			{
				return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.PointFont);
			}
		}

		public static string PointFontAttribute
		{
			get
			{
				return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.PointFont).ToString();
			}
		}

		public static Color PointColor
		{ 
			get
			{
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PointColor);
			}
		}

		public static string DeepLinkMessageFont
		{ 
			get
			{
				return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DeepLinkMessageFont);
			}
		}

		public static FontAttributes DeepLinkMessageFontAttributes
		{ 
			get
			{
				return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DeepLinkMessageFont);
			}
		}

		public static double DeepLinkMessageFontSize
		{
			get
			{
				return TemplateStyleSerializer.SharedSerializer.DeepLinkMessageFontSize;
			}
		}

		/// <summary>
		/// Cached parse result; once it is set, even to an empty dictionary after a failure, the
		/// setting is never parsed again.
		/// </summary>
		private static Dictionary<PointConfirmationSource, List<DeepLinkAction>> _deepLinkActions;

		public static Dictionary<PointConfirmationSource, List<DeepLinkAction>> DeepLinkActions
		{
			get
			{
				if (_deepLinkActions == null)
				{
					// Starting with an empty dictionary means callers get no actions rather than
					// null when the setting is missing or invalid.
					_deepLinkActions = new Dictionary<PointConfirmationSource, List<DeepLinkAction>>();
					try
					{
						string deeplink = TemplateStyleSerializer.SharedSerializer.DeepLinkActions;
						if (!String.IsNullOrEmpty(deeplink))
						{
							// The setting is itself a JSON string whose keys must name
							// PointConfirmationSource values and whose values are DeepLinkAction
							// lists. For example, an object with a Keyword key maps the keyword
							// source to its actions.
							_deepLinkActions = JsonConvert.DeserializeObject<Dictionary<PointConfirmationSource, List<DeepLinkAction>>>(deeplink);
						}
					}
					catch (Exception e)
					{
						// A parse failure is only logged; the empty dictionary created above is
						// kept and returned.
						App.LoggerService.WriteMessage(e.Message);
					}
				}
				return _deepLinkActions;
			}
		}
	}

	public class TemplateStyleSerializer
	{
		public static TemplateStyleSerializer _serializer;

		public static TemplateStyleSerializer SharedSerializer
		{
			get
			{
				// Loaded on first access from this screen's own JSON and cached for later calls.
				if (_serializer == null)
				{
					ResourceReader reader = new ResourceReader("TemplateFeatureRewardConfirmationStylesheet.json");
					_serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
				}
				return _serializer;
			}
		}

		public string SuccessFont { get; set; }
		public double SuccessFontSize { get; set; }
		public string FontColor { get; set; }
		public string CloseButtonColor { get; set; }
		public double BadgeSize { get; set; }
		public string BadgeColor { get; set; }
		public string RewardFont { get; set; }
		public double RewardNameFontSize { get; set; }
		public double RewardMessageFontSize { get; set; }
		public string PointFont { get; set; }
		public string PointColor { get; set; }
		public string DeepLinkMessageFont { get; set; }
		public double DeepLinkMessageFontSize { get; set; }
		/// <summary>
		/// Raw nested JSON, parsed by DeepLinkActions rather than by the outer resource reader.
		/// </summary>
		public string DeepLinkActions { get; set; }
	}
}
