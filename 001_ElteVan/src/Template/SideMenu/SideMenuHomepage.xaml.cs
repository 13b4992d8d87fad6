/*
 * SideMenuHomepage is the home page of the side-menu template. It listens on MessagingCenter for
 * featured home modules appearing and disappearing, and uses a running count to toggle a bottom
 * bar of featured shortcuts. It supplies the navigation bar's hamburger button and logo, and a bar
 * color that can depend on how far the page has scrolled. Tapping the hamburger button opens a
 * SideFeatureMenuView drawer bound to the current user account. The button's badge shows "!" while
 * the account is unverified or incomplete. Showing or hiding the activity overlay also disables
 * and fades that button. Assigning the first presenter starts the overlay.
 */
using System;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Users;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Home;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using ElteVan.GUI.Services;

namespace ElteVan.Template.SideMenu
{
    public partial class SideMenuHomepage : HomePage
    {
        ActivityView _activityView;
        /// <summary>
        /// Number of featured modules currently off screen. The bottom bar is shown when this
        /// reaches FeaturedHomeModels.Count and hidden when a featured module appears again.
        /// </summary>
        int _offScreenFeaturedModels;
        View _leftItem;
        Image _logo;
        IUserInfo _userAccount;

        public SideMenuHomepage()
        {
            InitializeComponent();
            _activityView = ActivityViewHelper.FormatActivityView(new ActivityView());
            _activityView.BackgroundColor = GetStylesheet().HomeActivityOverlayColor;
            _activityView.GetIndicator().Color = GetStylesheet().HomeActivityIndicatorColor;


            // The page itself is the subscriber. The null source argument means messages from any
            // sender are handled.
            MessagingCenter.Subscribe<HomeCellModel>(this, Constants.HomeModuleAppeared, (model) => HandleAppearingHomeModel(model), null);
            MessagingCenter.Subscribe<HomeCellModel>(this, Constants.HomeModuleDisappeared, (model) => HandleDisappearingHomeModel(model), null);

            PageContent.BottomBar.Features = FeaturedHomeModels;
        }

        protected void HandleAppearingHomeModel(HomeCellModel model)
        {
            if (model.Featured)
            {
                // Clamped at zero so an appear message with no earlier disappear cannot make the
                // count negative. With 3 featured modules all off screen, one appearing drops the
                // count to 2, which is below 3, so the bar hides.
                _offScreenFeaturedModels--;
                _offScreenFeaturedModels = Math.Max(_offScreenFeaturedModels, 0);
                if (_offScreenFeaturedModels < FeaturedHomeModels.Count)
                {
                    App.LoggerService.WriteMessage("HIDE BOTTOM FEATURES");
                    PageContent.ShowBottomBar = false;
                }
            }
        }

        protected void HandleDisappearingHomeModel(HomeCellModel model)
        {
            if (model.Featured)
            {
                // With 3 featured modules, the count going from 2 to 3 means none is visible, so
                // the bottom bar is shown.
                _offScreenFeaturedModels++;
                if (_offScreenFeaturedModels == FeaturedHomeModels.Count)
                {
                    App.LoggerService.WriteMessage("SHOW BOTTOM FEATURES");
                    PageContent.ShowBottomBar = true;
                }  
            }
        }

        protected virtual TemplateSideMenuStylesheet GetStylesheet()
        {
            return new TemplateSideMenuStylesheet();
        }


        public override View NavPageContent => Content;

        public override View LeftItem
        {
            get
            {
                if (_leftItem == null)
                {
                    // Built once and cached. The badge styling and tap handler below are applied
                    // only when the helper returns a BadgedStateButton.
                    _leftItem = NavigationHelper.FormattedButtonForNavigationManagerPage(ImageSource.FromFile("hamburger.png"), NavigationManagerPage);

                    if (_leftItem is BadgedStateButton stateButton)
                    {
                        var stylesheet = GetStylesheet();
                        stateButton.GetBadge().GetLabel().FontFamily = stylesheet.BadgeFont;
                        stateButton.GetBadge().GetLabel().FontAttributes = stylesheet.BadgeFontAttributes;
                        stateButton.GetBadge().GetLabel().FontSize = stylesheet.BadgeFontSize;
                        stateButton.GetBadge().GetLabel().TextColor = stylesheet.BadgeFontColor;
                        stateButton.GetBadge().BadgeColor = stylesheet.BadgeColor;
                        stateButton.DisabledBackgroundColor = Xamarin.Forms.Color.Transparent;

                        // Each tap creates a new drawer view bound to whatever _userAccount holds
                        // at that moment, which is null after logout.
                        stateButton.ClickedHandler = () =>
                        {
                            var menu = new SideFeatureMenuView();
                            menu.BindingContext = _userAccount;
                            PagePresenter.PresentDrawer(menu);
                        };
                    }
                }
                return _leftItem;
            }
        }

        public override View CenterItem
        {
            get
            {
                if (_logo == null)
                {
                    _logo = new Image();
                    _logo.Source = ImageSource.FromFile("homeheaderimage.png");
                }
                return _logo;
            }
        }

