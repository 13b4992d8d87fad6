/*
 * Holds the reward history style settings loaded from the
 * TemplateFeatureRewardHistoryStylesheet.json resource and shares them through one lazily created
 * instance. SharedSerializer reads and deserialises the resource on first access and returns the
 * cached object after that. The string properties are colour or font keys resolved by
 * TemplateFeatureRewardHistoryStylesheet, and the doubles are sizes used directly.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.RewardHistory
{
    public class TemplateStyleSerializer
    {
        public static TemplateStyleSerializer _serializer;

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // If a read yields null, the next access tries the resource again; assigning the
                // public _serializer replaces the settings for every later lookup.
                if (_serializer == null)
                {
                    ResourceReader reader = new ResourceReader("TemplateFeatureRewardHistoryStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        public string BackgroundColor { get; set; }
        public string CellBackgroundColor { get; set; }
        public string FontColor { get; set; }
        
        public double TitleFontSize { get; set; }
        public string TitleFont { get; set; }
        public string DateFont { get; set; }
        public double DateFontSize { get; set; }
        public string DealNameFont { get; set; }
        public double DealNameFontSize { get; set; }
        public double CellHeight { get; set; }
        
        public string QuantityButtonColor { get; set; }
        public string QuantityBadgeFont { get; set; }
        public string QuantityBadgeColor { get; set; }
        public string QuantityBadgeTextColor { get; set; }
    }
}
