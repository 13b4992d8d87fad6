/*
 * Cell content view whose image and label bind to the ImageSource and PrimaryText properties of
 * whatever item becomes its binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Menu
{
    public partial class CenteredImageCellView : ContentView
    {
        public CenteredImageCellView()
        {
            InitializeComponent();
            Image.SetBinding(Image.SourceProperty, "ImageSource");
            Label.SetBinding(Label.TextProperty, "PrimaryText");

        }
    }
}
