/*
 * Shows the ways-to-earn web content inside the app's own navigation manager, either pushed or,
 * through WaysToEarnModalPage, presented modally. The XAML-created WebView loads
 * ApiUrls.WaysToEarn() each time the page appears, including when the manager calls PageWasShown.
 * A spinner covers the container until a load finishes, and then the view fades in. The page
 * supplies its own bar items, pads its container under the navigation bar, and never blocks
 * presenting or dismissing. A static serializer caches the background color key read from
 * TemplateFeatureWaysToEarnStylesheet.json.
 */
using System;
using System.Threading.Tasks;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using ElteVan.Template.Feature.Inbox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.WaysToEarn
{
	public partial class WaysToEarnPage : ContentPage , IPresentationStyle, INavigationPage, IPageAppearing, IAuthPage, IModalPage
	{
		private NavigationButton _backButton;
		private Label _titleLabel;

		public WaysToEarnPage()
		{
			
			// Must run first: WebView and Container come from the XAML and are used in the lines
			// below.
			InitializeComponent ();
			Title = AppResources.WaysToEarnPoints;

			WebView.WebViewBackingColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");

			var activityView = ActivityViewHelper.FormatActivityView(new ActivityView());
			activityView.PresentActivityViewInAbsoluteLayout(Container);

			// Dismissal and fade are marshalled to the main thread, and the 250 ms fade starts
			// only once the spinner has been dismissed.
			WebView.LoadFinished += (object sender, EventArgs e) => {
				Device.BeginInvokeOnMainThread(() =>{
					activityView.DismissActivityView(()=>{
						WebView.FadeTo(1.0, 250, Easing.Linear);
					});
				});
			};
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			WebView.Uri = ApiUrls.WaysToEarn();
		}

		public virtual PresentationStyle PreferredPresentationStyle {
			get {
				return PresentationStyle.Navigation;
			}
		}

		// Modal Page interface

		public bool ShouldPresent (IModalPresenter presenter)
		{
			return true;
		}

		public View ModalContent {
			get {
				return Container as View;
			}
		}

		public IModalPresenter PresentingPage {
			get;
			set;
		}

		public bool ShowCloseButton {
			get {
				return true;
			}
		}


		public async Task<bool> ShouldDismiss (IModalPresenter presenter)
		{
			return true;
		}

		// Navigation Page interface

		public View NavPageContent {
			get {
				return Container as View;
			}
		}

		// Navigation Manager Specific

		public bool ShowsNavigationBar {
			get {
				return true;
			}
		}

		/// <summary>
		/// Keep track of the nav manager state for use in the back button
		/// </summary>
		public NavigationManagerPage NavigationManagerPage {
			get;
			set;
		}

		public void LayoutForNavigationBar(double barHeight, bool animate, double msecs)
		{
			double currentTopPadding = Container.Padding.Top;
			if (animate)
			{
				if (currentTopPadding != barHeight)
				{
					// Interpolates the top padding from its starting value to barHeight while
					// keeping the other sides; e.g. from 0 to 44, time 0.5 gives 22.
					var layoutLocationAnimation = new Animation(time => Container.Padding = new Thickness(Container.Padding.Left, ((barHeight - currentTopPadding) * time) + currentTopPadding, Container.Padding.Right, Container.Padding.Bottom));
					// The duration comes from msecs, passed as the length. The rate stays at the
					// default frame interval of 16.
					layoutLocationAnimation.Commit(Container, "locations-padding", length: (uint)msecs, rate: 16, easing: Easing.SinInOut, finished: (d, b) => { });
				}
			} else
			{
				// Without animation the top padding jumps straight to the bar height.
				Container.Padding = new Thickness(Container.Padding.Left, barHeight, Container.Padding.Right, Container.Padding.Bottom);
			}
		}

		public void PageWillBeShown()
		{
		}

		public void PageWasShown()
		{
			// The navigation manager's show and hide callbacks are routed into the normal page
			// lifecycle, so each show sets the web view's Uri again.
			OnAppearing();
		}

		public void PageWillBeHidden()
		{
		}

		public void PageWasHidden()
		{
			OnDisappearing();
		}

		public View LeftItem {
			get {
				if (_backButton == null) {
					// Created once for the NavigationManagerPage set at that moment; setting that
					// property later does not rebuild the button.
					_backButton = NavigationHelper.FormattedBackButtonForNavigationManagerPage (NavigationManagerPage);
				}
				return _backButton as View;
			}
		}

		public View CenterItem {
			get {
				if (_titleLabel == null) {
					_titleLabel = NavigationHelper.FormattedTitleForNavigationManagerPage(Title);
				}
				return _titleLabel as View;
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

		public bool PageRequiresAuth {
			get {
				// Unlike the inbox pages, this page can be shown without signing in.
				return false;
			}
		}
	}

	public class WaysToEarnModalPage : WaysToEarnPage
	{
		public override PresentationStyle PreferredPresentationStyle {
			get {
				return PresentationStyle.Modal;
			}
		}
	}

	public static class TemplateFeatureWaysToEarnStylesheet
	{
		public static Color BackgroundColor {
			get {
				return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
			}
		}
	}

	public class TemplateStyleSerializer
	{
		/// <summary>
		/// Static cache shared by every caller, loaded once on first use of SharedSerializer; this
		/// class is separate from the inbox TemplateStyleSerializer of the same name.
		/// </summary>
		public static TemplateStyleSerializer _serializer;

		public static TemplateStyleSerializer SharedSerializer {
			get {
				if (_serializer == null)
				{
					var resource = new ResourceReader("TemplateFeatureWaysToEarnStylesheet.json");
					_serializer = resource.ReadJsonAs<TemplateStyleSerializer>();
				}
				return _serializer;
			}
		}

		public string BackgroundColor { get; set; }
	}
}
