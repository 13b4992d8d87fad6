/*
 * Wraps StoreAvailableCellView in a non-selectable list cell whose row height is the store
 * stylesheet's available-cell height.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.BasicStore
{
    public class StoreAvailableCell : ConfigurableViewCell
    {
        public StoreAvailableCell()
        {
            View = new StoreAvailableCellView();
            SelectionStyle = ConfigurableCellSelectionStyle.None;
            Height = TemplateFeatureBasicStoreStylesheet.AvailableCellHeight;
        }
    }
}
