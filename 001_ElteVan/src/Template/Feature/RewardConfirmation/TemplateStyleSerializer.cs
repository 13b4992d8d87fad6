/*
 * Holds the reward confirmation style values, read once from the
 * TemplateFeatureRewardConfirmationStylesheet.json resource and cached for the stylesheet class.
 * Plain properties take the JSON values directly. Deep-link actions are stored keyed by string and
 * converted to PointConfirmationSource keys whenever they are asked for.
 */
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.JsonModels;
using ElteVan.GUI.Models;
using System.Collections.Generic;

namespace ElteVan.Template.Feature.RewardConfirmation
{
    public class TemplateStyleSerializer
    {
        public static TemplateStyleSerializer _serializer;

        /// <summary>
        /// Reads the resource on first access and caches it. Later calls return the cached
        /// instance, and a null read result is tried again on the next access.
        /// </summary>
        public static TemplateStyleSerializer SharedStyleSerializer {
            get {
                if (_serializer == null) {
                    var resourceReader = new ResourceReader("TemplateFeatureRewardConfirmationStylesheet.json");
                    _serializer = resourceReader.ReadJsonAs<TemplateStyleSerializer>();
                }

                return _serializer;
            }
        }

        public string FontColor { get; set; }

        public string BackgroundColor { get; set; }

        public string FontFamily { get; set; }

        public int FontBold { get; set; }

        public string BodyFont { get; set; }

        public double TitleFontSize { get; set; }

        public double BodyFontSize { get; set; }

        public double SuccessMessageFontSize { get; set; }

        public int ButtonWidth { get; set; }

        public int ButtonHeight { get; set; }

        public string DetailList { get; set; }

        public string CloseButtonColor { get; set; }

        public string CloseButtonDepressedColor { get; set; }

        public string DetailTitleFont { get; set; }

        public double DetailTitleFontSize {get; set; }

        public string DetailContentFont { get; set; }

        public double DetailContentFontSize { get; set; }

        public string DeepLinkMessageFont { get; set; }

        public double DeepLinkMessageFontSize { get; set; }

        public int BadgeSize { get; set; }

        public int BadgeOffset { get; set; }

        /// <summary>
        /// Built from _jsonDeepLinkActions through ConvertAll on every get, giving the map keyed by
        /// PointConfirmationSource that the page looks up.
        /// </summary>
        public Dictionary<PointConfirmationSource, List<DeepLinkAction>> DeepLinkActions {
            get {
                return _jsonDeepLinkActions.ConvertAll ();
            }
        }

        /// <summary>
        /// Raw deep-link actions as read from JSON, keyed by strings that the conversion turns into
        /// PointConfirmationSource values.
        /// </summary>
        public Dictionary<string, List<JsonDeepLinkAction>> _jsonDeepLinkActions { get; set; }
    }
}
