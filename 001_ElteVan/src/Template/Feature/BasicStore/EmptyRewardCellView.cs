/*
 * Shows a single text line for a store section with nothing to list; its height and font come from
 * the stylesheet in the constructor, and its text comes from the bound StoreCellModel.
 */
using System;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.BasicStore
{
    public partial class EmptyRewardCellView : ContentView
    {
				public EmptyRewardCellView()
				{
					InitializeComponent();
					
					HeightRequest = TemplateFeatureBasicStoreStylesheet.EmptyCellHeight;

					EmptyLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.EmptyFontAttribute;
				}
				
				protected override void OnBindingContextChanged()
				{
						base.OnBindingContextChanged();

						// Only models of type Empty are applied; any other context, null included,
						// leaves the previous text in place.
						var cellModel = BindingContext as StoreCellModel;
						if (cellModel == null || cellModel.Type != StoreCellModelType.Empty)
							return;

						var rewardSet = cellModel;

						EmptyLabel.Text = rewardSet.Text;
				}

        /// <summary>
        /// This override calls the base, so child placement here is done by the base layout.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }
    }
} 
