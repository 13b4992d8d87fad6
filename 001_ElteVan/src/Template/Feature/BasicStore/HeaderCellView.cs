/*
 * Shows a section title row in the store list, tinted with the header container colour, and takes
 * its title from a bound StoreCellModel of type Header.
 */
using System;
using Autofac;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.BasicStore
{
    public partial class HeaderCellView : ContentView
    {
				public HeaderCellView()
				{
						InitializeComponent();
						
					 	HeightRequest = TemplateFeatureBasicStoreStylesheet.HeaderCellHeight;

						// MultiplyAlpha(0.25) keeps the colour and scales only its opacity, so a
						// fully opaque colour is drawn at alpha 0.25.
						BackgroundColor = TemplateFeatureBasicStoreStylesheet.HeaderCellContainerColor.MultiplyAlpha(0.25);
						
						HeaderLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.HeaderCellFontAttribute;
				}
				
				protected override void OnBindingContextChanged()
				{
						base.OnBindingContextChanged();

						// Any other context, including null, leaves the label unchanged.
						var cellModel = BindingContext as StoreCellModel;
						if (cellModel == null || cellModel.Type != StoreCellModelType.Header)
							return;

						var rewardSet = cellModel;

						HeaderLabel.Text = rewardSet.Text;
				}

        /// <summary>
        /// This override calls the base, so children are placed as usual.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }
    }
} 
