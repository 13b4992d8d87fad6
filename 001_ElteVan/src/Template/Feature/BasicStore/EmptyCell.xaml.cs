/*
 * Supplies a non-selectable list cell with no separator and a fixed stylesheet height, whose
 * single label shows the bound item's Text property.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;

namespace ElteVan.Template.Feature.BasicStore
{
    public class EmptyCell : ConfigurableViewCell
    {
        public EmptyCell()
        {
            View = new EmptyCellView();
            SelectionStyle = ConfigurableCellSelectionStyle.None;
            HideSeparator = true;
            // The view sets this same stylesheet height as its HeightRequest, so the row and its
            // content stay the same size.
            Height = TemplateFeatureBasicStoreStylesheet.EmptyCellHeight;
        }
    }

    public partial class EmptyCellView : ContentView
    {
        public EmptyCellView()
        {
            InitializeComponent();

            Label.SetBinding(Xamarin.Forms.Label.TextProperty, "Text");
            HeightRequest = TemplateFeatureBasicStoreStylesheet.EmptyCellHeight;

            Label.FontAttributes = TemplateFeatureBasicStoreStylesheet.EmptyFontAttribute;
        }
    }
}
