/*
 * Builds the "more" menu page and its styling. TemplateStyleSerializer loads raw style values once
 * from the TemplateFeatureMenuStylesheet.json resource, and TemplateFeatureMenuStylesheet turns
 * those values into colors, fonts and sizes through AppStylesheet. MorePage shows an activity view
 * and then fills its list with action cell models from GUIContentService each time it appears.
 * MorePageCellTemplateSelector picks a footer, header or action cell for each item. Taps on list
 * items are routed to HandleAction, which presents pages, opens web content, changes notification
 * settings or signs the user out. SectionHeaderCell and SectionHeaderView draw a header label that
 * sits on a thin divider stripe, placed by hand in LayoutChildren.
 */
using System;
using Autofac;
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Models;
using ElteVan.GUI.Contracts;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Views;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.Core.Response.V0;

namespace ElteVan.Template.Feature.Menu
{
    /// <summary>
    /// Every property re-reads the shared serializer and converts its raw value on each access, so
    /// nothing is cached here except the serializer itself.
    /// </summary>
    public static class TemplateFeatureMenuStylesheet
    {
        public static Color BackgroundColor =>
            AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
        public static double HeaderFontSize => TemplateStyleSerializer.SharedSerializer.HeaderFontSize;
        public static double HeaderHeight => TemplateStyleSerializer.SharedSerializer.HeaderHeight;
        public static Color HeaderFontColor =>
            AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderFontColor);

