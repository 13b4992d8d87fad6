/*
 * Exposes the reward history screens' style values and resolves them on every read from the shared
 * TemplateStyleSerializer. Colour entries are keys turned into colours by
 * AppStylesheet.ColorFromKey. Each font key yields both a family, through FontFromKey, and
 * attributes, through FontAttributeFromFontKey. Sizes and the cell height are used as loaded,
 * while the margin and spacing are fixed in code rather than read from the JSON.
 */
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using ElteVan.GUI;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.RewardHistory
{
    public static class TemplateFeatureRewardHistoryStylesheet
    {
        public static Color BackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
        public static Color CellBackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellBackgroundColor);
        public static Color FontColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FontColor);

        public static double TitleFontSize => TemplateStyleSerializer.SharedSerializer.TitleFontSize;
        public static string TitleFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.TitleFont);
        public static FontAttributes TitleFontAttribute
            => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.TitleFont);

        public static string DateFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DateFont);

        public static FontAttributes DateFontAttribute
            => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DateFont);

        public static double DateFontSize => TemplateStyleSerializer.SharedSerializer.DateFontSize;

        public static string DealNameFont
            => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DealNameFont);

        public static FontAttributes DealNameFontAttribute
            => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DealNameFont);

        public static double DealNameFontSize => TemplateStyleSerializer.SharedSerializer.DealNameFontSize;

        public static Color QuantityButtonColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.QuantityButtonColor);
        /// <summary>
        /// The pressed colour is derived by darkening the quantity button colour, so it follows any
        /// change to that key.
        /// </summary>
        public static Color QuantityButtonDepressedColor => AppStylesheet.DarkenedColorFromColor(QuantityButtonColor);

        public static string QuantityBadgeFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.QuantityBadgeFont);
        public static FontAttributes QuantityBadgeFontAttributes => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.QuantityBadgeFont);
        public static Color QuantityBadgeColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.QuantityBadgeColor);
        public static Color QuantityBadgeTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.QuantityBadgeTextColor);

        /// <summary>
        /// Parsed on each read in the left, top, right, bottom order, giving 20 at the sides and 10
        /// above and below; RewardHistoryView subtracts these from the row size.
        /// </summary>
        public static Thickness RewardHistoryCellMargin
            => (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("20, 10, 20, 10");
        /// <summary>
        /// RewardHistoryView subtracts this spacing twice from the width of the text column.
        /// </summary>
        public static double Spacing => 5;

        /// <summary>
        /// Read by RewardHistoryViewCell on each binding change to set the row height.
        /// </summary>
        public static double CellHeight => TemplateStyleSerializer.SharedSerializer.CellHeight;
    }
}
