/*
 * Event calendar screen combining a Calendar control, an EventsListView and a status label, all
 * wired together in the constructor. Choosing a month fetches per-day event summaries for that
 * month and hands them to Calendar.PresentEvents. Choosing a day with events narrows the list to
 * that day through SetRange, while an empty day fades the list out behind a status message.
 * OnAppearing starts the calendar once, after a short timer, and passes the navigation manager to
 * the list so row taps can push detail pages. Most remaining members answer presentation
 * interfaces with fixed values, and LayoutForNavigationBar moves the content below the navigation
 * bar.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using Xamarin.Forms;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;

using View = Xamarin.Forms.View;

namespace ElteVan.Template.Feature.Events
{
    public partial class EventsPage : ContentPage, IPresentationStyle, IModalPage, IPageAppearing, INavigationPage, IAuthPage, IPushNavigationActionPage, IDrilldown
    {
        public EventsPage()
        {
            InitializeComponent();

            Title = AppResources.EventCalendar;

            StatusLabel.Text = AppResources.SelectDate.ToUpper();

            Calendar.DaySelected = daySummary =>
            {
                if(daySummary != null && daySummary.EventTypeCounts.Count > 0)
                {
                    // The tracked value is the day-of-year offset from today; e.g. selecting day
                    // 40 when today is day 35 records 5.
                    App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, "Day", daySummary.Date.DayOfYear - DateTime.Now.DayOfYear);

                    // Ticks are reinterpreted as UTC, and converting to UTC keeps the value, so
                    // the list range is that day's midnight up to the next midnight.
                    var localDate = new DateTime(daySummary.Date.Ticks, DateTimeKind.Utc);
                    var convertedDate = TimeZoneInfo.ConvertTime(localDate, TimeZoneInfo.Utc);

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            // The first action runs on iOS with animated fades, and the second on
                            // Android, where opacities are set at once.
                            Device.OnPlatform(
                                async () =>
                                {
                                    // The status fades out before the range changes, and the list
                                    // fades in only after SetRange has started the reload.
                                    await StatusLabel.FadeTo(0, 250);
                                    EventList.SetRange(convertedDate, convertedDate.AddDays(1));
                                    await EventList.FadeTo(1, 250);

                                }, () =>
                                {
                                    StatusLabel.Opacity = 0;
                                    EventList.SetRange(convertedDate, convertedDate.AddDays(1));
                                    EventList.Opacity = 1;
                                });
                        }
                        catch(Exception e)
                        {
                            // Only exceptions raised before the first await inside the async
                            // action reach this catch.
                            App.LoggerService.WriteMessage("Caught crash - A0 " + e.Message);
                        }
                    });
                }
                else
                {
                    // A day with no summary or no event counts shows the no-events message instead
                    // of changing the list range.
                    var status = AppResources.NoEvents.ToUpper();

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            StatusLabel.Text = status;

                            Device.OnPlatform(
                                async () =>
                                {
                                    // This fade is not awaited, so the status and list fades run
                                    // together.
                                    StatusLabel.FadeTo(0.5, 250);
                                    await EventList.FadeTo(0, 250);

                                }, () =>
                            {
                                StatusLabel.Opacity = 0.5;
                                EventList.Opacity = 0;
                            });
                        }
                        catch (Exception e)
                        {
                            App.LoggerService.WriteMessage("Caught crash - A1 " + e.Message);
                        }
                    });
                }
            };
                
            // Only the status text is reset; the list and label opacities keep their last values.
            Calendar.SelectionCleared = () =>
                {
                    var status = AppResources.SelectDate.ToUpper();
                    StatusLabel.Text = status;
                };

            Calendar.MonthSelected = (year, month) =>
                {
                    // The tracked value is the offset from the current month; e.g. choosing month
                    // 2 during month 11 records -9.
                    App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, "Month", month - DateTime.Now.Month);

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            // The loading text stays until a day is selected, because the summary
                            // callbacks do not change the status label.
                            StatusLabel.Text = AppResources.Loading.ToUpper();

                            Device.OnPlatform(
                               () =>
                               {
                                   StatusLabel.FadeTo(0.5, 250);
                                   EventList.FadeTo(0, 250);

                               }, () =>
                            {
                                StatusLabel.Opacity = 0.5;
                                EventList.Opacity = 0;
                            });
                        }
                        catch (Exception e)
                        {
                            App.LoggerService.WriteMessage("Caught crash - B1 " + e.Message);
                        }

                        // The summary range runs from the first of the chosen month up to the
                        // first of the next month.
                        var start = new DateTime(year, month, 1);
                        var end = start.AddMonths(1);

                        App.LoggerService.WriteMessage(start + " -- " + end);

                        App.GetCurrentBusiness(businessDetail =>
                            {
                                var locationService = App.Container.Resolve<ILocationService>();

                                var businessService = App.Container.Resolve<IBusinessService>();

                                double? lat = null;
                                double? lon = null;
                                if (locationService.IsEnabled())
                                {
                                    lat = locationService.GetLat();
                                    lon = locationService.GetLon();
                                }

                                // Summaries use the same location, radius and query filter as the
                                // list, so day counts match what the list can return.
                                businessService.GetEventSummaries(businessDetail.ID, businessDetail.Programs[0].ID, start, end, lat, lon, Constants.InterestRadius, DistanceUOMSystem.Metric, CalendarEventsQuery.All, summaryResponse =>
                                    {
                                        Device.BeginInvokeOnMainThread(() =>
                                            {
                                                App.LoggerService.WriteMessage("START");
                                                // Tick difference around PresentEvents, logged
                                                // below; 10,000 ticks make one millisecond.
                                                var start2 = DateTime.Now.Ticks;
                                                if(summaryResponse.Code == DomainResponseCode.Success)
                                                    Calendar.PresentEvents(summaryResponse.Payload);
                                                else
                                                {
                                                    Xamarin.Forms.MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, summaryResponse);

                                                    // On a failed response the calendar still receives a
                                                    // call, with null, after the error has been
                                                    // broadcast.
                                                    Calendar.PresentEvents(null);
                                                }
                                                
                                                App.LoggerService.WriteMessage("TIME: " + (DateTime.Now.Ticks - start2));
                                        });
                                    }, summaryException =>
                                    {
                                        // An exception only broadcasts the error; the calendar
                                        // gets no PresentEvents call on this path.
                                        Xamarin.Forms.MessagingCenter.Send<object, Exception>(this, Constants.APIError, summaryException);
                                    });
                            });
                    });
                };
        }

        /// <summary>
        /// Category under which the day and month taps above are recorded.
        /// </summary>
        public static readonly string TrackingCategory = "Calendar";

        /// <summary>
        /// Makes the calendar initialize once per page instance, even though OnAppearing also runs
        /// from PageWasShown.
        /// </summary>
        private bool _hasLoadedInitialCalendar;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (_hasLoadedInitialCalendar == false)
            {
                _hasLoadedInitialCalendar = true;

                // One-shot 100 ms timer; returning false stops it after the first tick.
                Xamarin.Forms.Device.StartTimer(TimeSpan.FromMilliseconds(100.0), () =>
                {
                Calendar.InitializeCalendar();
                return false;
                });
            }

            // Assigned again on each appearance so the list uses the current navigation manager.
            if (NavigationManagerPage != null)
                EventList.PagePresenter = NavigationManagerPage;
        }

        #region IPresentationStyle

        public PresentationStyle PreferredPresentationStyle { get { return PresentationStyle.Navigation; } }

        #endregion

        #region IModalPage

        /// <summary>
        /// The same Container serves as both the modal content and the navigation content.
        /// </summary>
        public View ModalContent { get { return Container; } }
        public IModalPresenter PresentingPage { get; set; }

        public bool ShouldPresent(IModalPresenter presenter)
        {
            return true;
        }

        /// <summary>
        /// Declared async without any await, so it completes synchronously with true.
        /// </summary>
        public async Task<bool> ShouldDismiss(IModalPresenter presenter)
        {
            return true;
        }

        public bool ShowCloseButton { get { return true; } }

        #endregion

        #region IPageAppearing

        public void PageWillBeShown()
        {
        }

        public void PageWasShown()
        {
            // Routes the presenter's shown notification through OnAppearing, so the one-time
            // calendar start and presenter assignment happen here too.
            OnAppearing();
        }

        public void PageWillBeHidden()
        {
        }

        public void PageWasHidden()
        {
        }

        #endregion

        #region INavigationPage

        public NavigationManagerPage NavigationManagerPage { get; set; }
        public bool ShowsNavigationBar { get { return true; } }

        public View NavPageContent { get { return Container; } }

        public View LeftItem { get { return NavigationHelper.FormattedBackButtonForNavigationManagerPage(NavigationManagerPage); } }
        public View CenterItem { get { return NavigationHelper.FormattedTitleForNavigationManagerPage(Title); } }
        public View RightItem { get {return null; } }
        public Color? NavigationBarColor { get { return null; } }

        /// <summary>
        /// Sets the container's top padding to the bar height, keeping the other three sides
        /// unchanged.
        /// </summary>
        public void LayoutForNavigationBar(double barHeight, bool animate, double msecs)
        {
            var currentTopPadding = Container.Padding.Top;
            if (animate)
            {
                // When the padding already equals the bar height, no animation is started.
                if (currentTopPadding != barHeight)
                {
                    // Interpolates the top padding from its current value to barHeight as t goes 0
                    // to 1; e.g. from 0 toward 64, t = 0.5 gives 32.
                    var animation =
                        new Animation(
                            t =>
                                Container.Padding = new Xamarin.Forms.Thickness(Container.Padding.Left, ((barHeight - currentTopPadding) * t) + currentTopPadding, Container.Padding.Right,
                                    Container.Padding.Bottom), 0, 1, Xamarin.Forms.Easing.Linear);
                    animation.Commit(Container, "calendar-padding", rate: 1000, length: (uint)msecs, easing: Xamarin.Forms.Easing.SinInOut, finished: (x, i) =>
                    {
                        return;
                    });
                }
            }
            else
            {
                // Without animation the top padding jumps straight to the bar height.
                Container.Padding = new Xamarin.Forms.Thickness(Container.Padding.Left, (barHeight), Container.Padding.Right, Container.Padding.Bottom);
            }
        }

        #region IAuthPage

        /// <summary>
        /// The calendar can be shown without signing in.
        /// </summary>
        public bool PageRequiresAuth { get { return false; } }

        #endregion

        #region IPushNavigationActionPage

        /// <summary>
        /// Push navigation messages are ignored by this page.
        /// </summary>
        public void Navigate(PushNavigationAction navMessage)
        {
        }

        #endregion
        #endregion
    }
}
