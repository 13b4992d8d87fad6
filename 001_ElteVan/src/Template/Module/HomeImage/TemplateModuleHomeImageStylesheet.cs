/*
 * Exposes the home-image module's style values, loaded from the embedded JSON resource into one
 * shared TemplateStyleSerializer. The static TemplateModuleHomeImageStylesheet converts the raw
 * strings into Xamarin.Forms Color and Thickness values on each access. HomeImageStylesheet copies
 * the raw values into a HomeCellModelStylesheet when it is constructed. Both read through
 * SharedSerializer, so the JSON is parsed on first use and that instance is reused afterwards.
 */
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.Template.Module.HomeImage
{
    public static class TemplateModuleHomeImageStylesheet
    {
        public static double CellHeight => TemplateStyleSerializer.SharedSerializer.CellHeight;
        public static Color BackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
        /// <summary>
        /// Each access builds a new ThicknessTypeConverter and parses the string again, so a value
        /// such as "10" or "10,5,10,5" becomes a Thickness.
        /// </summary>
        public static Thickness BackgroundPadding => (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.BackgroundPadding);
        public static Thickness ContentPadding => (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.ContentPadding);
    }

    public class HomeImageStylesheet : HomeCellModelStylesheet
    {
        /// <summary>
        /// Assigns the values as read from the JSON, with no ColorFromKey or thickness conversion
        /// here.
        /// </summary>
        public HomeImageStylesheet()
        {
            Height = TemplateStyleSerializer.SharedSerializer.CellHeight;
            BackgroundColor = TemplateStyleSerializer.SharedSerializer.BackgroundColor;
            BackgroundPadding = TemplateStyleSerializer.SharedSerializer.BackgroundPadding;
            ContentPadding = TemplateStyleSerializer.SharedSerializer.ContentPadding;
        }
    }

    public class TemplateStyleSerializer
    {
        /// <summary>
        /// Cache behind SharedSerializer; while it is null, the next read of SharedSerializer loads
        /// the JSON.
        /// </summary>
        public static TemplateStyleSerializer _serializer;

        public double CellHeight { get; set; }
        public string BackgroundColor { get; set; }
        public string BackgroundPadding { get; set; }
        public string ContentPadding { get; set; }

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // Only the first access reads the resource; later reads return the cached
                // instance.
                if (_serializer == null)
                {
                    var reader = new ResourceReader("TemplateModuleHomeImageStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }

                return _serializer;
            }
        }
    }
}
