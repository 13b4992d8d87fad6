/*
 * Holds the offer selection style values read from the
 * TemplateFeatureOfferSelectionStylesheet.json resource. Colour and font properties hold keys that
 * TemplateFeatureOfferSelectionStylesheet resolves, and the doubles are used directly as sizes.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.OfferSelection
{
    public class TemplateStyleSerializer
    {
        public static TemplateStyleSerializer _serializer;

        /// <summary>
        /// The JSON is read and deserialized on first access and then reused. The public
        /// _serializer field can also be assigned directly, which bypasses the read.
        /// </summary>
        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                if (_serializer == null)
                {
                    var stylesheetReader = new ResourceReader("TemplateFeatureOfferSelectionStylesheet.json");
                    _serializer = stylesheetReader.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        /// <summary>
        /// Colour values such as this one are keys handed to AppStylesheet.ColorFromKey, not
        /// colours in their own right.
        /// </summary>
        public string BackgroundColor { get; set; }

        public string HeaderCellFontColor { get; set; }
        public string HeaderCellContainerColor { get; set; }
        public string HeaderCellFont { get; set; }
        public double HeaderCellFontSize { get; set; }
        public double HeaderCellHeight { get; set; }
        public double ImageSize { get; set; }
        public double CheckboxHeight { get; set; }
        public string CheckboxStrokeColor { get; set; }
        public string CheckedColor { get; set; }
        public string CheckDepressedColor { get; set; }
        public string SelectButtonColor { get; set; }
        public string CancelButtonColor { get; set; }
        /// <summary>
        /// Font values are keys that AppStylesheet turns into a family name and font attributes.
        /// </summary>
        public string NameFont { get; set; }
        public string QtyFont { get; set; }
        public string NameFontColor { get; set; }
        public string QtyFontColor { get; set; }
        public string WarningFontColor { get; set; }
        public double NameFontSize { get; set; }
        public double QtyFontSize { get; set; }
        public string DescriptionFont { get; set; }
    }
}
