/*
 * Supplies styling for the purchase screens from one JSON resource. TemplateStyleSerializer loads
 * TemplateFeaturePurchaseStylesheet.json into a single shared instance on first access, holding
 * colours and fonts as string keys and sizes as numbers. The static stylesheet getters read that
 * instance on every call. They turn colour keys into Color and font keys into font names or
 * attributes through AppStylesheet, and pass sizes through unchanged. Pressed-button colours are
 * not in the JSON; they are derived by darkening the matching base colour.
 */
using Xamarin.Forms;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Purchase
{
    public static class TemplateFeaturePurchaseStylesheet
    {
        /// <summary>
        /// Resolved through AppStylesheet on every read, so nothing is cached here beyond the
        /// shared serializer itself.
        /// </summary>
        public static Color BackgroundColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
            }
        }

        public static Color FontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FontColor);
            }
        }

        public static string DescriptionTitleFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DescriptionTitleFont);
            }
        }

        /// <summary>
        /// Uses the same key as DescriptionTitleFont, so the font name and its attributes always
        /// come from one entry.
        /// </summary>
        public static FontAttributes DescriptionTitleFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DescriptionTitleFont);
            }
        }

        public static string DescriptionFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DescriptionFont);
            }
        }

        public static FontAttributes DescriptionFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DescriptionFont);
            }
        }

        public static string TotalFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.TotalFont);
            }
        }

        public static FontAttributes TotalFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.TotalFont);
            }
        }

        /// <summary>
        /// Numeric values come straight from the loaded JSON with no conversion, range check or
        /// fallback here.
        /// </summary>
        public static double RewardFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.RewardFontSize;
            }
        }

        public static double DescriptionFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.DescriptionFontSize;
            }
        }

        public static double TabulationFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.TabulationFontSize;
            }
        }

        public static double QtyFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.QtyFontSize;
            }
        }

        public static double StackSpacing
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.StackSpacing;
            }
        }

        public static string BadgeFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.BadgeFont);
            }
        }

        public static FontAttributes BadgeFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.BadgeFont);
            }
        }

        public static Color BadgeColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BadgeColor);
            }
        }

        public static Color InsufficientBadgeColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.InsufficientBadgeColor);
            }
        }

        public static Color BadgeFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BadgeFontColor);
            }
        }

        public static double RewardItemTotalHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.RewardItemTotalHeight;
            }
        }

        public static double MaxTextBoxHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.MaxTextBoxHeight;
            }
        }

        public static double BadgeHorizOffset
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.BadgeHorizOffset;
            }
        }

        public static double BadgeVertOffset
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.BadgeVertOffset;
            }
        }


        public static Color PurchaseRedeemButtonColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PurchaseRedeemButtonColor);
            }
        }

        /// <summary>
        /// Has no key of its own: it is always the redeem colour darkened, the same way AddressPage
        /// derives its Next button's pressed colour.
        /// </summary>
        public static Color PurchaseRedeemButtonDepressedColor
        {
            get
            {
                return AppStylesheet.DarkenedColorFromColor(PurchaseRedeemButtonColor);
            }
        }

        public static Color PurchaseLaterButtonColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PurchaseLaterButtonColor);
            }
        }

        /// <summary>
        /// Darkened from PurchaseLaterButtonColor on each read, so changing the base key changes
        /// the pressed colour as well.
        /// </summary>
        public static Color PurchaseLaterButtonDepressedColor
        {
            get
            {
                return AppStylesheet.DarkenedColorFromColor(PurchaseLaterButtonColor);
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

        public static double TermsButtonHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.TermsButtonHeight;
            }
        }

        /// <summary>
        /// Used together with FormFontColor, FormFontSize and FormFieldBackgroundColor to style
        /// AddressPage's entry views.
        /// </summary>
        public static string FormFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.FormFont);
            }
        }

        public static Color FormFieldBackgroundColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormFieldBackgroundColor);
            }
        }

        public static Color FormFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormFontColor);
            }
        }

        public static double FormFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.FormFontSize;
            }
        }


        /// <summary>
        /// Height of one form row; AddressPage gives each entry this height and the email label
        /// twice it.
        /// </summary>
        public static double FormValueHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.FormValueHeight;
            }
        }

        /// <summary>
        /// Base colour of AddressPage's Next button, whose pressed colour is darkened from it
        /// there.
        /// </summary>
        public static Color NextButtonColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.NextButtonColor);
            }
        }
    }

    /// <summary>
    /// Data holder filled from the JSON resource; its string members are keys for AppStylesheet,
    /// not ready colours or font names.
    /// </summary>
    public class TemplateStyleSerializer
    {
        /// <summary>
        /// Public and settable, so assigning it replaces every style value read afterwards, and
        /// setting it to null makes the next SharedSerializer access reload the resource.
        /// </summary>
        public static TemplateStyleSerializer _serializer;
        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // Loads on first use and caches the result, so later calls return the same object
                // without rereading the file.
                if (_serializer == null)
                {
                    var reader = new ResourceReader("TemplateFeaturePurchaseStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }

                return _serializer;
            }
        }

        #region General Colors
        /// <summary>
        /// Colour keys turned into Color by AppStylesheet.ColorFromKey in the stylesheet getters.
        /// </summary>
        public string BackgroundColor { get; set; }
    
        public string FontColor { get; set; }

        // font
        public string DescriptionTitleFont { get; set; }
        public string DescriptionFont { get; set; }
        public string TotalFont { get; set; }
        /// <summary>
        /// Plain sizes read as-is by the stylesheet getters.
        /// </summary>
        public double RewardFontSize { get; set; }
        public double DescriptionFontSize { get; set; }
        public double TabulationFontSize { get; set; }
        public double StackSpacing { get; set; }

        // quantity badge
        public string BadgeFont { get; set; }
        /// <summary>
        /// Colour keys for the quantity badge; InsufficientBadgeColor is a separate key, not a tint
        /// derived from BadgeColor.
        /// </summary>
        public string BadgeColor { get; set; }
        public string InsufficientBadgeColor { get; set; }
        public string BadgeFontColor { get; set; }

        // sizing
        public double RewardItemTotalHeight { get; set; }
        /// <summary>
        /// Layout measurements passed through unchanged by the matching stylesheet getters.
        /// </summary>
        public double MaxTextBoxHeight { get; set; }
        public double BadgeHorizOffset { get; set; }
        public double BadgeVertOffset { get; set; }
        #endregion

        #region Purchase Page Colors
        /// <summary>
        /// Only base button colours are stored; the pressed variants are computed by darkening in
        /// TemplateFeaturePurchaseStylesheet.
        /// </summary>
        public string PurchaseRedeemButtonColor { get; set; }
        public string PurchaseLaterButtonColor { get; set; }
        public string CancelButtonColor { get; set; }
        public double QtyFontSize { get; set; }
        public double TermsButtonHeight { get; set; }
        /// <summary>
        /// Font key, converted both to a font name and to font attributes by AppStylesheet when
        /// read through the stylesheet.
        /// </summary>
        public string FormFont { get; set; }
        public string FormFieldBackgroundColor { get; set; }
        public string FormFontColor { get; set; }
        public double FormFontSize { get; set; }
        public double FormValueHeight { get; set; }
        public string NextButtonColor { get; set; }
        #endregion
    }
}