        public override View RightItem => null;
        public override StackLayout ModuleContainer => PageContent.HomeStack;

        public override Color? NavigationBarColor
        {
            get
            {
                var stylesheet = GetStylesheet();
                var color = stylesheet.HomeNavigationBarColor;

                // A fully transparent configured color fades in with scrolling, using alpha = 0.85
                // × min(ScrollY / NavBarHeight, 1). With NavBarHeight 64 and ScrollY 32, alpha is
                // 0.425; from 64 onward it stays at 0.85. Colors that are not fully transparent
                // are returned as they are.
                if (color.A == 0.0)
                {
                    var offset = HomeScrollView.ScrollY;
                    var alpha = 0.85 * (Math.Min(offset / NavBarHeight, 1.0));
                    color = new Color(color.R, color.G, color.B, alpha);
                }

                return color;
            }
        }

        /// <summary>
        /// Moves the home stack's top padding to barHeight so modules start below the bar. The
        /// change is animated over msecs with SinInOut, or applied at once; nothing happens if the
        /// padding already matches.
        /// </summary>
        public override void LayoutForNavigationBar(double barHeight, bool animate, double msecs)
        {
            var currentTopPadding = PageContent.HomeStack.Padding.Top;

            if (animate)
            {
                if (currentTopPadding != barHeight)
                {
                    // At time t the top padding is current + (barHeight − current) × t, so going
                    // from 0 to 64 gives 32 at t = 0.5. The other three sides are re-read on each
                    // frame and stay unchanged.
                    new Animation(time => PageContent.HomeStack.Padding = new Thickness(PageContent.HomeStack.Padding.Left, ((barHeight - currentTopPadding) * time) + currentTopPadding,
                        PageContent.HomeStack.Padding.Right, PageContent.HomeStack.Padding.Bottom)
                    ).Commit(PageContent.HomeStack, "home-padding", 1000, (uint)msecs, Easing.SinInOut, (d, b) => { });
                }
            }
            else if (currentTopPadding != barHeight)
            {
                PageContent.HomeStack.Padding = new Thickness(PageContent.HomeStack.Padding.Left, barHeight,
                                                               PageContent.HomeStack.Padding.Right, PageContent.HomeStack.Padding.Bottom);
            }
        }

        public override bool ShowsNavigationBar => true;

        public override IPagePresenter PagePresenter
        {
            get
            {
                return base.PagePresenter;
            }
            set
            {
                // Worked out before the base setter stores the value. It is true only when the
                // presenter goes from null to non-null.
                var presenting = _pagePresenter == null && value != null;

                base.PagePresenter = value;

                if (presenting)
                {
                    ShowActivityIndicator(null);
                }
            }
        }

        protected override void HideAllContent()
        {
        }

        protected override void MakeContentVisible()
        {
        }

        protected override void PrepareContentToBeShown()
        {
        }

        /// <summary>
        /// A null account leaves the badge as it is. Reading LeftItem builds the button if it does
        /// not exist yet.
        /// </summary>
        protected override void HandleUserAccount(IUserInfo userAccount)
        {
            _userAccount = userAccount;
            if (_userAccount != null)
            {
                var stateButton = LeftItem as BadgedStateButton;
                if (stateButton != null)
                {
                    // The badge is cleared only when both flags are true; if either is false, it
                    // shows "!".
                    if (_userAccount.IsAccountVerified && _userAccount.IsProfileComplete)
                    {
                        stateButton.BadgeText = null;
                    }
                    else
                    {
                        stateButton.BadgeText = "!";
                    }
                }
            }
        }

        protected override void HandleUserLogout()
        {
            _userAccount = null;
            var stateButton = LeftItem as BadgedStateButton;
            if (stateButton != null)
            {
                stateButton.BadgeText = null;
            }
        }

        protected override void ShowActivityIndicator(Action onFinish)
        {
            // The overlay is presented only once a presenter exists, but the button is disabled
            // and faded out in either case.
            if (PagePresenter != null)
            {
                _activityView.PresentActivityViewInAbsoluteLayout(PageContent, onFinish);
            }

            var stateButton = LeftItem as BadgedStateButton;
            if (stateButton != null)
            {
                stateButton.Enabled = false;
                stateButton.FadeTo(0, 250);
            }
        }

        protected override void HideActivityIndicator(Action onFinish)
        {
            // Dismissal has no presenter check. The button is re-enabled and faded back in over
            // 250 ms.
            _activityView.DismissActivityView(onFinish);
            var stateButton = LeftItem as BadgedStateButton;
            if (stateButton != null)
            {
                stateButton.Enabled = true;
                stateButton.FadeTo(1, 250);
            }
        }

        protected override bool UseUpperCaseText()
        {
            return GetStylesheet().UpperCaseHeaderTitleText;
        }

        /// <summary>
        /// The badge is cleared after the base handling. Only a later HandleUserAccount call sets
        /// it again.
        /// </summary>
        public override void PageWillBeHidden()
        {
            base.PageWillBeHidden();
            var stateButton = LeftItem as BadgedStateButton;
            if (stateButton != null)
            {
                stateButton.BadgeText = null;
            }
        }
    }
}
