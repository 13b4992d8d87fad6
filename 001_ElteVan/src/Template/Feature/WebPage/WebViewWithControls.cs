/*
 * Combines a WebView with a bottom control bar inside an AbsoluteLayout; the bar holds a back
 * button and an optional open-in-browser button. Each child view is created lazily by its
 * property, and the constructor adds the web view and the control container. After each completed
 * navigation, the back button's opacity shows whether there is history. If ShouldShowControlBar
 * disagrees with the current bar state, the bar is animated in or out. LayoutChildren places both
 * children from _controlBarVisible, so that flag decides the resting layout and the animation only
 * drives the transition between states.
 */
using System;

using Autofac;

using Xamarin.Forms;


using ElteVan.GUI.Views;

using ElteVan.GUI.Helpers;

using ElteVan.GUI.Services.Contracts;
using ElteVan.Template.Feature.WebPage;

namespace ElteVan.Template.Feature.WebPage
{
    public class WebViewWithControls : AbsoluteLayout
    {
		/// <summary>
		/// Static and mutable: the first control container built adds the bottom screen inset, so
		/// every later instance sees the enlarged height, and later builds do not add it again.
		/// </summary>
		public static double ControlBarHeight = 41.0;

		private static bool _controlBarInsetApplied;

		/// <summary>
		/// Both visibility properties go through the lazily built buttons, so reading or setting
		/// them creates the button.
		/// </summary>
		public bool ShowBrowserButton
		{
			get { return this.BrowserButton.IsVisible; }
			set { this.BrowserButton.IsVisible = value; }
		}

		public bool ShowBackButton
		{
			get { return this.BackButton.IsVisible; }
			set { this.BackButton.IsVisible = value; }
		}

		private WebView _webView;
		private ActivityView _activityView;
		private StackLayout _controlsContainer;
		private BadgedStateButton _backButton = null;
		private BadgedStateButton _browserButton = null;

        /// <summary>
        /// Set by the completion callback given to PresentActivityViewInAbsoluteLayout. Once it is
        /// set, later navigations no longer show the activity view.
        /// </summary>
        private bool _hasLoaded;
		/// <summary>
		/// Starts false, so the bar is first laid out just below the visible area until a
		/// navigation decides to show it.
		/// </summary>
		private bool _controlBarVisible;

		public WebViewWithControls ()
		{
			// These setters run before ControlsContainer is built, so both buttons already exist
			// when the container adds them.
			this.ShowBackButton = true;
			this.ShowBrowserButton = false;

			this.Children.Add (this.WebView);
			this.Children.Add (this.ControlsContainer);
		}

		/// <summary>
		/// Example: with the browser button hidden and the back button shown, the result equals
		/// CanGoBack, so the bar appears only once there is history.
		/// </summary>
		public bool ShouldShowControlBar()
		{
			if (this.ShowBrowserButton)
			{
				return true;
			}
			else if (this.WebView.CanGoBack && this.ShowBackButton)
			{
				return true;
			}
			return false;
		}

		private ActivityView ActivityView
		{
			get
			{
				if (_activityView == null)
				{
					_activityView = new ActivityView ().FormatActivityView ();
				}
				return _activityView;
			}
		}

		public WebView WebView
		{
			get
			{
                if (_webView == null)
                {
					_webView = new WebView ();
					WebView.Navigating += (object sender, WebNavigatingEventArgs e) => {

						// Only navigations that start before _hasLoaded is set bring up the
						// activity view.
						if(_hasLoaded) return;
						this.ActivityView.PresentActivityViewInAbsoluteLayout(this, () => {
							this._hasLoaded = true;
						});
					};
                    WebView.Navigated += (object sender, WebNavigatedEventArgs e) => {
                        
						// Dismisses the activity view first, then updates the back button and the
						// bar on the main thread.
						this.ActivityView.DismissActivityView(null);

						App.LoggerService.WriteMessage(this.WebView.CanGoBack? "CAN GO BACK": "NO WHERE TO GO");
						
						Device.BeginInvokeOnMainThread (() => {

							if(this.WebView.CanGoBack)
							{
								// The button stays visible either way: opacity 0.25 only dims it
								// when there is no history, and its click handler checks CanGoBack
								// itself.
								this.BackButton.FadeTo(1.0, 250);
							}
							else
							{
								this.BackButton.FadeTo(0.25, 250);
							}

							if(this._controlBarVisible != this.ShouldShowControlBar())
							{
								Animation animation = null;

								// When hiding, as time runs from 0 to 1 the web view grows to the
								// full height and the bar slides down. With Height 600 and
								// ControlBarHeight 41, at time 0.5 both the web view's height and
								// the bar's top are 579.5.
								if(this._controlBarVisible)
								{
									animation = new Animation((time) => {
										this.WebView.Layout(new Rectangle(0.0, 0.0, this.Width, this.Height - (1.0 - time) * WebViewWithControls.ControlBarHeight));
										this.ControlsContainer.Layout(new Rectangle(0.0, this.Height - ((1.0 - time) * WebViewWithControls.ControlBarHeight), this.Width, WebViewWithControls.ControlBarHeight));
									}, 0.0, 1.0);
								}
								else
								{
									// When showing, the movement is reversed: at time 1 the web
									// view is Height minus ControlBarHeight tall and the bar sits
									// flush with the bottom.
									animation = new Animation((time) => {
										this.WebView.Layout(new Rectangle(0.0, 0.0, this.Width, this.Height - time * WebViewWithControls.ControlBarHeight));
										this.ControlsContainer.Layout(new Rectangle(0.0, this.Height - (time * WebViewWithControls.ControlBarHeight), this.Width, WebViewWithControls.ControlBarHeight));
									}, 0.0, 1.0);
								}

								// Runs at 1000 steps over 250 ms; the flag is set to the target state
								// in the finished callback whether or not the animation succeeded, and
								// ForceLayout then reapplies the final bounds through LayoutChildren.
								bool targetVisible = !this._controlBarVisible;
								animation.Commit(this, "ControlAnimation", 1000, 250, Easing.SinInOut, (time, success) => {
									this._controlBarVisible = targetVisible; 
									this.ForceLayout();
								}, null);
							}
						});
					};
                }
                return _webView;
			}
		}

