/*
 * Renders one store row for a reward that can still be claimed. The row has a title, a detail text
 * and a redeem button with an optional count badge, all sized and styled from
 * TemplateFeatureBasicStoreStylesheet. The constructor styles the badge and wires the button tap.
 * OnBindingContextChanged fills the texts, the badge and the button state from a StoreCellModel of
 * type AvailableReward, and LayoutChildren then places the three children by hand. The tap handler
 * reads BindingContext only when clicked, so it acts on whatever model the cell holds at that
 * moment.
 */
using System;
using System.Linq;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.BasicStore
{
    public partial class AvailableRewardCellView : ContentView
    {
        /// <summary>
        /// Upper bound for the title's height, read once from the stylesheet in the constructor; it
        /// also sets the band in which the button is vertically centred.
        /// </summary>
        double MaxTextBoxHeight { get; set; }
        /// <summary>
        /// Gap in layout units between the title, the detail and the button.
        /// </summary>
        double Spacing = 6;

				public AvailableRewardCellView()
				{
					InitializeComponent();
					
					HeightRequest = TemplateFeatureBasicStoreStylesheet.AvailableCellHeight;
					MaxTextBoxHeight = TemplateFeatureBasicStoreStylesheet.AvailableCellMaxTextBoxHeight;
					
					DetailLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.AvailableCellFontAttribute;
					
					// The badge starts hidden; only a binding with a count above 1 shows it.
					RedeemButton.GetBadge().BadgeColor = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeColor;
					RedeemButton.GetBadge().GetLabel().FontFamily = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeFont;
					RedeemButton.GetBadge().GetLabel().FontAttributes = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeFontAttribute;
					RedeemButton.GetBadge().GetLabel().FontSize = TemplateFeatureBasicStoreStylesheet.BadgeFontSize;
					RedeemButton.GetBadge().HorizOffset = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeHorizOffset;
					RedeemButton.GetBadge().VertOffset = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeVertOffset;
					RedeemButton.GetBadge().IsVisible = false;
					
					// Does nothing unless the cell holds a StoreCellModel whose Reward is an
					// IAvailableOfferDTO and which has a PagePresenter; an offer with no click
					// action is neither tracked nor run.
					RedeemButton.ClickedHandler = () => {
							var cellModel = BindingContext as StoreCellModel;
							if (cellModel == null)
								return;

							var reward = cellModel.Reward as IAvailableOfferDTO;
							var pagePresenter = cellModel.PagePresenter;
							if (reward == null || pagePresenter == null)
								return;

							var clickAction = OfferHelper.GetClickActionForUserOffer(reward, pagePresenter);
							if (clickAction != null)
							{
									// The tap is logged under the purchased cell's shared category
									// with the button's current caption, before the action runs.
									App.Tracker.RecordEvent(StorePurchasedCellView.TrackingCategory, AnalyticsActions.Tapped, RedeemButton.GetLabel().Text, 0);
									clickAction();
							}
					};
				}
        
				public BadgedStateButton GetButton()
				{
						return RedeemButton;
				}
				
				protected override void OnBindingContextChanged()
				{
						base.OnBindingContextChanged();

						// Contexts that are not AvailableReward models are ignored, so the view
						// keeps its previous content.
						var cellModel = BindingContext as StoreCellModel;
						if (cellModel == null || cellModel.Type != StoreCellModelType.AvailableReward)
							return;

						var reward = cellModel.Reward as IAvailableOfferDTO;
						if (reward == null)
							return;

						RewardLabel.Text = reward.Name;
						DetailLabel.Text = reward.Details;
			
						// An empty action text means the offer cannot be redeemed now: the button
						// then shows the badge count, or a dash when there is none, and is
						// disabled.
						var buttonText = OfferHelper.GetActionTextForUserOffer(reward);
								
						RedeemButton.GetBadge().IsVisible = false;
						if (!String.IsNullOrEmpty(buttonText))
						{
								RedeemButton.GetLabel().Text = buttonText;
								RedeemButton.Enabled = true;
								
								// A count of 1 or none shows no badge. The badge is hidden
								// above, so a reused cell does not keep the badge of an
								// earlier binding.
								if (cellModel.BadgeNumber.HasValue && (cellModel.BadgeNumber.Value > 1))
								{
										// The colour is set again on each binding that shows a
										// badge, as well as in the constructor.
										RedeemButton.GetBadge().BadgeColor = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeColor;
										RedeemButton.GetBadge().IsVisible = true;
										
										RedeemButton.GetBadge().Text = ((int)cellModel.BadgeNumber).ToString();
								}
						}
						else
						{	
								if (cellModel.BadgeNumber.HasValue)
										RedeemButton.GetLabel().Text = ((int)cellModel.BadgeNumber).ToString();
								else
										RedeemButton.GetLabel().Text = "–";

								RedeemButton.Enabled = false;
						}
						
						// Inactive offers are dimmed and locked even if an action text exists.
						// Opacity is restored to 1 when the cell is bound to an active offer.
						RewardLabel.Opacity = 1;
						DetailLabel.Opacity = 1;
						if (!ElteVan.Domain.Helpers.OfferHelper.IsOfferActive(reward))
						{
								RewardLabel.Opacity = 0.5;							
								DetailLabel.Opacity = 0.5;
								
								RedeemButton.Enabled = false;
						}
				}

        /// <summary>
        /// The worked numbers below use width 375 and the 20, 20, 20, 0 margin, so contentWidth is
        /// 335.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var cellMargin = TemplateFeatureBasicStoreStylesheet.AvailableCellMargin;
						var contentWidth = width - cellMargin.Left - cellMargin.Right;
						var contentHeight = height - cellMargin.Bottom - cellMargin.Top;
						
						var buttonHeight = AppStylesheet.ButtonHeight;
						// The button is as tall as AppStylesheet.ButtonHeight and as wide as its
						// caption plus the same slack it has vertically: a 60x20 caption in a 44
						// high button gives 60 + 44 - 20 = 84.
						var sizeRequest = RedeemButton.GetLabel().Measure(contentWidth, contentHeight);
      			RedeemButton.HeightRequest = buttonHeight;
						RedeemButton.WidthRequest = sizeRequest.Request.Width + buttonHeight - sizeRequest.Request.Height;
						
            // The title height is capped at MaxTextBoxHeight. It is measured at the width the
            // title is laid out with.
            var rewardHeight = Math.Min(RewardLabel.Measure(contentWidth - 2 * RedeemButton.WidthRequest - 3 * Spacing, MaxTextBoxHeight).Request.Height, MaxTextBoxHeight);
            AbsoluteLayout.SetLayoutBounds(RewardLabel, new Rectangle(cellMargin.Left, cellMargin.Top, contentWidth - 2 * RedeemButton.WidthRequest - 3 * Spacing, AbsoluteLayout.AutoSize));
            // The detail starts one Spacing below the capped title height, so however long the
            // title is, the detail begins no lower than MaxTextBoxHeight + Spacing below the top
            // margin.
            AbsoluteLayout.SetLayoutBounds(DetailLabel, new Rectangle(cellMargin.Left, cellMargin.Top + rewardHeight + Spacing, contentWidth - RedeemButton.WidthRequest - Spacing, AbsoluteLayout.AutoSize));
						
						// The button is right-aligned at the margin, and its caption is centred
						// vertically within the first MaxTextBoxHeight units below the top margin.
						var y2 = cellMargin.Top + (MaxTextBoxHeight - RedeemButton.GetLabel().Measure(contentWidth - RedeemButton.WidthRequest - 2 * Spacing, cellMargin.Bottom).Request.Height) / 2;
						var x2 = width - cellMargin.Right - RedeemButton.WidthRequest;

						AbsoluteLayout.SetLayoutBounds(RedeemButton, new Rectangle(x2, y2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
						
        }
    }
} 
