/*
 * Loads the current business's events page by page, 20 at a time, and groups them under day
 * headers. For each page, `PageLoadHandler` gets the current business and reads the device
 * position if location is enabled. It then requests events for the business's first program
 * between `StartTime` and `EndTime`, and on the main thread files each event into a day group with
 * `GetGroupForItem`. Failures are broadcast through `MessagingCenter` under `Constants.APIError`.
 * The date window is fixed on first read: today's UTC date up to six months later.
 */
using System;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using System.Collections.Generic;
using ElteVan.GUI;
using ElteVan.Domain;
using Autofac;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;

namespace ElteVan.Template.Feature.Events
{
    public class EventGroupList : InfiniteListViewGrouped<ListViewGroup<Event>, Event>
    {
        /// <summary>
        /// Cached on first read; `default(DateTime)` marks "not yet computed".
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;

        public EventGroupList()
        {
            ItemsPerLoad = 20;
            HasUnevenRows = true;
            RowHeight = 60;
        }

        public override Type GetGroupHeaderType()
        {
            return typeof(EventGroupHeaderCell);
        }

        public DateTime StartTime
        {
            get
            {
                // The time part is dropped, so any moment of the current UTC day maps to that
                // day's midnight; the resulting `Kind` is `Unspecified`.
                if (_startTime == default(DateTime))
                {
                    var now = DateTime.UtcNow;
                    _startTime = new DateTime(now.Year, now.Month, now.Day);
                }
                return _startTime;
            }
        }

        public DateTime EndTime
        {
            get
            {
                if (_endTime == default(DateTime))
                {
                    // Derived from `StartTime`, so it is computed after it, and the window spans
                    // six calendar months.
                    _endTime = StartTime.AddMonths(6);
                }
                return _endTime;
            }
        }

        protected override void PageLoadHandler(int pageNum, Action<List<ListViewGroup<Event>>, bool> onFinish)
        {
            App.GetCurrentBusiness(businessDetail =>
            {
                var eventService = App.Container.Resolve<IBusinessService>();
                var locationService = App.Container.Resolve<ILocationService>();
                double? lat = default(double?);
                double? lon = default(double?);
                // Latitude and longitude stay null when location is disabled.
                if (locationService.IsEnabled())
                {
                    lat = locationService.GetLat();
                    lon = locationService.GetLon();
                }
                // Reads `Programs[0]`, so the business must have at least one program; the page
                // number and `ItemsPerLoad` drive paging.
                eventService.GetEvents(businessDetail.ID, businessDetail.Programs[0].ID,
                                       StartTime, EndTime,
                                        lat, lon,
                                        Constants.InterestRadius, DistanceUOMSystem.Metric,
                                        CalendarEventsQuery.All, false, pageNum, ItemsPerLoad, eventResponse =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (eventResponse.Code == DomainResponseCode.Success)
                            {
                                var groups = new List<ListViewGroup<Event>>();
                                // A group already in `ModelContent` just gets the event. A new
                                // group can be built again for each event of the same day, so this
                                // page's `groups` list is searched for an equal group. A match
                                // receives the event; otherwise the new group is added to the
                                // list.
                                foreach (var e in eventResponse.Payload)
                                {
                                    bool isNew;
                                    var group = GetGroupForItem(e, out isNew);
                                    if (isNew)
                                    {
                                        bool found = false;
                                        foreach (var h in groups)
                                        {
                                            if (h.Equals(group))
                                            {
                                                found = true;
                                                h.Add(e);
                                            }
                                        }
                                        if (!found)
                                        {
                                            groups.Add(group);
                                        }
                                    }
                                    group.Add(e);
                                }
                                onFinish(groups, true);
                            }
                            else
                            {
                                // On a non-success code, `onFinish` is not called and the response
                                // is broadcast instead; the exception callback below does the same
                                // with the exception.
                                MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, eventResponse);
                            }
                        });
                        
                    }, (Exception eventException) =>
                    {
                        MessagingCenter.Send<object, Exception>(this, Constants.APIError, eventException);
                    }, true);
            });
        }

        /// <summary>
        /// Throws for a non-`Event` item. Builds a candidate group titled with the start's weekday
        /// name and month/day, uppercased, or the localized "Today" when the start's year and day
        /// of year match the current UTC date. Returns an equal loaded group with `isNew` false, or
        /// else the candidate with `isNew` true.
        /// </summary>
        public ListViewGroup<Event> GetGroupForItem(object item, out bool isNew)
        {
            var evt = item as Event;
            if (evt == null)
            {
                throw new Exception("EventGroupList: item is not an Event");
            }

            var grpObject = new ListViewGroup<Event>();
            grpObject.Title = evt.Start.ToString("dddd, M/d").ToUpper();

            var today = DateTime.UtcNow;

            if (today.Year == evt.Start.Year && today.DayOfYear == evt.Start.DayOfYear)
            {
                grpObject.Title = AppResources.Today.ToUpper();
            }

            // Only groups already loaded into `ModelContent` are searched, not the groups being
            // built for the current page.
            foreach (var group in ModelContent)
            {

                if (group.Equals(grpObject))
                {
                    isNew = false;
                    return group;
                }
            }

            isNew = true;
            return grpObject;
        }
    }
}
