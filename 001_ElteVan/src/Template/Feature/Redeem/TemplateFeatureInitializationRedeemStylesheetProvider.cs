/*
 * Turns the redeem page's style settings into Xamarin.Forms colors, font names and font attributes
 * through AppStylesheet. The raw keys and numbers live in a TemplateStyleSerializer, which is read
 * from TemplateFeatureRedeemStylesheet.json the first time any property is used and is then kept
 * for later reads. Each static getter converts its key again on every read; only the deserialized
 * object is kept.
 */
using ElteVan.GUI;
using ElteVan.GUI.Helpers;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Redeem
{
    public static class TemplateFeatureRedeemStylesheet
    {
		public static Color BackgroundColor {
			get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.BackgroundColor); }
		}
		public static Color FontColor {
			get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.FontColor); }
		}
        public static string RedemptionCodeFont {
            get { return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.RedemptionCodeFont); }
        }
        /// <summary>
        /// The font name and the font attributes come from the same key, so one JSON entry sets
        /// both the family and the attributes.
        /// </summary>
        public static FontAttributes RedemptionCodeFontAttribute {
            get { return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.RedemptionCodeFont); }
        }
        public static string RedemptionRewardNameFont {
            get { return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.RedemptionRewardNameFont); }
        }
        public static FontAttributes RedemptionRewardNameFontAttribute {
            get { return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.RedemptionRewardNameFont); }
        }
        /// <summary>
        /// Sizes are plain numbers passed through unchanged from the JSON.
        /// </summary>
        public static double RedemptionRewardNameFontSize {
            get { return TemplateStyleSerializer.SharedSerializer.RedemptionRewardNameFontSize; }
        }
        public static string RedemptionTextFont {
            get { return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.RedemptionTextFont); }
        }
        public static FontAttributes RedemptionTextFontAttribute {
            get { return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.RedemptionTextFont); }
        }
        public static double RedemptionTextFontSize {
            get { return TemplateStyleSerializer.SharedSerializer.RedemptionTextFontSize; }
        }
        public static string RedemptionExpirationFont {
            get { return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.RedemptionExpirationFont); }
        }
        public static FontAttributes RedemptionExpirationFontAttribute {
            get { return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.RedemptionExpirationFont); }
        }
        public static Color ExpirationFontColor {
            get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.ExpirationFontColor); }
        }
        public static Color CloseButtonColor {
            get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.CloseButtonColor); }
        }
        /// <summary>
        /// Not read from JSON; it is computed from CloseButtonColor on every read.
        /// </summary>
        public static Color CloseButtonDepressedColor
		{
			get { return AppStylesheet.DarkenedColorFromColor(CloseButtonColor); }
		}      
        public static Color TTLProgressColor {
            get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.TTLProgressColor); }
        }

		public static double ProgressBarHeight {
			get { return TemplateStyleSerializer.SharedSerializer.ProgressBarHeight; }
		}

    }

	public class TemplateStyleSerializer
	{
		public static TemplateStyleSerializer _serializer;
		public static TemplateStyleSerializer SharedSerializer {
			get {
				// The resource is read only while no instance is stored; later reads return the
				// stored instance.
				if (_serializer == null) {
					var resourceReader = new ResourceReader ("TemplateFeatureRedeemStylesheet.json");
					_serializer = resourceReader.ReadJsonAs<TemplateStyleSerializer> ();  
				}
				return _serializer;
			}
		}

		/// <summary>
		/// With Newtonsoft.Json, any property missing from the JSON keeps its default, null for
		/// strings and 0 for doubles.
		/// </summary>
		public string BackgroundColor { get; set; }
		public string FontColor { get; set; }
		public string RedemptionCodeFont { get; set; }
		public string RedemptionRewardNameFont { get; set; }
		public double RedemptionRewardNameFontSize { get; set; }
		public string RedemptionTextFont { get; set; }
		public double RedemptionTextFontSize { get; set; }
		public string RedemptionExpirationFont { get; set; }
        public string ExpirationFontColor { get; set; }
        public string CloseButtonColor { get; set; }
        public string TTLProgressColor { get; set; }

		/// <summary>
		/// RedeemPage uses this as the height of its expiry progress bar.
		/// </summary>
		public double ProgressBarHeight { get; set; }
	}
}
