/*
 * Holds the profile style settings deserialized from TemplateFeatureProfileStylesheet.json, loaded
 * lazily into one static instance shared by all callers.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Profile
{
    public class TemplateStyleSerializer
    {
        /// <summary>
        /// Assigning this field changes what every profile stylesheet property reads; setting it to
        /// null forces a reload.
        /// </summary>
        public static TemplateStyleSerializer _serializer;

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                if (_serializer == null)
                {
                    // Without locking, concurrent first accesses may each read the resource; a
                    // null result is retried on the next access.
                    var reader = new ResourceReader("TemplateFeatureProfileStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        public bool UseUpperCase { get; set; }
        public string BackgroundColor { get; set; }
        public string ButtonColor { get; set; }
        public string FormValueBackgroundColor { get; set; }
        public string FormValueErrorColor { get; set; }
        public string FormValueFontColor { get; set; }
        public string FormValueFont { get; set; }
        public double FormValueFontSize { get; set; }
        public double FormValueHeight { get; set; }
        public string TermsOfUseFont { get; set; }
        public string SelectedButtonTextColor { get; set; }
        public string UnselectedButtonTextColor { get; set; }
        public string TermsOfUseFontColor { get; set; }
    }
}