        public static Color HeaderDividerColor =>
            AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderDividerColor);

        public static string HeaderFont =>
            AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.HeaderFont);
        /// <summary>
        /// Reads the same HeaderFont key as HeaderFont, but resolves it to FontAttributes instead
        /// of a family name.
        /// </summary>
        public static FontAttributes HeaderFontAttribute =>
            AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.HeaderFont);
        public static Color ActionFontColor =>
            AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.ActionFontColor);
        public static double ActionFontSize => TemplateStyleSerializer.SharedSerializer.ActionFontSize;
        public static string ActionFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.ActionFont);
        public static FontAttributes ActionFontAttribute =>
            AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.ActionFont);
        /// <summary>
        /// The enum name of ActionFontAttribute, such as "Bold", or "None" when no attribute is
        /// set.
        /// </summary>
        public static string ActionFontAttributeString => ActionFontAttribute.ToString();
        public static Color SwitchColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SwitchColor);
        public static Color IconColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.IconColor);
        public static double CellHeight => TemplateStyleSerializer.SharedSerializer.CellHeight;

        /// <summary>
        /// A new Thickness is parsed on every read. Four values map to left, top, right, bottom, so
        /// this is 20 left and right and 5 top and bottom.
        /// </summary>
        public static Thickness CellMargin =>
            (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("20, 5, 20, 5");
        /// <summary>
        /// Same 20/5 values as CellMargin. SectionHeaderView.LayoutChildren reads it to place the
        /// label and stripe.
        /// </summary>
        public static Thickness HeaderMargin =>
            (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("20, 5, 20, 5");
    }

    /// <summary>
    /// Property bag deserialized from the JSON resource. Its string properties are keys that
    /// TemplateFeatureMenuStylesheet resolves into colors and fonts, not finished values.
    /// </summary>
    public class TemplateStyleSerializer
    {
        /// <summary>
        /// Cache behind SharedSerializer. Because it is public and writable, assigning null makes
        /// the next SharedSerializer read load the resource again.
        /// </summary>
        public static TemplateStyleSerializer _serializer;

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // The resource is read only while nothing is cached. If ReadJsonAs yields null,
                // the next access tries again.
                if (_serializer == null)
                {
                    var resourceReader = new ResourceReader("TemplateFeatureMenuStylesheet.json");
                    _serializer = resourceReader.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }


        public double HeaderFontSize { get; set; }
        public double HeaderHeight { get; set; }
        public string BackgroundColor { get; set; }
        public string HeaderDividerColor { get; set; }
        public string HeaderFontColor { get; set; }
        public string ActionFontColor { get; set; }
        public double ActionFontSize { get; set; }
        public string ActionFont { get; set; }
        public string SwitchColor { get; set; }
        public string IconColor { get; set; }
        public string HeaderFont { get; set; }
        public double CellHeight { get; set; }

    }
    /// <summary>
    /// Switch subclass that carries one static color shared by all instances. MorePage's
    /// constructor assigns it from the stylesheet.
    /// </summary>
    public class StyledSwitch : Switch
    {
        public static Color _switchColor;

        public static Color SwitchColor
        {
            get
            {
                // When the stored color equals Color.Default, the getter stores and returns a
                // fixed green fallback. Assigning Color.Default later brings the fallback back on
                // the next read.
                if (_switchColor == Color.Default)
                {
                    _switchColor = Color.FromHex("#00FF00");
                }

                return _switchColor;
            }
            set
            {
                _switchColor = value;
            }
        }
    }

    public partial class MorePage : ContentPage, IActionCellResponder, IPagePresenterConsumer, IPageAppearing, IDrawerPage
    {
        /// <summary>
        /// Static, so values fetched by one MorePage instance are seen by every later one. The
        /// count stays 0 and the location null until the LocationHelper callback runs, and
        /// HandleAction reads both for the single-location shortcut.
        /// </summary>
        static int _numberOfBusinesses;
        static Location _nearestLocation;


        public MorePage()
        {
            // InitializeComponent creates the ListView and Container elements from XAML, so it
            // must run before any of the lines below touch them.
            this.InitializeComponent();
            StyledSwitch.SwitchColor = TemplateFeatureMenuStylesheet.SwitchColor;
            ListView.BackgroundColor = TemplateFeatureMenuStylesheet.BackgroundColor;

            // The activity view covers Container while content loads. OnAppearing's callbacks
            // dismiss it on success or on exception.
            _activityView = new ActivityView();
            _activityView.BackgroundColor = TemplateFeatureMenuStylesheet.BackgroundColor;
            _activityView.GetLabel().TextColor = TemplateFeatureMenuStylesheet.ActionFontColor;
            _activityView.GetIndicator().Color = TemplateFeatureMenuStylesheet.ActionFontColor;
            _activityView.PresentActivityViewInAbsoluteLayout(Container);
            ListView.SeparatorVisibility = SeparatorVisibility.None;
            // Only PresentPage, PresentWebPage, SignOut and SignIn are dispatched on tap. Header
            // and AdjustSetting items fall through, even though HandleAction has an AdjustSetting
            // branch.
            ListView.ItemSelected += (sender, e) =>
            {
                var item = e.SelectedItem as ActionCellModel;
                if(item is ActionCellModel)
                {
                    ActionCellModel action = (e.SelectedItem as ActionCellModel);
                    if(action != null)
                    {
                        if (action.ActionType == ActionType.PresentPage
                            || action.ActionType == ActionType.PresentWebPage
                            || action.ActionType == ActionType.SignOut
                            || action.ActionType == ActionType.SignIn)
                        {
                            HandleAction((ActionCellModel)e.SelectedItem);
                        }
                    }
                    // Clearing the selection raises ItemSelected again with a null item, and the
                    // type check above drops that second event. Clearing also lets the same row be
                    // tapped again.
                    ListView.SelectedItem = null;
                }
            };

            // The lookup is not awaited. Its callback only stores the location count and the
            // nearest location in the static fields.
            LocationHelper.GetNearestLocation(null, (Location location, int locCount) =>
            {
                _numberOfBusinesses = locCount;
                _nearestLocation = location;
            });
        }
        private ActivityView _activityView;

        /// <summary>
        /// Asks GUIContentService for the bottom bar content, passing whether the user has
        /// credentials. A Success code replaces ItemsSource and hides the spinner. Any other code
        /// is broadcast as Constants.APIError through MessagingCenter and leaves the spinner shown.
        /// An exception is logged and the spinner hidden.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.LoggerService.WriteMessage("OnAppearing");

            var userService = App.Container.Resolve<IUserAccountServiceV2>();

            GUIContentService.SharedService.GetBottomBarContent(this,
                userService.UserHasCredentials(),
                (bottomContentResponse) =>
                {
                    // The list and activity view are changed inside BeginInvokeOnMainThread, so
                    // the update runs on the UI thread whichever thread calls back.
                    Device.BeginInvokeOnMainThread(() => {

                        if(bottomContentResponse.Code == DomainResponseCode.Success){
                            this.ListView.ItemsSource = bottomContentResponse.Payload;
                            _activityView.DismissActivityView();
                        }
                        else
                        {
                            MessagingCenter.Send<object,DomainResponse>(this, Constants.APIError, bottomContentResponse);
                        }

                    });
            }, (bottomContentException) =>
                {
                    App.LoggerService.WriteMessage("Bottom bar content failed: " + bottomContentException);
                    Device.BeginInvokeOnMainThread(() => {
                        _activityView.DismissActivityView();
                    });
                });
        }

        #region IPagePresenterConsumer

        public IPagePresenter PagePresenter { get; set; }


        public void PageWillBeShown()
        {

        }

        /// <summary>
        /// Reruns OnAppearing so that a show driven by the page presenter also refreshes the list.
        /// </summary>
        public void PageWasShown()
        {
            OnAppearing();
        }

        public void PageWillBeHidden()
        {

        }

        public void PageWasHidden()
        {

        }


        #endregion

        #region IActionCellResponder

        /// <summary>
        /// Dispatches on ActionType. The analytics label is Target, with " - " and UrlString
        /// appended when a URL is set; for example, Target "Help" with UrlString "u" records "Help
        /// - u". Because the method is async void, callers cannot await the sign-out confirmation.
        /// </summary>
        public async void HandleAction(ActionCellModel model)
        {
            var analyticsAction = model.Target;
            if (model.UrlString != null)
            {
                analyticsAction = analyticsAction + " - " + model.UrlString;
            }
            App.Tracker.RecordEvent("MoreMenu", AnalyticsActions.Tapped, analyticsAction);

            // Both SignIn and a confirmed SignOut go through this lambda, which calls
            // LoginHelper.Logout(true).
            var showLogin = new Action(() => {
                LoginHelper.Logout(true);
            });

            // An async lambda wrapped in an Action, so callers continue without waiting for the
            // login alert. A non-cancel answer is only logged here.
            var tryLogin = new Action(async () =>
            {
                var alertResult = await AppAlerts.ShowLoginAlert();
                if (alertResult != AlertResult.Cancel)
                {
                    App.LoggerService.WriteMessage("SHOW LOGIN");
                }
            });

            var userService = App.Container.Resolve<IUserAccountServiceV2>();

            if (model.ActionType == ActionType.PresentPage)
            {
                // When the stored count is exactly 1, a multi-location page is swapped for the
                // detail page of that one location.
                bool numberOfBusinessesOne = _numberOfBusinesses == 1;

                if (PagePresenter != null)
                {

					// The cast with as yields null when the factory result is not an
					// IPresentationStyle, which leads to the "Can't locate page" log below.
					IPresentationStyle view = (ViewFactory.GetViewWithType(model.Target)) as IPresentationStyle;

                    //If there's only one location, change the presented page to the location detail page
                    if (view is IMultiLocationPage && numberOfBusinessesOne)
                    {
                        // The replacement screen gets _nearestLocation, which is still null if the
                        // location callback has not run yet.
                        view = (ViewFactory.GetViewWithType("LocationDetailPage")) as IPresentationStyle;
                        ILocationDetailScreen locationScreen = view as ILocationDetailScreen;
                        if (locationScreen != null)
                        {
                            locationScreen.Location = _nearestLocation;
                        }
                    }
                    IAuthPage authPage = view as IAuthPage;
                    // Pages that declare they need auth are not presented to a user without
                    // credentials. The login alert is shown instead.
                    if (authPage != null && authPage.PageRequiresAuth && !userService.UserHasCredentials())
                    {
                        tryLogin();
                    }
                    else if (view != null)
                    {
                        PagePresenter.PresentPage(view);
                    }
                    else
                    {
                        App.LoggerService.WriteMessage("Can't locate page: " + model.Target);
                    }
                }
            }
            else if (model.ActionType == ActionType.PresentWebPage)
            {

                // Nothing happens for web actions when no PagePresenter has been assigned.
                if (PagePresenter != null)
                {
                    IPresentationStyle page;
                    // The auth check runs before the launch mode is chosen, so external, sandboxed
                    // and in-app opening are all gated by it.
                    if (UrlHelper.UrlRequiresAuthedUser(model.UrlString) && !userService.UserHasCredentials())
                    {
                        tryLogin();
                        return;
                    }
                    // DeviceLaunch takes precedence over UseSandboxedWebview. Only when both are
                    // false is an in-app page built from ViewFactory.
                    if (model.DeviceLaunch)
                    {
                        UrlHelper.LaunchExternalUrl(model.UrlString, model.ErrorTitle, model.ErrorMessage, model.ErrorAction, model.ErrorUrl);
                    }
                    else if (model.UseSandboxedWebview)
                    {
                        UrlHelper.LaunchUrlInSandbox(model.UrlString);
                    }
                    else
                    {
					

						// Only a page that implements IWebPagePresenter receives the URL. A
						// ContentPage also takes PrimaryText as its title.
						page = ViewFactory.GetViewWithType(model.Target) as IPresentationStyle;
						if (page is IWebPagePresenter)
						{
							((IWebPagePresenter)page).UrlString = model.UrlString;
							if (page is ContentPage)
							{
								((ContentPage)page).Title = model.PrimaryText;
							}
						}
						PagePresenter.PresentPage((IPresentationStyle)page);
                    }

                }
            }
            else if (model.ActionType == ActionType.AdjustSetting)
            {
                App.LoggerService.WriteMessage("SET: " + model.Target + " --> " + model.Setting);
                // Passes the model's NotificationType and Setting with a callback that treats a
                // non-null preference as success. The last argument is passed as null.
                var notificationManager = App.Container.Resolve<INotificationSettingsManager>();
                notificationManager.SetPreference(
                    model.NotificationType,
                    model.Setting,
                    preference => {
                        if (preference != null)
                        {
                            App.LoggerService.WriteMessage("SUCCESS");
                        }
                        else
                        {
                            App.LoggerService.WriteMessage("SETTING MODIFCATION FAILED");
                        }
                    },
                    null
                );
            }
            else if (model.ActionType == ActionType.SignIn)
            {
                showLogin();
            }
            else if (model.ActionType == ActionType.SignOut)
            {
                // Any result other than AlertResult.Cancel counts as confirmation and triggers the
                // logout.
                var result = await App.AlertPresenter.DisplayAlert(AppResources.SignOut, AppResources.SignOutConfirm, AppResources.No, AppResources.Yes);
                if (result != AlertResult.Cancel)
                {
                    showLogin();
                }
            }

            return;
        }

        #endregion

        #region IDrawerPage
        /// <summary>
        /// Explicit interface implementation that exposes the page's own Content to drawer
        /// consumers.
        /// </summary>
        View IDrawerPage.Content => base.Content;
        #endregion
    }



    public class MorePageCellTemplateSelector : DataTemplateSelector
    {
        readonly DataTemplate _actionCell;
        readonly DataTemplate _sectionCell;
        readonly DataTemplate _footerCell;

        /// <summary>
        /// The three templates are built once, so every OnSelectTemplate call returns one of the
        /// same stored instances.
        /// </summary>
        public MorePageCellTemplateSelector()
        {
            // Retain instances!
            _actionCell = new DataTemplate(typeof(ActionCell));
            _sectionCell = new DataTemplate(typeof(SectionHeaderCell));
			_footerCell = new DataTemplate(typeof(CenteredImageCell));
        }

        /// <summary>
        /// Footers get CenteredImageCell. An ActionCellModel with ActionType.Header gets
        /// SectionHeaderCell, and any other ActionCellModel gets ActionCell. All other items get
        /// null.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is ActionCellFooter)
            {
                return _footerCell;
            }

            var feedMessage = item as ActionCellModel;
            if (feedMessage != null)
            {
                if (feedMessage.ActionType == ActionType.Header)
                {
                    return _sectionCell;
                }
                else
                {
                    return _actionCell;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// The static HeaderHeight falls back to 50 whenever it holds 0. The constructor sizes the cell
    /// from the stylesheet's HeaderHeight instead of this property.
    /// </summary>
    public class SectionHeaderCell : ConfigurableViewCell
    {
        public static double HeaderHeight {
            get
            {
                if (_headerHeight == 0)
                {
                    _headerHeight = 50;
                }

                return _headerHeight;
            }
            set
            {
                _headerHeight = value;
            }
        }

        private static double _headerHeight;

        /// <summary>
        /// Headers show no separator and use selection style None, so they give no selection
        /// feedback.
        /// </summary>
        public SectionHeaderCell()
        {
            this.View = new SectionHeaderView();
            this.HideSeparator = true;
            this.Height = TemplateFeatureMenuStylesheet.HeaderHeight;
            this.SelectionStyle = ConfigurableCellSelectionStyle.None;
        }
    }

    public partial class SectionHeaderView : ContentView
    {
        /// <summary>
        /// The stripe is 1 unit thick, and LayoutChildren subtracts it when placing the label. The
        /// static TextSize falls back to 12 when it holds 0, but the constructor styles the label
        /// from the stylesheet instead.
        /// </summary>
        public static readonly double StripeThickness = 1.0;
        public static readonly double VerticalSpacing = 10;
        public static string FontFamily { get; set; }
        public static FontAttributes FontAttribute { get; set; }

        public static Color TextColor { get; set; }

        public static Color DividerColor { get; set; }
        static double _textSize;

        public static double TextSize
        {
            get
            {
                if (_textSize == 0)
                {
                    _textSize = 12;
                }

                return _textSize;
            }
            set
            {
                _textSize = value;
            }
        }

        public SectionHeaderView()
        {
            this.InitializeComponent();
            this.SectionLabel.FontFamily = TemplateFeatureMenuStylesheet.HeaderFont;
            this.SectionLabel.FontAttributes = TemplateFeatureMenuStylesheet.HeaderFontAttribute;
            this.SectionLabel.SetBinding(Label.TextProperty, "PrimaryText");
            this.SectionLabel.FontSize = TemplateFeatureMenuStylesheet.HeaderFontSize;
            this.SectionLabel.TextColor = TemplateFeatureMenuStylesheet.HeaderFontColor;
            this.StripeView.BackgroundColor = TemplateFeatureMenuStylesheet.HeaderDividerColor;
        }

        /// <summary>
        /// The label is bottom-aligned onto the stripe, and the stripe spans the full width,
        /// ignoring the side margins. For height 50, width 320, 20/5 margins and a measured label
        /// height of 16, the label is placed at x 20, y 50-1-5-16=28, width 280, and the stripe at
        /// y 50-5-1=44, height 1.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            Thickness margin = TemplateFeatureMenuStylesheet.HeaderMargin;

            var availableHeight = height - StripeThickness - margin.Top - margin.Bottom;
            var availableWidth = width - margin.Left - margin.Right;

            var labelExpectedDimensions = SectionLabel.Measure(availableWidth, availableHeight);

            AbsoluteLayout.SetLayoutBounds(
                this.SectionLabel,
                new Rectangle(margin.Left, height - StripeThickness - margin.Bottom - labelExpectedDimensions.Request.Height, availableWidth, labelExpectedDimensions.Request.Height)
            );

            AbsoluteLayout.SetLayoutBounds(
                this.StripeView,
                new Rectangle(0.0, height - margin.Bottom - StripeThickness, width, StripeThickness)
            );
        }
    }
}
