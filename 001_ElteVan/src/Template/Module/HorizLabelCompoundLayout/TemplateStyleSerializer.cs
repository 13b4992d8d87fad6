/*
 * Holds the horizontal label compound module's style values, read from the
 * TemplateModuleHorizLabelCompoundLayoutStylesheet.json resource. SharedSerializer loads this once
 * and returns the same instance afterward.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Module.HorizLabelCompoundLayout
{
    public class TemplateStyleSerializer
    {
        // Shared serializer which is really stylesheet
        public static TemplateStyleSerializer _serializer;
        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // A null field triggers a load from the resource, both at first use and after
                // outside code resets the public field; later reads reuse the cached object.
                if (_serializer == null)
                {
                    // Load Json
                    var resource = new ResourceReader("TemplateModuleHorizLabelCompoundLayoutStylesheet.json");
                    _serializer = resource.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        public double HorizSpacing { get; set; }
        public double CellHeight { get; set; }
        /// <summary>
        /// Paddings and colors stay as strings here; the static stylesheet class converts them on
        /// each read.
        /// </summary>
        public string ContentPadding { get; set; }
        public string BackgroundPadding { get; set; }
        public string BackgroundColor { get; set; }
        public string TileContentPadding { get; set; }
        public string TileBackgroundPadding { get; set; }
        public string TileBackgroundColor { get; set; }
        public string BadgeFont { get; set; }
        public string BadgeColor { get; set; }
        public double BadgeFontSize { get; set; }
    }
}
