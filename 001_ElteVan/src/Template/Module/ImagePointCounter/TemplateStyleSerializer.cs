/*
 * Holds the image point counter's style values, read from the
 * TemplateModuleImagePointCounterStylesheet.json resource. It shares its name with the horizontal
 * label compound serializer but lives in its own namespace. Code in this namespace therefore
 * resolves TemplateStyleSerializer to this class and its own JSON file.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Module.ImagePointCounter
{
    public class TemplateStyleSerializer
    {
        // Shared serializer which is really stylesheet
        public static TemplateStyleSerializer _serializer;
        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // The JSON is loaded on first access, or again after outside code clears the
                // public field, and the result is cached for later reads.
                if (_serializer == null)
                {
                    // Load Json
                    var resource = new ResourceReader("TemplateModuleImagePointCounterStylesheet.json");
                    _serializer = resource.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        public string LoginButtonFont { get; set; }
        public double LoginButtonFontSize { get; set; }

        public string PointsStandardFontColor { get; set; }
        public string PointsDepressedFontColor { get; set; }

        public string PointsLabelFont { get; set; }
        public double PointsLabelFontSize { get; set; }

        public string PointsNameFont { get; set; }
        public double PointsNameFontSize { get; set; }

        public double StackSpacing { get; set; }

        public string BackgroundColor { get; set; }
        public string BackgroundPadding { get; set; }
        public string ContentPadding { get; set; }
    }
}
