/*
 * Shows store categories in a scrolling stack, which is filled from the content service when the
 * page appears while the stack is empty. A load shows an activity view and fades the stack out. It
 * then adds a spacer, one header cell per header and one category cell per pair of categories,
 * dismisses the activity view and fades the stack back in. RewardPurchased and OfferRefresh
 * messages clear the stack so the next appearance reloads it. A HomepageWasShown message removes
 * all three subscriptions.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.BasicStore
{
    public class StoreCategoryPage : ContentPage, INavigationPage, IPageAppearing, IPagePresenterConsumer, IPresentationStyle, IPushNavigationActionPage, IDrilldown
    {
        public StoreCategoryPage()
        {
            Title = AppResources.CategoryPageTitle;
			var scrollView = new ScrollView
			{
				Content = ContainerStack
			};
            // Flags All with bounds (0,0,1,1) are proportional, so the scroll view fills the whole
            // absolute layout.
            AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0, 0, 1, 1));

            // OnAppearing and LayoutForNavigationBar cast Content to AbsoluteLayout and Layout, so
            // Content has to remain this layout.
            Content = new AbsoluteLayout()
			{
				BackgroundColor = TemplateFeatureBasicStoreStylesheet.BackgroundColor,
				Children = 
				{
					scrollView     
				}
            };

            MessagingCenter.Subscribe<object, string>(this, Constants.RewardPurchased, async (sender, purchasedReward) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Clearing only empties the stack. The reload happens on the next OnAppearing,
                    // which treats an empty stack as needing content.
                    ContainerStack.Children.Clear();
                });
            });

            MessagingCenter.Subscribe<object, string>(this, Constants.OfferRefresh, async (sender, purchasedRewardID) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ContainerStack.Children.Clear();
                });
            }); 

            // Once the home page is shown, the page stops listening to both refresh messages and
            // to this message itself, so later purchases no longer clear the stack.
            MessagingCenter.Subscribe<object>(this, Constants.HomepageWasShown, (sender) => 
            { 
                MessagingCenter.Unsubscribe<object, string>(this, Constants.RewardPurchased);

                MessagingCenter.Unsubscribe<object, string>(this, Constants.OfferRefresh);

                MessagingCenter.Unsubscribe<object>(this, Constants.HomepageWasShown);
            });
        }

        #region Controls

        private GUI.Views.ActivityView _activityView;
        protected GUI.Views.ActivityView Activity
        {
            get
            {
                if (_activityView == null)
                {
                    // The activity view is created and formatted on first use and then reused for
                    // each later load.
                    _activityView = ActivityViewHelper.FormatActivityView(new GUI.Views.ActivityView());

                }
                return _activityView;
            }
        }
		
        protected override void OnAppearing() 
        {
            base.OnAppearing();

            // The child count is the only loaded flag: a filled stack skips loading, and a stack
            // emptied by a message is rebuilt.
            if (ContainerStack.Children.Count == 0)
            {
                Activity.PresentActivityViewInAbsoluteLayout((AbsoluteLayout)Content, async () =>
                {
                    // The stack is faded out before fetching, so rows added below appear only when
                    // the fade back in runs.
                    await ContainerStack.FadeTo(0);

                    // The callback gets header and category models separately, and headers are
                    // added first so they sit above the categories.
                    GUIContentService.SharedService.GetStoreCategoryContent(this.PagePresenter, (List<StoreCellModel> headers, List<StoreCellModel> categories) =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            var containerStackChildren = ContainerStack.Children;

                            // A transparent BoxView 7 units high leaves a gap above the first row.
                            containerStackChildren.Add(new BoxView()
                            {
                                BackgroundColor = Color.Transparent,
                                HeightRequest = 7
                            });

                            for (int i = 0; i < headers.Count; i++)
                            {
                                var c = new StoreHeaderCellView();
                                c.BindingContext = headers[i];
                                ContainerStack.Children.Add(c);
                            }

                            // Categories go two at a time into one cell: with 5 categories the
                            // cells hold [0,1], [2,3] and [4], so the last cell holds a single
                            // model when the count is odd.
                            for (int i = 0; i < categories.Count; i++)
                            {
                                var cellsToShow = new List<StoreCellModel>();
                                cellsToShow.Add(categories[i]);

                                //if next value is smooshable, add it
                                if ((i + 1) < categories.Count)
                                {
                                    cellsToShow.Add(categories[i + 1]);
                                    //don't want to process this one
                                    i++;
                                }

                                var c = new StoreAvailableCellView();
                                c.BindingContext = cellsToShow;
                                ContainerStack.Children.Add(c);
                            }

                            // The stack fades back in only after the activity view has been
                            // dismissed.
                            Activity.DismissActivityView(() =>
                            {
                                ContainerStack.FadeTo(1);
                            });
                        });
                    }, (exception) => 
                    {
                        // On error the activity view is dismissed and the stack is faded back in.
                        App.LoggerService.WriteMessage("ERROR RETRIEVING CATEGORIES: " + exception.Message);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Nothing was added to the stack, so it stays empty and the next
                            // appearance tries the load again.
                            Activity.DismissActivityView(() =>
                            {
                                ContainerStack.FadeTo(1);
                            });
                        });
                    });
                       
                 });
            }
        }

        private StackLayout _containerStack;
        /// <summary>
        /// Created on first access with proportional full-size bounds, and the constructor reads it
        /// first to place it inside the scroll view.
        /// </summary>
        protected StackLayout ContainerStack
        {
            get
            {
                if (_containerStack == null)
                {
                    _containerStack = new StackLayout();
                    AbsoluteLayout.SetLayoutFlags(_containerStack, AbsoluteLayoutFlags.All);
                    AbsoluteLayout.SetLayoutBounds(_containerStack, new Rectangle(0, 0, 1, 1));
                }
                return _containerStack;
            }
        }

        #endregion

        #region INavigationPage

        private NavigationButton _backButton;
        public View LeftItem {
            get {
                if (_backButton == null) {
                    // Built once and cached, so NavigationManagerPage needs to be set before
                    // LeftItem is first read.
                    _backButton = NavigationHelper.FormattedBackButtonForNavigationManagerPage(NavigationManagerPage);
                }
                return _backButton;
            }
        }

        private Label _centerLabel;
        public View CenterItem {
            get {
                if (_centerLabel == null) {
                    _centerLabel = NavigationHelper.FormattedTitleForNavigationManagerPage(Title);
                }
                return _centerLabel;
            }
        }

        public View RightItem {
            get {
                return null;
            }
        }

        public Color? NavigationBarColor {
            get {
                return null;
            }
        }

        public NavigationManagerPage NavigationManagerPage { get; set; }

        public View NavPageContent {
            get {
                // The navigation host gets the outer AbsoluteLayout, not the scroll view.
                return Content;
            }
        }

        public bool ShowsNavigationBar {
            get {
                return true;
            }
        }

        #endregion

        #region IPagePresenterConsumer

        public IPagePresenter PagePresenter { get; set; }

        #endregion

        #region IPresentationStyle

        public PresentationStyle PreferredPresentationStyle {
            get {
                return PresentationStyle.Navigation;
            }
        }

        #endregion

        #region INavPageChild

        public void LayoutForNavigationBar(double barHeight, bool animate, double msecs) {

            Layout layout = (Layout)Content;
            // The start padding is read once, so every frame interpolates from it: going from 0 to
            // a bar height of 44, time 0.25 gives 11.
            var currentTopPadding = layout.Padding.Top;
            if (animate) {
                if (currentTopPadding != barHeight) {
                    var animation = new Animation((double time) => {
                        layout.Padding = new Thickness(layout.Padding.Left, ((barHeight - currentTopPadding) * time) + currentTopPadding, layout.Padding.Right, layout.Padding.Bottom);
                    });
                    // Runs on the layout under the name "store-padding" for msecs milliseconds
                    // with sine easing.
                    animation.Commit(layout, "store-padding", 1000, (uint)msecs, Easing.SinInOut);
                }
            }
            else {
                // Without animation only the top padding changes, straight to the bar height.
                layout.Padding = new Thickness(layout.Padding.Left, barHeight, layout.Padding.Right, layout.Padding.Bottom);
            }
        }

        #endregion

        #region IPageAppearing

        public void PageWillBeHidden() { }

        public void PageWillBeShown() { }

        public void PageWasHidden() { }

        /// <summary>
        /// Showing the page goes through OnAppearing, so an empty page loads.
        /// </summary>
        public void PageWasShown() { 
            OnAppearing();
        }

        #endregion

        #region IPushNavigationActionPage

        public void Navigate(PushNavigationAction navMessage) {
        }

        #endregion 
    }
}
