/*
 * A grouped header cell whose look comes from the offer selection style values. Its inner label is
 * exposed so pages can set the header text and alignment.
 */
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.OfferSelection
{
    public class OfferSelectionHeader : GroupedHeaderCellView
    {
        GroupedHeaderStylesheet _stylesheet;
        public override GroupedHeaderStylesheet Stylesheet
        {
            get
            {
                // The stylesheet is built on first read from the shared style values. After that
                // the cached instance, or one given to the setter, is returned.
                if (_stylesheet == null)
                {
                    _stylesheet = new GroupedHeaderStylesheet
                    {
                        HeaderFontSize = TemplateFeatureOfferSelectionStylesheet.HeaderCellFontSize,
                        HeaderFontFamily = TemplateFeatureOfferSelectionStylesheet.HeaderCellFont,
                        HeaderFontColor = TemplateFeatureOfferSelectionStylesheet.HeaderCellFontColor,
                        HeaderBackgroundColor = TemplateFeatureOfferSelectionStylesheet.HeaderCellContainerColor
                    };
                }
                return _stylesheet;
            }
            set { _stylesheet = value; }
        }

        /// <summary>
        /// This returns the base class's Label, which OfferQuantitySelectionPage uses to show the
        /// remaining-selections text.
        /// </summary>
        public Xamarin.Forms.Label GetLabel()
        {
            return Label;
        }
    }
}
