/*
 * Shows a paged, scrolling list of events for one date range, with pages fetched on demand by the
 * InfiniteListView base through PageLoadHandler. SetRange stores the range and reloads the list
 * when it changes. PageLoadHandler requests that range from the business service for the current
 * business's first program, adding the device position when location is enabled, and returns
 * results on the main thread. Tapping a row builds the event detail page and presents it through
 * PagePresenter, which the host page must assign first.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;


using ElteVan.GUI.Contracts;

using ElteVan.GUI.Models;
using ElteVan.GUI.Services;

using ElteVan.Domain;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.Business;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;

using Autofac;

using ElteVan.GUI.Views;
using MediaType = ElteVan.Domain.DTO.Business.V2.MediaType;
using Event = ElteVan.Domain.DTO.Business.V2.Event;


namespace ElteVan.Template.Feature.Events
{
    public class EventsListView : InfiniteListView<Event>
    {
        /// <summary>
        /// Read by PageLoadHandler when a response arrives, not when it was requested, which is
        /// what lets late responses for an older range be detected.
        /// </summary>
        private DateTime _start, _end;
        public IPagePresenter PagePresenter { get; set; }

        public EventsListView()
        {
            ItemsPerPage = Constants.EventItemsPerPage;

            HasUnevenRows = true;
            RowHeight = 60;
    
            ItemSelected += (sender, e) =>
            {
                if(e.SelectedItem != null && PagePresenter != null)
                {
                    // Only a view that implements IEventDetailPage is presented; any other result
                    // makes the tap do nothing.
                    var page = ViewFactory.GetViewWithType("EventDetailPage") as IPresentationStyle;
                    var viewableEvent = page as IEventDetailPage;
                    if (viewableEvent != null)
                    {
                        viewableEvent.Event = (Event)e.SelectedItem;
                        viewableEvent.EventID = ((Event) e.SelectedItem).ID;
                        PagePresenter.PresentPage(page);
                    }
                }

                // Clearing the selection lets the same row be tapped again; this raises
                // ItemSelected with a null item, which the check above ignores.
                SelectedItem = null;
            };
        }

        public void SetRange(DateTime start, DateTime end)
        {
            // An unchanged range skips the reload, so reselecting the same day does not refetch.
            if(start != _start || end != _end)
            {
                _start = start;
                _end = end;

                ReloadListView();
            }
        }
            
        protected override void PageLoadHandler (int pageNum, Action<List<Event>, bool> onFinish)
        {
            App.GetCurrentBusiness(businessDetail =>
            {
                var businessService = App.Container.Resolve<IBusinessService>();

                var locationService = App.Container.Resolve<ILocationService>();

                // Latitude and longitude stay null when location is disabled, and the query is
                // made without a position.
                double? lat = null;
                double? lon = null;
                if (locationService.IsEnabled())
                {
                    lat = locationService.GetLat();
                    lon = locationService.GetLon();
                }

                businessService.GetEvents(businessDetail.ID, businessDetail.Programs[0].ID, _start, _end, lat, lon, Constants.InterestRadius, DistanceUOMSystem.Metric, CalendarEventsQuery.All, false, pageNum, ItemsPerPage, eventResponse =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                            {
                                if (eventResponse.Code == DomainResponseCode.Success)
                                {
                                    var hasOldResponse = false;
                                    foreach (var evt in eventResponse.Payload)
                                    {
                                        // An event is stale when it lies wholly outside the
                                        // current range, ending before _start or starting after
                                        // _end; e.g. switching from one day to the next while the
                                        // first day's page is in flight.
                                        if (_start > evt.End || _end < evt.Start)
                                        {
                                            App.LoggerService.WriteMessage("*** OLD RESPONSE RECEIVED ***");
                                            hasOldResponse = true;
                                            break;
                                        }
                                    }
                                    
                                    // A stale page is reported as failed, so the list drops it and
                                    // reloads the first page of the current range.
                                    onFinish(eventResponse.Payload, !hasOldResponse);
                                }
                                else
                                    Xamarin.Forms.MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, eventResponse);
                            });
                    }, eventException =>
                    {
                        // On this path, as on a non-success code, onFinish is not called; the
                        // error is broadcast under Constants.APIError through MessagingCenter.
                        Xamarin.Forms.MessagingCenter.Send<object, Exception>(this, Constants.APIError, eventException);
                    }, false);
            });
        }
    }
}
