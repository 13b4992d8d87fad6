/*
 * Renders one store row for an offer the user already holds. The row has a square image with an
 * optional corner decoration, the offer name, a status line and a redeem button with an optional
 * count badge. The constructor applies the stylesheet fonts and badge styling and wires the button
 * tap. OnBindingContextChanged fills every part from a StoreCellModel of type PurchasedReward, and
 * resets the decoration, badge, enabled state and opacity on each binding. LayoutChildren
 * positions the children from the cell size. TrackingCategory is also used by the available-reward
 * cell for analytics.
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
    public partial class StorePurchasedCellView : ContentView
    {
				public static readonly string TrackingCategory = "StorePage";
				
        /// <summary>
        /// Horizontal gap between the image and the labels, and between the labels and the button.
        /// </summary>
        static double Spacing = 10;

				/// <summary>
				/// The decoration image added to Image by the latest binding, kept so that the next
				/// binding can remove it.
				/// </summary>
				View decorationView;

				public StorePurchasedCellView()
				{
					   InitializeComponent();

						HeightRequest = TemplateFeatureBasicStoreStylesheet.PurchasedCellHeight;
						
						RewardLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.PurchasedCellFontAttribute;
						
						ExpireLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.PurchasedCellExpireFontAttribute;

						RedeemButton.GetBadge().BadgeColor = TemplateFeatureBasicStoreStylesheet.BadgeColor;
						RedeemButton.GetBadge().GetLabel().FontFamily = TemplateFeatureBasicStoreStylesheet.BadgeFont;
						RedeemButton.GetBadge().GetLabel().FontAttributes = TemplateFeatureBasicStoreStylesheet.BadgeFontAttribute;
						RedeemButton.GetBadge().GetLabel().FontSize = TemplateFeatureBasicStoreStylesheet.BadgeFontSize;
						RedeemButton.GetBadge().IsVisible = false;
						
						// Reads BindingContext at tap time and does nothing unless it holds a
						// StoreCellModel with an IUserOfferDTO reward and a PagePresenter; an
						// offer without a click action is not tracked.
						RedeemButton.ClickedHandler = () => {
								var cellModel = BindingContext as StoreCellModel;
								if (cellModel == null)
									return;

								var reward = cellModel.Reward as IUserOfferDTO;
								var pagePresenter = cellModel.PagePresenter;
								if (reward == null || pagePresenter == null)
									return;

								var clickAction = OfferHelper.GetClickActionForUserOffer(reward, pagePresenter);
								if (clickAction != null)
								{
										App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, ButtonLabel.Text, 0);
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

						var cellModel = BindingContext as StoreCellModel;
						if (cellModel == null || cellModel.Type != StoreCellModelType.PurchasedReward)
							return;

						var reward = cellModel.Reward as IUserOfferDTO;
						if (reward == null)
								return;

						// The first media item of type Image supplies a remote picture, with the
						// placeholder file shown in the meantime; with no media, or no image among
						// it, the default file is used instead.
						if (reward.Media != null && reward.Media.Count > 0) {
								IMediaDTO imageMedia = null;
								foreach (var thisMedia in reward.Media)
								{
										if (thisMedia.ContentType == ContentType.Image)
										{
												imageMedia = thisMedia;
												break;
										}  
								}
								if (imageMedia != null)
								{
										Image.PlaceholderSource = new FileImageSource
										{ 
																					File = "storeplaceholder.png" 
																			};
										Image.Source = new UriImageSource
										{
																			Uri = imageMedia.Uri
																			};
								}
								else
								{
										Image.Source = new FileImageSource
										{ 
																				File = "storedefault.png" 
																		};
								}
						}
						else
						{
								Image.Source = new FileImageSource
								{ 
																		File = "storedefault.png" 
																};
						}
						
						// The decoration is pinned to the bottom-right corner at 30x30. Any
						// decoration from an earlier binding is removed first.
						if (decorationView != null)
						{
								Image.Children.Remove(decorationView);
								decorationView = null;
						}
						var decorationSource = OfferHelper.GetDecorationForUserOffer(reward);
						if (decorationSource != null)
						{
								var image = new Image
								{
										Source = decorationSource,
										Aspect = Aspect.AspectFit
								};
								
								Image.Children.Add(image, new Rectangle(1, 1, 30, 30), AbsoluteLayoutFlags.PositionProportional);
								decorationView = image;
						}
					
						RewardLabel.Text = reward.Name;

						ExpireLabel.Text = OfferHelper.GetStatusTextForUserOffer(reward);
						
						// As in the available cell, an empty action text disables the button and
						// shows the badge count or a dash as its caption; with an action text, a
						// count above 1 becomes a badge instead.
						var buttonText = OfferHelper.GetActionTextForUserOffer(reward);
						if (!String.IsNullOrEmpty(buttonText))
						{
								ButtonLabel.Text = buttonText;
								RedeemButton.Enabled = true;

								
								if (cellModel.BadgeNumber.HasValue && (cellModel.BadgeNumber.Value > 1))
								{
										RedeemButton.GetBadge().IsVisible = true;
										RedeemButton.BadgeText = ((int)cellModel.BadgeNumber.Value).ToString();
								}
								else
										RedeemButton.GetBadge().IsVisible = false;
						}
						else
						{
								if (cellModel.BadgeNumber.HasValue)
										ButtonLabel.Text = ((int)cellModel.BadgeNumber).ToString();
								else
										ButtonLabel.Text = "–";
								
								RedeemButton.GetBadge().IsVisible = false;
								RedeemButton.Enabled = false;
						}
						
						// Inactive offers are dimmed and the button is disabled. Active offers
						// are shown at full opacity.
						if (!ElteVan.Domain.Helpers.OfferHelper.IsOfferActive(reward))
						{
								RewardLabel.Opacity = 0.5;							
								ExpireLabel.Opacity = 0.5;
								
								RedeemButton.Enabled = false;
						}
						else
						{
								RewardLabel.Opacity = 1;
								ExpireLabel.Opacity = 1;
						}
				}

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var cellMargin = TemplateFeatureBasicStoreStylesheet.PurchasedCellMargin;
						var ownedWidth = width - cellMargin.Left - cellMargin.Right;
						var ownedHeight = height - cellMargin.Bottom - cellMargin.Top;

						// The image is a square as tall as the area inside the vertical margins
						// and is centred vertically: a cell 80 high with 5-unit top and bottom
						// margins gives a 70x70 image at y 5.
						var imageSize = ownedHeight;
						var buttonHeight = AppStylesheet.ButtonHeight;

            var imageX = cellMargin.Left;
            var imageY = (height - imageSize) / 2;
            AbsoluteLayout.SetLayoutBounds(Image, new Rectangle(imageX, imageY, imageSize, imageSize));

						var sizeRequest = ButtonLabel.Measure(ownedWidth, ownedHeight);
      			RedeemButton.HeightRequest = buttonHeight;
						// The button's width is the caption width plus the vertical slack, so a
						// 60x20 caption in a 44 high button gives a width of 84.
						RedeemButton.WidthRequest = sizeRequest.Request.Width  + (buttonHeight - sizeRequest.Request.Height);
						
						var buttonX = width - cellMargin.Right - RedeemButton.WidthRequest;
            var buttonY = (height - RedeemButton.HeightRequest) / 2;
            AbsoluteLayout.SetLayoutBounds(RedeemButton, new Rectangle(buttonX, buttonY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
						
            // The labels get the room left between the image and the button: with width 375,
            // ownedWidth is 335, and an 84 wide button and a 70 image leave 335 - 84 - 70 - 20 =
            // 161.
            var rewardWidth = ownedWidth - RedeemButton.WidthRequest - imageSize - 2 * Spacing;
						
						sizeRequest = RewardLabel.Measure(rewardWidth, ownedHeight);
            var rewardHeight = sizeRequest.Request.Height;
         
            sizeRequest = ExpireLabel.Measure(rewardWidth, ownedHeight);
            var expireHeight = sizeRequest.Request.Height;
         
            var labelX = cellMargin.Left + imageSize + Spacing;
            // The name and status are stacked, and the pair is centred vertically as one block,
            // starting at x = 20 + 70 + 10 = 100 in the example.
            var labelY = (height - (rewardHeight + expireHeight)) / 2;
            
						AbsoluteLayout.SetLayoutBounds(RewardLabel, new Rectangle(labelX, labelY, rewardWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutBounds(ExpireLabel, new Rectangle(labelX, labelY + rewardHeight, rewardWidth, AbsoluteLayout.AutoSize));
        }
    }
} 
