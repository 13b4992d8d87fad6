/*
 * Shows a hybrid web view inside the app's own navigation bar. The web view stays transparent
 * behind an activity indicator until its page finishes loading, then fades in over 250 ms. Script
 * errors arrive as JSON through the "Error" callback. Depending on the error code, they are
 * rebroadcast on MessagingCenter as an API error, close the page, show an alert, or a combination
 * of these. The page also supplies its bar items and shifts its content below the bar.
 */
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.Mobile.Localization;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.GUI.Views
{
	public partial class WebNavigationPage : ContentPage, INavigationPage, IPageAppearing, IPresentationStyle
	{
		private ActivityView _activityView;
		private NavigationButton _backButton;
		private Label _titleLabel;

		public WebNavigationPage ()
		{
			InitializeComponent ();

			WebView.Opacity = 0;

			ActivityView.PresentActivityViewInAbsoluteLayout(Container);
			Container.BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor");
			WebView.WebViewBackingColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor");

			WebView.LoadFinished += (sender, e) => {
				ActivityView.DismissActivityView(() => WebView.FadeTo(1, 250));
			};

			// The callback logs the raw text first, then moves parsing and all UI work to the main
			// thread. Codes other than 401, 403, 105 and 2 are only logged.
			WebView.RegisterCallback ("Error", (str) => {
				App.LoggerService.WriteMessage ("Error occured while getting message details:\n" + str);

				Device.BeginInvokeOnMainThread (() => {
					var error = JsonConvert.DeserializeObject<WebError> (str);
					var response = new Domain.DTO.Core.Response.V0.DomainResponse {
						Code = Domain.DTO.Core.Response.V0.DomainResponseCode.Error,
						ErrorCode = error.ErrorCode,
						Message = error.ErrorMessage
					};

					if (error.ErrorCode == 401) {
						MessagingCenter.Send<object, Domain.DTO.Core.Response.V0.DomainResponse> (
							this, Domain.Constants.APIError, response); 

					} else if (error.ErrorCode == 403) {
						MessagingCenter.Send<object, Domain.DTO.Core.Response.V0.DomainResponse> (
							this, Domain.Constants.APIError, response); 
						NavigationManagerPage.PopPage (animated: true); 
					} else if (error.ErrorCode == 105) {
						NavigationManagerPage.PopPage (animated: true);
						App.AlertPresenter.DisplayAlert (
							AppResources.ErrorTitle, response.Message, AppResources.Ok);
					} else if (error.ErrorCode == 2) {
						NavigationManagerPage.PopPage (animated: true);

						MessagingCenter.Send<object, Domain.DTO.Core.Response.V0.DomainResponse> (
							this, Domain.Constants.APIError, response); 
					}
				});
			});
		}

		public HybridWebViewCustom GetWebView() {
			return WebView;
		}

		protected ActivityView ActivityView {
			get {
				if (_activityView == null) {
					_activityView = new ActivityView ().FormatActivityView ();
				}

				return _activityView;
			}
		}

		#region INavigationPage implementation

		public NavigationManagerPage NavigationManagerPage { get;set; }

		public bool ShowsNavigationBar {
			get { return true; }
		}

		public View NavPageContent {
			get { return Container; }
		}

		public virtual View LeftItem {
			get {
				if(_backButton == null) {
					// Built once from whichever NavigationManagerPage is assigned at first read;
					// reassigning the property later does not rebuild it.
					_backButton = NavigationManagerPage.FormattedBackButtonForNavigationManagerPage ();
				}

				return _backButton;
			}
		}

		public virtual View CenterItem {
			get {
				if(_titleLabel == null) {
					// Made from Title at first read, so later Title changes do not reach the bar.
					_titleLabel = Title.FormattedTitleForNavigationManagerPage ();
				}

				return _titleLabel;
			}
		}

		public virtual View RightItem {
			get {
				return null;
			}
		}

		public virtual Color? NavigationBarColor {
			get {
				return null;
			}
		}

		public virtual void LayoutForNavigationBar(double barHeight, bool animate, double msecs) {
			// Animates the container's top padding from its current value to the bar height, for
			// example from 0 to 64, passing 32 halfway. If the padding already equals the bar
			// height, nothing runs; without animation, the padding is set at once.
			var currentTopPadding = Container.Padding.Top;

			if (animate) {
				if (currentTopPadding != barHeight) {
					new Animation (time => {
						Container.Padding = new Thickness (Container.Padding.Left, 
							(barHeight - currentTopPadding) * time + currentTopPadding, 
							Container.Padding.Right, 
							Container.Padding.Bottom);
					}, 
						0.0, 1.0, Easing.Linear
					).Commit (Container, "message-detail-padding", 
						rate: 1000,  // Milliseconds
						length: (uint)msecs,
						easing: Easing.SinInOut,
						finished: (d, b) => {
						} 
					);
				}
			} else {
				Container.Padding = new Thickness (Container.Padding.Left, barHeight, 
					Container.Padding.Right, Container.Padding.Bottom);
			}
		}

		public virtual void PageWillBeShown()
		{
		}

		public virtual void PageWasShown()
		{
			// Runs the page's own appearing hook when the navigation manager reports that the page
			// is shown.
			OnAppearing ();
		}

		public virtual void PageWillBeHidden()
		{
		}

		public virtual void PageWasHidden()
		{
		}

		#endregion
		#region IPresentationStyle implementation

		public PresentationStyle PreferredPresentationStyle {
			get { return PresentationStyle.Navigation; }
		}

		#endregion
	}
}
