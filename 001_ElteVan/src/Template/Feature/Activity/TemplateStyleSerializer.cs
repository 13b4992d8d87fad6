/*
 * Holds the activity feature's style values, read once from the
 * TemplateFeatureActivityStylesheet.json resource and shared through SharedSerializer with
 * TemplateFeatureActivityStylesheet.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Activity
{
    public class TemplateStyleSerializer
    {
        public static TemplateStyleSerializer _serializer;

        /// <summary>
        /// Reads on first access and caches the result in _serializer. Later calls return the same
        /// instance, and a null read result is tried again on the next access.
        /// </summary>
        public static TemplateStyleSerializer SharedSerializer {
            get {
                if (_serializer == null) {
                    var resourceReader = new ResourceReader("TemplateFeatureActivityStylesheet.json");
                    _serializer = resourceReader.ReadJsonAs<TemplateStyleSerializer>();
                }

                return _serializer;
            }
        }

        /// <summary>
        /// Color and font fields hold keys that AppStylesheet resolves, not final colors or font
        /// names.
        /// </summary>
        public string FontColor { get; set; }

        public string BackgroundColor { get; set; }

        public string CellBackgroundColor { get; set; }

        public double ActivityCellHeight { get; set; }

        public string DateFont { get; set; }

        public string DescriptionFont { get; set; }

        public double DateFontSize { get; set; }

        public double ActivityFontSize { get; set; }

        public string PointFont { get; set; }

        public double PointFontSize { get; set; }
    }
}
