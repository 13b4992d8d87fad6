/*
 * Draws a store row of up to two offer tiles, left and right, from a bound List<StoreCellModel>,
 * and opens the next page when a tile is tapped. The constructor styles both tiles and wires their
 * taps to one shared handler. OnBindingContextChanged fills or hides the tiles from list entries 0
 * and 1, and LayoutChildren places them side by side inside the stylesheet margin. The first list
 * entry governs the whole row: its Type picks purchase or category navigation, and its
 * PagePresenter shows the new page.
 */
namespace ElteVan.Template.Feature.BasicStore
{
    using Autofac;
    using ElteVan.Domain.DTO.Offers;
    using ElteVan.GUI.Contracts;
    using ElteVan.GUI.Models;
    using ElteVan.GUI.Services.Contracts;
    using ElteVan.GUI.Views;
    using System;
    using System.Collections.Generic;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class StoreAvailableCellView : ContentView
    {
        /// <summary>
        /// The amount of space between items.
        /// </summary>
        public static Double SpaceBetweenItems = 20;

        /// <summary>
        /// Initializes a new instance of the <see cref="StoreAvailableCellView"/> class.
        /// </summary>
        public StoreAvailableCellView()
        {
            InitializeComponent();

            // Initial Settings
            LeftItem.GetBadge().IsVisible = false;
            RightItem.GetBadge().IsVisible = false;
            this.HeightRequest = TemplateFeatureBasicStoreStylesheet.AvailableCellHeight;

            // Reads the binding context at tap time rather than at construction, so a recycled
            // cell acts on whatever list it is bound to now. The tapped tile supplies only the
            // offer; the available points and the presenter come from entry 0 even when the right
            // tile is tapped.
            Action<StoreAvailableItemView> clickHandler = (itemView) => 
            {
                var content = this.BindingContext as List<StoreCellModel>;

                if ((content != null) && (content.Count > 0))
                {
                    StoreCellModel currentItem = content[0];
                    IOfferDTO offerDTO = itemView.Reward;
                    IPresentationStyle newView = null;

                    // An AvailableReward row opens the purchase page for the tapped offer, and a
                    // Category row opens the store page with the offer's Id as its group. Any
                    // other type leaves newView null, so nothing is recorded or shown.
                    if (content[0].Type == StoreCellModelType.AvailableReward)
                    {
                        // Record to Analytics
                        App.Tracker.RecordEvent(Domain.PageBindingKeys.StorePage, AnalyticsActions.Tapped, itemView.Reward.Name, (Int32)itemView.Reward.StorePrice);

                        // Present Purchase Page
                        newView = ViewFactory.GetViewWithType(Domain.PageBindingKeys.PurchasePage) as IPresentationStyle;
                        if (newView != null)
                        {
                            // If the factory's view is not an IPurchaseScreen, it is still
                            // presented below, but without the offer, points or quantity set.
                            var oldView = newView as IPurchaseScreen;
                            if (oldView != null)
                            {
                                oldView.AvailablePoints = currentItem.PointsAvailable;
                                oldView.Reward = offerDTO;
                                oldView.Quantity = 1;
                                oldView.ShippingAddress = null; // Clear any old shipping address
                            }
                        }
                    }
                    else if (content[0].Type == StoreCellModelType.Category)
                    {
                        // Record to Analytics
                        App.Tracker.RecordEvent(Domain.PageBindingKeys.StoreCategoryPage, AnalyticsActions.Tapped, itemView.Reward.Name, (itemView.Reward.Quantity.HasValue) ? (Int32)itemView.Reward.Quantity.Value : 0);

                        newView = ViewFactory.GetViewWithType(Domain.PageBindingKeys.StorePage) as IPresentationStyle;
                        if (newView != null)
                        {
                            var oldView = newView as IStorePage;
                            if (oldView != null)
                            {
                                oldView.OfferGroupID = offerDTO.Id;
                            }
                        }
                    }

                    // Present New Page
                    if (newView != null)
                    {
                        // A page is shown only when the factory returned an IPresentationStyle,
                        // and it goes through the presenter carried by entry 0.
                        currentItem.PagePresenter.PresentPage(newView);
                    }
                }
            };

            Action<StoreAvailableItemView> setupView = (itemView) =>
            {
                // Max width is half the scaled screen width inside the side margins, minus the
                // whole SpaceBetweenItems. For example, a 375-wide screen with margins of 15 gives
                // (375 - 15 - 15) / 2 - 20 = 152.5. The device info is resolved from the container
                // on each call.
                Double screenWidth = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width;
                var margin = TemplateFeatureBasicStoreStylesheet.AvailableCellMargin;
                itemView.MaxTextBoxHeight = TemplateFeatureBasicStoreStylesheet.AvailableCellMaxTextBoxHeight;
                itemView.MaxWidth = (screenWidth - margin.Left - margin.Right) / 2 - SpaceBetweenItems;
                itemView.BadgeXOffset = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeHorizOffset;                
                itemView.BadgeYOffset = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeVertOffset;
                itemView.BadgeColor = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeColor;
                itemView.InsufficientBadgeColor = TemplateFeatureBasicStoreStylesheet.AvailableCellInsufficientBadgeColor;

                var itemLabel = itemView.GetLabel();
                itemLabel.FontFamily = TemplateFeatureBasicStoreStylesheet.AvailableCellFont;
                itemLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.AvailableCellFontAttribute;
                itemLabel.TextColor = TemplateFeatureBasicStoreStylesheet.AvailableCellFontColor;
                itemLabel.FontSize = TemplateFeatureBasicStoreStylesheet.AvailableCellFontSize;

                var badgeLabel = itemView.GetPointsLabel();
                badgeLabel.FontFamily = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeFont;
                badgeLabel.FontAttributes = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeFontAttribute;
                badgeLabel.TextColor = TemplateFeatureBasicStoreStylesheet.AvailableCellBadgeFontColor;
            };

            // Both tiles get the same styling and the same handler; each closure passes its own
            // item view, so the handler knows which offer was tapped.
            setupView(LeftItemView);
            LeftItem.ClickedHandler = () => clickHandler(LeftItemView);

            setupView(RightItemView);
            RightItem.ClickedHandler = () => clickHandler(RightItemView);
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // Get the Margin
            var margin = TemplateFeatureBasicStoreStylesheet.AvailableCellMargin;
            // Each tile gets half the width inside the side margins, less half the gap, and the
            // full height inside the top and bottom margins. With width 375, margins of 15 and a
            // gap of 20, itemWidth = (375 - 30) / 2 - 10 = 162.5.
            Double itemWidth = (width - margin.Left - margin.Right) / 2 - SpaceBetweenItems / 2;
            Double itemHeight = height - margin.Top - margin.Bottom;

            // Update the Left Item
            Double xLocation = margin.Left;
            Double yLoction = margin.Top;
            AbsoluteLayout.SetLayoutBounds(LeftItem, new Rectangle(xLocation, yLoction, itemWidth, itemHeight));

            // Update the Right Item
            xLocation = xLocation + xLocation + itemWidth;
            // The right tile starts at twice the left margin plus one tile width. In the example
            // above that is 15 + 15 + 162.5 = 192.5, which leaves a gap between the tiles equal to
            // the left margin.
            AbsoluteLayout.SetLayoutBounds(RightItem, new Rectangle(xLocation, yLoction, itemWidth, itemHeight));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var content = this.BindingContext as List<StoreCellModel>;
            if ((content != null) && (content.Count > 0))
            {
                // Only reward rows show a price badge; category rows show none. A tile is flagged
                // insufficient when its price exceeds that entry's available points, so a price of
                // 500 against 300 points sets the flag.
                BadgeContentType badgeStyle = (content[0].Type == StoreCellModelType.AvailableReward) 
                                                ? BadgeContentType.Price : BadgeContentType.None;
                // Update the Left Item
                if (content.Count > 0)
                {
                    IOfferDTO offer = content[0].Reward as IOfferDTO;
                    LeftItem.IsVisible = true;
                    LeftItemView.SetOfferContent(offer, (Int32)offer.StorePrice, badgeStyle, (offer.StorePrice > content[0].PointsAvailable));
                }
                else
                {
                    LeftItem.IsVisible = false;
                }

                // Update the Right Item
                if (content.Count > 1)
                {
                    // A single-entry list shows only the left tile and hides the right one.
                    IOfferDTO offer = content[1].Reward as IOfferDTO;
                    RightItem.IsVisible = true;
                    RightItemView.SetOfferContent(offer, (Int32)offer.StorePrice, badgeStyle, (offer.StorePrice > content[1].PointsAvailable));
                }
                else
                {
                    RightItem.IsVisible = false;
                }
            }
            else
            {
                // Hide the Rendering
                LeftItem.IsVisible = false;
                // With no list, or an empty one, both tiles are hidden and their content cleared,
                // so a recycled cell keeps nothing from its previous binding.
                LeftItemView.SetOfferContent(null, 0, BadgeContentType.None, false);
                RightItem.IsVisible = false;
                RightItemView.SetOfferContent(null, 0, BadgeContentType.None, false);
            }
            
        }
    }
}
