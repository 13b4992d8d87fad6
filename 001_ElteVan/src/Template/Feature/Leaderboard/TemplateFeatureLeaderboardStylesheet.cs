/*
 * Turns the raw strings and numbers from the leaderboard style JSON into Xamarin.Forms values.
 * Color and font keys go through AppStylesheet lookups, margins go through the Thickness
 * converter, and numbers and flags pass straight through. Each property is evaluated on every
 * access, so replacing the shared serializer affects the next read.
 */
using ElteVan.GUI;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Leaderboard
{
    public static class TemplateFeatureLeaderboardStylesheet
    {
        /// <summary>
        /// Color settings hold keys, not colors; AppStylesheet.ColorFromKey turns each key into a
        /// Color.
        /// </summary>
        public static Color BackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
        public static Color CellBackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellBackgroundColor);
        /// <summary>
        /// Margin strings use the Thickness converter's invariant syntax: one value sets all sides,
        /// two set horizontal and vertical, and four set left, top, right and bottom. For example,
        /// "10,5" gives 10 left and right and 5 top and bottom.
        /// </summary>
        public static Thickness Margin => (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.Margin);
        /// <summary>
        /// The same flag uppercases user names in LeaderView and segment titles in LeaderboardPage.
        /// </summary>
        public static bool UseUpperCase => TemplateStyleSerializer.SharedSerializer.UseUpperCase;
        public static double SelectorButtonHeight => TemplateStyleSerializer.SharedSerializer.SelectorButtonHeight;
        public static double SelectorBorderWidth => TemplateStyleSerializer.SharedSerializer.SelectorBorderWidth;
        public static Color SelectorBorderColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectorBorderColor);
        public static double SelectorSpacing => TemplateStyleSerializer.SharedSerializer.SelectorSpacing;
        public static Color SelectorSelectedColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectorSelectedColor);
        public static Color SelectorSelectedTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectorSelectedTextColor);
        public static Color SelectorUnselectedColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectorUnselectedColor);
        public static Color SelectorUnselectedTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectorUnselectedTextColor);
        /// <summary>
        /// Spacing serves as the selector's bottom padding, not as a gap between elements.
        /// </summary>
        public static double Spacing => TemplateStyleSerializer.SharedSerializer.Spacing;
        public static double CellHeight => TemplateStyleSerializer.SharedSerializer.CellHeight;
        public static Thickness CellMargin => (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.CellMargin);
        public static string CellBadgeFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.CellBadgeFont);
        /// <summary>
        /// The font attributes come from the same key as the font family, so one key sets both.
        /// </summary>
        public static FontAttributes CellBadgeFontAttribute => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.CellBadgeFont);
        public static Color CellBadgeColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellBadgeColor);
        public static Color CellBadgeTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellBadgeTextColor);
        public static string CellNameFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.CellNameFont);
        public static FontAttributes CellNameFontAttribute => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.CellNameFont);
        public static double CellNameFontSize => TemplateStyleSerializer.SharedSerializer.CellNameFontSize;
        public static Color CellNameTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellNameTextColor);
        public static string CellDateFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.CellDateFont);
        public static FontAttributes CellDateFontAttribute => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.CellDateFont);
        public static double CellDateFontSize => TemplateStyleSerializer.SharedSerializer.CellDateFontSize;
        public static Color CellDateTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellDateTextColor);
        /// <summary>
        /// The current-user highlight keeps a quarter of the configured alpha; a fully opaque color
        /// becomes alpha 0.25, so the cell background shows through.
        /// </summary>
        public static Color CurrentUserColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CurrentUserColor).MultiplyAlpha(0.25);
    }
}
