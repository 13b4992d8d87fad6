/*
 * Shows recent activity as a modal page that requires authentication, and its list reloads its
 * first page each time the page appears. Modal and navigation hosts both get the same Container
 * view. When a navigation bar is shown, the top padding of that Container moves to the bar height,
 * either at once or animated.
 */
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.Activity
{
    public partial class ActivityPage : ContentPage, INavigationPage, IPageAppearing, IPresentationStyle, IModalPage, IAuthPage
    {
        public ActivityPage()
        {
            InitializeComponent();

            this.Title = AppResources.RecentActivity;
            
        }

        protected override void OnAppearing() {
            base.OnAppearing();

            // Runs on every appearance, including the call from PageWasShown, so each showing
            // restarts the list at its first page.
            ActivityListView.LoadFirstPage();
        }

        #region IModalPage

        public PresentationStyle PreferredPresentationStyle {
            get {
                return PresentationStyle.Modal;
            }
        }

        public bool ShouldPresent(IModalPresenter presenter) {
            return true;
        }

        public async Task<bool> ShouldDismiss(IModalPresenter presenter) {
            return true;
        }

        public View ModalContent {
            get {
                // Container is the view a modal presenter embeds, and NavPageContent returns the
                // same view.
                return this.Container;
            }
        }

        public IModalPresenter PresentingPage { get; set; }

        public bool ShowCloseButton {
            get {
                return true;
            }
        }
        #endregion

        #region INavigatedPageChild

        public View NavPageContent {
            get {
                return Container;
            }
        }

        public bool ShowsNavigationBar {
            get {
                return true;
            }
        }

        public NavigationManagerPage NavigationManagerPage { get; set; }

        public void LayoutForNavigationBar(double barHeight, bool animate, double msecs) {

            // Top padding is read once, so each animation frame interpolates from this starting
            // value and not from the padding the previous frame left.
            var currentTopPadding = Container.Padding.Top;
            if (animate) {
                if (currentTopPadding != barHeight) {
                    // time runs from 0 to 1: with a start of 0 and a bar height of 64, time 0.5
                    // gives a top padding of 32.
                    var animation = new Animation((double time) => {
                        Container.Padding = new Thickness(Container.Padding.Left, ((barHeight - currentTopPadding) * time) + currentTopPadding, Container.Padding.Right, Container.Padding.Bottom);
                    });
                    // The animation runs on Container under the name "activity-padding" for msecs
                    // milliseconds with sine easing.
                    animation.Commit(Container, "activity-padding", 1000, (uint)msecs, Easing.SinInOut);
                }
            }
            else {
                // Without animation the bar height becomes the top padding at once, and left,
                // right and bottom padding are kept.
                Container.Padding = new Thickness(Container.Padding.Left, barHeight, Container.Padding.Right, Container.Padding.Bottom);
            }
        }

        #endregion

        #region IPageAppearing

        public void PageWillBeShown() { }

        public void PageWasShown() 	{
            // Showing the page goes through OnAppearing, so the list loads its first page.
            OnAppearing();
        }

        public void PageWillBeHidden() { }

        public void PageWasHidden() { }

        #endregion

        #region INavigationPage

        private NavigationButton _backButton;
        public View LeftItem {
            get {
                if (_backButton == null) {
                    // Built on first access and cached, so NavigationManagerPage needs to be set
                    // before LeftItem is first read.
                    _backButton = NavigationHelper.FormattedBackButtonForNavigationManagerPage(NavigationManagerPage);
                }
                return _backButton;
            }
        }

        private Label _titleLabel;
        public View CenterItem {
            get {
                if (_titleLabel == null) {
                    // Also cached, so the label keeps the Title that was set when it was first
                    // read.
                    _titleLabel = NavigationHelper.FormattedTitleForNavigationManagerPage(Title);
                }
                return _titleLabel;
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

        #endregion

        #region IAuthPage

        public bool PageRequiresAuth { 
            get {
                return true; 
            }
        }

        #endregion
    }
}
