/*
 * Header view for the events list whose stylesheet is built on first read from the header values
 * of `TemplateFeatureEventsStylesheet`, then cached.
 */
using Xamarin.Forms;
using ElteVan.GUI;
using ElteVan.Mobile.Localization;
using Autofac;
using ElteVan.GUI.Views;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Template.Feature.Events
{
    public class GroupedEventHeaderCellView : GroupedHeaderCellView
    {
        private GroupedHeaderStylesheet _stylesheet;
        /// <summary>
        /// The getter copies the five header values once, when the cache is empty. The setter
        /// replaces the cache, and assigning null makes the next read rebuild it from the events
        /// stylesheet.
        /// </summary>
        public override GroupedHeaderStylesheet Stylesheet { get {
                if (_stylesheet == null)
                {
                    _stylesheet = new GroupedHeaderStylesheet();
                    _stylesheet.HeaderFontSize = TemplateFeatureEventsStylesheet.HeaderFontSize;
                    _stylesheet.HeaderFontFamily = TemplateFeatureEventsStylesheet.HeaderFontFamily;
                    _stylesheet.HeaderFontColor = TemplateFeatureEventsStylesheet.HeaderFontColor;
                    _stylesheet.HeaderBackgroundColor = TemplateFeatureEventsStylesheet.HeaderBackgroundColor;
                    _stylesheet.HeaderTopColor = TemplateFeatureEventsStylesheet.HeaderTopColor;
                }
                return _stylesheet;
            }
            set
            {
                _stylesheet = value;
            }
        }
    }
}
