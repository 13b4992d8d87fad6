/*
 * Holds the leaderboard style settings deserialized from the
 * TemplateFeatureLeaderboardStylesheet.json resource, loaded on first access and kept in one
 * static shared instance.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Leaderboard
{
    public class TemplateStyleSerializer
    {
        /// <summary>
        /// This field is public and settable, so assigning it replaces the settings that every
        /// stylesheet property reads; setting it to null forces a reload on the next access.
        /// </summary>
        public static TemplateStyleSerializer _serializer;

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // The lazy load has no locking, so two threads that arrive first could both read
                // the resource; if deserialization yields null, the next access tries again.
                if (_serializer == null)
                {
                    var reader = new ResourceReader("TemplateFeatureLeaderboardStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        /// <summary>
        /// The color and font properties are keys resolved by AppStylesheet; Margin and CellMargin
        /// are Thickness strings.
        /// </summary>
        public string BackgroundColor { get; set; }
        public string CellBackgroundColor { get; set; }
        public string Margin { get; set; }
        public bool UseUpperCase { get; set; }
        public double SelectorButtonHeight { get; set; }
        public string SelectorBorderColor { get; set; }
        public double SelectorBorderWidth { get; set; }
        public double SelectorSpacing { get; set; }
        public string SelectorSelectedColor { get; set; }
        public string SelectorSelectedTextColor { get; set; }
        public string SelectorUnselectedColor { get; set; }
        public string SelectorUnselectedTextColor { get; set; }
        public double Spacing { get; set; }
        public double CellHeight { get; set; }
        public string CellMargin { get; set; }
        public string CellBadgeFont { get; set; }
        public string CellBadgeColor { get; set; }
        public string CellBadgeTextColor { get; set; }
        public string CellNameFont { get; set; }
        public double CellNameFontSize { get; set; }
        public string CellNameTextColor { get; set; }
        public string CellDateFont { get; set; }
        public double CellDateFontSize { get; set; }
        public string CellDateTextColor { get; set; }
        public string CurrentUserColor { get; set; }
    }
}