		private StackLayout ControlsContainer
		{
			get
			{
				if (this._controlsContainer == null)
				{
					var stylesheet = new TemplateFeatureWebPageStylesheet();
					var window = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();

					// The first container adds window.Bottom to its height before the static is
					// raised, and later containers read the already-raised value. Both therefore
					// end at base plus inset: base 41 with inset 34 gives 75 either way.
					this._controlsContainer = new StackLayout
					{
						Spacing = 0.0,
						Orientation = StackOrientation.Vertical,
						HeightRequest = WebViewWithControls.ControlBarHeight + (_controlBarInsetApplied ? 0.0 : window.Bottom),
						BackgroundColor = stylesheet.ContentBarColor
					};

					if (!_controlBarInsetApplied)
					{
						ControlBarHeight += window.Bottom;
						_controlBarInsetApplied = true;
					}

					// The bottom padding equal to the inset keeps the separator and buttons in the
					// upper part of the enlarged height.
					this._controlsContainer.Padding = new Thickness (0.0, 0.0, 0.0, window.Bottom);

					this._controlsContainer.Children.Add (new BoxView {
						BackgroundColor = AppStylesheet.SeparatorColor,
						HeightRequest = 1.0
					});

					var subControlBar = new StackLayout{
						Orientation = StackOrientation.Horizontal,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						Spacing = 0.0
					};

					subControlBar.Children.Add (this.BackButton);

					// The transparent spacer expands to push the browser button to the far end of
					// the row.
					subControlBar.Children.Add (new BoxView {
						BackgroundColor = Color.Transparent,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.FillAndExpand
					});

					subControlBar.Children.Add (this.BrowserButton);

					this._controlsContainer.Children.Add (subControlBar);
				}
				return this._controlsContainer;
			}
		}

		private BadgedStateButton BackButton
		{
			get
			{
				if (this._backButton == null)
				{
					this._backButton = new BadgedStateButton();
					this._backButton.DepressedBackgroundColor = Color.Transparent;
					this._backButton.DisabledBackgroundColor = Color.Transparent;
					this._backButton.WidthRequest = WebViewWithControls.ControlBarHeight - 1;
					this._backButton.HeightRequest = WebViewWithControls.ControlBarHeight - 1;
					this._backButton.GetBadge().IsVisible = false;
					this._backButton.ContentView = new StateImage
					{
						StandardImageSource = ImageSource.FromFile ("webback.png")
					};
                    // Because of the CanGoBack guard, tapping the dimmed button has no effect.
                    this._backButton.ClickedHandler = () => {
                        if (this.WebView.CanGoBack) {
							this.WebView.GoBack ();
						}
                    };
				}
				return this._backButton;
			}
		}

		private BadgedStateButton BrowserButton
		{
			get
			{
				if (this._browserButton == null)
				{
					this._browserButton = new BadgedStateButton ();
					this._browserButton.DepressedBackgroundColor = Color.Transparent;
					this._browserButton.WidthRequest = WebViewWithControls.ControlBarHeight - 1;
					this._browserButton.HeightRequest = WebViewWithControls.ControlBarHeight - 1;
					this._browserButton.GetBadge ().IsVisible = false;
					this._browserButton.ContentView = new StateImage {
						StandardImageSource = ImageSource.FromFile ("browser.png")
					};
                    this._browserButton.ClickedHandler = () => {
                        // Only a URL source can be opened outside the app; with an HTML or other
                        // source, a tap does nothing.
                        var source = this.WebView.Source as UrlWebViewSource;
                        if (source != null)
                        {
                            Device.OpenUri(new Uri(source.Url));
                        }
                    };
                }
				return this._browserButton;
			}
		}

        /// <summary>
        /// When the bar is shown, it takes the bottom ControlBarHeight and the web view shrinks to
        /// match. When it is hidden, the web view gets the full height and the bar is placed just
        /// below the bottom edge, at y equal to height.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren (x, y, width, height);

			if(this._controlBarVisible)
			{
				AbsoluteLayout.SetLayoutBounds (this.WebView, new Rectangle (0.0, 0.0, width, height - WebViewWithControls.ControlBarHeight));
				AbsoluteLayout.SetLayoutBounds (this.ControlsContainer, new Rectangle (0.0, height - WebViewWithControls.ControlBarHeight, width, WebViewWithControls.ControlBarHeight));
			}
			else
			{
				AbsoluteLayout.SetLayoutBounds (this.WebView, new Rectangle (0.0, 0.0, width, height));
				AbsoluteLayout.SetLayoutBounds (this.ControlsContainer, new Rectangle (0.0, height, width, WebViewWithControls.ControlBarHeight));
			}
        }
    }
}
