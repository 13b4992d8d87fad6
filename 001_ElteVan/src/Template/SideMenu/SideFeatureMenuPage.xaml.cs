/*
 * SideFeatureMenuView is the drawer content opened from the side menu. It places a user bar at the
 * top and, below it, the content of a "MorePage" feature menu that ViewFactory creates lazily.
 * Drawer lifecycle calls (will/was shown and hidden) are forwarded to that feature menu. Setting
 * PagePresenter passes the presenter on to the user bar and to the menu. Layout gives the user bar
 * its requested height across the full width and gives the rest of the height to the menu
 * container.
 */
using ElteVan.Domain;
using ElteVan.GUI;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.SideMenu
{
    public partial class SideFeatureMenuView : AbsoluteLayout, IDrawerPage
    {
        IDrawerPage _featureMenu;
        IPagePresenter _pagePresenter;

        public SideFeatureMenuView()
        {
            InitializeComponent();
            // Reading FeatureMenu here creates the menu during construction, before any presenter
            // has been set. At that point the menu receives a null PagePresenter.
            FeatureMenuContainer.Children.Add(FeatureMenu.Content);
            UserBar.Stylesheet = new TemplateSideMenuStylesheet();
        }

        public TopUserBarView GetTopUserBar()
        {
            return UserBar;
        }

        public IDrawerPage FeatureMenu
        {
            get
            {
                if (_featureMenu == null)
                {
                    _featureMenu = ViewFactory.GetViewWithType("MorePage") as IDrawerPage;
                    _featureMenu.PagePresenter = PagePresenter;
                }
                return _featureMenu;
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // With a height of 800 and a user bar HeightRequest of 60, the bar covers y 0 to 60.
            // The container starts at y 60 and gets the remaining 740.
            SetLayoutBounds(UserBar, new Rectangle(0, 0, width, UserBar.HeightRequest));
            SetLayoutBounds(FeatureMenuContainer, new Rectangle(0, UserBar.HeightRequest, width, height - UserBar.HeightRequest));

            if (_featureMenu != null)
            {
                // Once the menu exists, its content's bounds inside the container are set again on
                // each layout pass.
                SetLayoutBounds(FeatureMenu.Content, new Rectangle(0, 0, 1, 1));
            }
        }

        public View Content => this;

        public void PageWillBeShown()
        {
            FeatureMenu.PageWillBeShown();
        }

        public void PageWasShown()
        {
            FeatureMenu.PageWasShown();
        }

        public void PageWillBeHidden()
        {
            FeatureMenu.PageWillBeHidden();
        }

        public void PageWasHidden()
        {
            FeatureMenu.PageWasHidden();
        }

        public IPagePresenter PagePresenter
        { 
            get
            {
                return _pagePresenter;
            }
            set
            { 
                // An existing menu gets the new presenter here. A menu created later copies the
                // current value in the FeatureMenu getter.
                _pagePresenter = value;
                UserBar.PagePresenter = _pagePresenter;
                if (_featureMenu != null)
                {
                    _featureMenu.PagePresenter = value;
                }
            }
        }
    }
}
