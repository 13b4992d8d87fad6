/*
 * Shows one event's details: a map of the event's first location when it has one, a directions
 * button, and an HTML body in a web view loaded from the event-detail API URL. The constructor
 * hides the content, shows a spinner and registers two JavaScript callbacks. `OnAppearing` calls
 * `LoadEvent` once, which adds the map and sets the web view's URI, so `Event` must be assigned
 * before the page first appears. When the first load finishes, the page's script is asked for its
 * height; the `CalculatedHeight` callback then dismisses the spinner, sizes the web view and fades
 * in the directions button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.Events
{
    public partial class HTMLEventDetailPage : GeneralNavigationPage, IEventDetailPage
    {
        public string EventID { get; set; }
        public Event Event { get; set; }

        /// <summary>
        /// Set when the first web load finishes; every later `LoadFinished` pops this page instead.
        /// </summary>
        private bool _completedInitialWebNavigation = false;

        protected ActivityView _activityView;
        /// <summary>
        /// Created lazily, so the constructor and the height callback share one spinner instance.
        /// </summary>
        protected ActivityView ActivityView
        {
            get
            {
                if (_activityView == null)
                {
                    _activityView = new ActivityView().FormatActivityView();
                }
                return _activityView;
            }
        }

        public HTMLEventDetailPage()
        {
            InitializeComponent();
            Title = AppResources.EventDetail;
            // Stack and button start invisible and are faded in once content has loaded and been
            // measured.
            Stack.Opacity = 0;
            DirectionsButton.Opacity = 0;

            PageContainer.BackgroundColor = TemplateFeatureEventsStylesheet.BackgroundColor;
            WebView.BackgroundColor = TemplateFeatureEventsStylesheet.BackgroundColor;
            WebView.ScrollingEnabled = false;

            var padding = Stack.Padding;
            // Bottom padding becomes at least the device's bottom screen inset: padding 10 with an
            // inset of 34 gives 34, and padding 40 with an inset of 34 keeps 40.
            padding.Bottom = Math.Max(padding.Bottom, App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Bottom);
            Stack.Padding = padding;


            // The page's script reports its content height as a string; a value that does not
            // parse is ignored. Sizing waits until the spinner has been dismissed on the main
            // thread.
            WebView.RegisterCallback("CalculatedHeight", str =>
            {
                double height = 0;
                if (!double.TryParse(str, out height))
                {
                    return;
                }

                Device.BeginInvokeOnMainThread(() => {
                    ActivityView.DismissActivityView(() =>
                    {
                        WebView.HeightRequest = height;
                        WebView.MinimumHeightRequest = height;
                        DirectionsButton.FadeTo(1);
                    });
                    
                    
                });
            });

            // A link tapped in the HTML arrives as a string; if it parses as a relative or
            // absolute URI, it opens in a separate web page.
            WebView.RegisterCallback("HandleClick", str => {
                Uri uri = null;
                if (Uri.TryCreate(str, UriKind.RelativeOrAbsolute, out uri))
                {
                    PresentUri(uri);
                }
            });

            WebView.LoadFinished += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Heights dont really work till after the webview is loaded
                    if (!_completedInitialWebNavigation)
                    {
                        // The script answers through the `CalculatedHeight` callback registered
                        // above.
                        WebView.CallJsFunction("updateNativeHeight");
                        _completedInitialWebNavigation = true;
                        Stack.FadeTo(1);

                    }else{
                        // Any navigation after the first load closes this page without animation.
                        NavigationManagerPage.PopPage(false);
                    }
                });
                
            };

            // The spinner overlays `PageContainer` until `CalculatedHeight` dismisses it.
            ActivityView.PresentActivityViewInAbsoluteLayout(PageContainer);
        }

        protected void PresentUri(Uri uri)
        {
            Device.BeginInvokeOnMainThread(() => {
                // Nothing is presented unless the factory's "WebPage" view implements both
                // `IPresentationStyle` and `IWebPagePresenter`.
                var webPageUnknown = ViewFactory.GetViewWithType("WebPage") as IPresentationStyle;
                if (webPageUnknown != null)
                {
                    var webPage = webPageUnknown as IWebPagePresenter;
                    if (webPage != null)
                    {
                        webPage.WebViewBackingColor = TemplateFeatureEventsStylesheet.BackgroundColor;
                        webPage.UrlString = uri.ToString();
                        NavigationManagerPage.PresentPage(webPageUnknown);
                    }
                }
            });
        }

        /// <summary>
        /// Does nothing when `Event` is null. With no locations, the button container is removed.
        /// Otherwise a 200-high map of the first location goes at the top of the stack and the
        /// directions button is wired to it. The event ID is appended to the detail URL with
        /// "&amp;".
        /// </summary>
        protected void LoadEvent()
        {
            if (Event != null)
            {
                if (Event.Locations == null || Event.Locations.Count == 0)
                {
                    Stack.Children.Remove(ButtonContainer);
                }
                else
                {
                    var mapView = new AddressMap();
                    mapView.HeightRequest = 200;
                    mapView.Address = Event.Locations[0];
                    mapView.VerticalOptions = LayoutOptions.Start;
                    Stack.Children.Insert(0, mapView);

                    DirectionsButton.ClickedHandler = () => { mapView.GetDirections(); };
                }


                 WebView.Uri = new Uri(ApiUrls.GetEventDetail() + "&eventID=" + Event.ID);

            }
        }

        /// <summary>
        /// Guards `LoadEvent` so that a second appearance, such as returning from a pushed web
        /// page, does not add another map or reload the web view.
        /// </summary>
        private bool _hasAppreared = false;
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (!_hasAppreared)
            {
                _hasAppreared = true;
                LoadEvent();
            }
        }

        /// <summary>
        /// Also runs the disappearing handling when the navigation manager hides this page.
        /// </summary>
        public override void PageWasHidden()
        {
            base.PageWasHidden();
            OnDisappearing();
        }

    }
}
