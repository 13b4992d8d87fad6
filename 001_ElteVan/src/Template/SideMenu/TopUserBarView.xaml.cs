/*
 * Shows a header bar holding a user button whose label and badge reflect the bound user, with a
 * separator line along the bottom. Tapping the button opens an edit-profile page when the account
 * has credentials; otherwise it sends a logout message and opens the login page, both through
 * PagePresenter. The Stylesheet setter applies colors, fonts and a height that includes the top
 * screen inset. LayoutChildren reads Stylesheet directly, so it must be set before the view is
 * laid out. OnBindingContextChanged and the Stylesheet setter both rewrite the label text, and
 * either order gives the same casing.
 */
using System;
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Views;
using Autofac;
using ElteVan.Domain.DTO.Users;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;

namespace ElteVan.Template.SideMenu
{
	public partial class TopUserBarView : ContentView
	{
		private TemplateSideMenuStylesheet _stylesheet;

		public TopUserBarView()
		{
            InitializeComponent();

            this.UserButtonImage.BadgeText = null;
            this.UserButtonImage.CenterBadgeOnCorner = true;

            this.UserButtonImage.GetStateImage().StandardImageSource = ImageSource.FromFile("user.png");

            this.UserLabel.Text = AppResources.LoginVerb;

            this.UserButton.ClickedHandler = () =>
                {
                    // Taps do nothing until a PagePresenter is assigned.
                    if (this.PagePresenter != null)
                    {
                        var userSrv = App.Container.Resolve<IUserAccountServiceV2>();
                        if (userSrv.UserHasCredentials())
                        {
                            // this is now the Profile Button..duh.
                            App.Tracker.RecordEvent(
                                TrackingCategory,
                                ElteVan.GUI.Models.AnalyticsActions.Tapped,
                                "EditProfileButton",
                                0);
                            // A page that is not an IPresentationStyle is not shown, and nothing
                            // else happens.
                            var viewModel = ViewFactory.GetViewWithType("EditProfilePage") as IPresentationStyle;
                            if (viewModel != null)
                            {
                                this.PagePresenter.PresentPage(viewModel);
                            }
                        }
                        else
                        {
                            // The logout message is sent only when a login page can be built, just
                            // before that page is presented.
                            var viewModel = ViewFactory.GetViewWithType("LoginPage") as IPresentationStyle;
                            if (viewModel != null)
                            {
                                // early logout
                                MessagingCenter.Send((object)this, Domain.Constants.LogoutMessage);
                                this.PagePresenter.PresentPage(viewModel);
                            }
                        }
                    }

                };
		}

        public IPagePresenter PagePresenter
        {
            get;
            set;
        }


		public TemplateSideMenuStylesheet Stylesheet
		{
            get { return _stylesheet; }
			set
			{
                _stylesheet = value;

                // A null Stylesheet is stored but changes nothing on screen.
                if (_stylesheet != null)
                {
                    // Extra height for the top screen inset keeps the bar content below it;
                    // LayoutChildren subtracts the same inset again.
                    this.HeightRequest = _stylesheet.UserBarHeight + App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Top;

                    this.BackgroundColor = _stylesheet.UserBarBackgroundColor;

                    UserButtonStack.Spacing = _stylesheet.UserBarSpacing;

                    this.UserLabel.FontFamily = _stylesheet.UserBarFont;
                    this.UserLabel.FontAttributes = _stylesheet.UserBarFontAttributes;
                    this.UserLabel.StandardColor = _stylesheet.UserBarFontColor;
                    this.UserLabel.DepressedColor = _stylesheet.UserBarFontDepressedColor;
                    this.UserLabel.FontSize = _stylesheet.UserBarFontSize;

                    this.Separator.BackgroundColor = _stylesheet.UserBarSeparatorColor;

                    this.UserButtonImage.GetBadge().IsVisible = true;
                    this.UserButtonImage.GetBadge().GetLabel().FontFamily = _stylesheet.BadgeFont;
                    this.UserButtonImage.GetBadge().GetLabel().FontAttributes = _stylesheet.BadgeFontAttributes;
                    this.UserButtonImage.GetBadge().GetLabel().FontSize = _stylesheet.BadgeFontSize;
                    this.UserButtonImage.GetBadge().GetLabel().TextColor = _stylesheet.BadgeFontColor;
                    this.UserButtonImage.GetBadge().BadgeColor = _stylesheet.BadgeColor;
                    
                    // Re-cases the text already shown, so a title set earlier by
                    // OnBindingContextChanged is upper-cased once the Stylesheet arrives.
                    this.UserLabel.Text = _stylesheet.UpperCaseHeaderTitleText ? this.UserLabel.Text.ToUpper() : this.UserLabel.Text;
                }
			}
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

            string title = AppResources.LoginVerb;

            if (this.BindingContext != null)
            {
                var user = this.BindingContext as IUserInfo;
                if (user != null)
                    title = user.DisplayName;
                
                // The "!" badge appears only for a user who is unverified or has an incomplete
                // profile. A context that is not an IUserInfo also clears it and keeps the login
                // title.
                if (user == null || (user.IsAccountVerified && user.IsProfileComplete))
                {
                    UserButtonImage.BadgeText = null;
                }
                else
                {
                    UserButtonImage.BadgeText = "!";
                }
            }
            else
            {
                UserButtonImage.BadgeText = null;
            }

            // Without a Stylesheet the title is kept as is; the Stylesheet setter re-cases it
            // when it arrives.
            UserLabel.Text = _stylesheet != null && _stylesheet.UpperCaseHeaderTitleText ? title.ToUpper() : title;
		}

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // assume same height as width
            var thick = this.Stylesheet.UserBarMargin;
            var imgWidth = this.Stylesheet.UserBarImageSize;

            // Space for the label is the height without margins and the top inset, and the width
            // without margins, spacing and the image. With height 100, a top inset of 44 and
            // margins of 8 top and bottom, maxHeight is 40.
            var maxHeight = height - thick.Top - thick.Bottom - App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Top;
            var maxWidth = width - thick.Left - thick.Right - this.Stylesheet.UserBarSpacing - imgWidth;
            var labelSize = UserLabel.Measure(maxWidth, maxHeight);
            var labelWidth = labelSize.Request.Width > maxWidth ? maxWidth : labelSize.Request.Width;

            UserButtonImage.WidthRequest = imgWidth;
            UserButtonImage.MinimumWidthRequest = imgWidth;
            UserButtonImage.HeightRequest = imgWidth;
            UserButtonImage.MinimumHeightRequest = imgWidth;

            UserButton.WidthRequest = labelWidth + imgWidth + UserButtonStack.Spacing;
            UserButton.HeightRequest = imgWidth; // assume same width

            var x1 = thick.Left;
            // Centers the button in the space below the inset: an image size of 30 in that example
            // gives y = (40 - 30) / 2 + 8 + 44 = 57.
            var y1 = (maxHeight - UserButton.HeightRequest) / 2 + thick.Top + App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Top;

            AbsoluteLayout.SetLayoutBounds(UserButton, new Rectangle(x1, y1, UserButton.WidthRequest, imgWidth));

            x1 = 0;
            // The separator spans the full width and sits flush with the bottom edge, using its
            // own HeightRequest.
            y1 = height - Separator.HeightRequest;
            AbsoluteLayout.SetLayoutBounds(Separator, new Rectangle(x1, y1, width, Separator.HeightRequest));
        }

        /// <summary>
        /// Analytics category recorded with the profile-button tap event.
        /// </summary>
        public readonly static string TrackingCategory = "Homepage";
	}
}
