/*
 * Shows the event calendar as a full-page `EventGroupList` inside an `AbsoluteLayout`, and reloads
 * its first page on every appearance. Selecting an event gets an "EventDetailPage" view from
 * `ViewFactory`, passes it the event and its ID, and presents it through the navigation manager.
 */
using Xamarin.Forms;
using System.Linq;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Helpers;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Template.Feature.Events
{
    public class EventsListPage : GeneralNavigationPage, IAuthPage, IPushNavigationActionPage, IDrilldown, IPresentationStyle
    {
        AbsoluteLayout _container;
        /// <summary>
        /// Built lazily; `Rectangle(0, 0, 1, 1)` with `AbsoluteLayoutFlags.All` stretches the list
        /// across the whole container.
        /// </summary>
        protected AbsoluteLayout Container
        {
            get
            {
                if (_container == null)
                {
                    _container = new AbsoluteLayout();
                    _container.BackgroundColor = TemplateFeatureEventsStylesheet.BackgroundColor;
                    _container.Children.Add(GroupedListView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                }
                return _container;
            }
        }

        EventGroupList _groupedListView;
        public EventGroupList GroupedListView
        {
            get
            {
                if (_groupedListView == null)
                {
                    _groupedListView = new EventGroupList();
                    _groupedListView.ItemTemplate = new DataTemplate(typeof(EventCell));
                    _groupedListView.BackgroundColor = TemplateFeatureEventsStylesheet.BackgroundColor;
                    _groupedListView.ItemSelected += (sender, e) =>
                    {
                        // Nothing is presented without a selection, a navigation manager, or a
                        // factory view that implements `IEventDetailPage`.
                        var tempPagePresenter = NavigationManagerPage;
                        if (e.SelectedItem != null && tempPagePresenter != null)
                        {
                            var eventDetail = ViewFactory.GetViewWithType("EventDetailPage") as IPresentationStyle;
                            var eventDetailPage = eventDetail as IEventDetailPage;
                            if (eventDetailPage != null)
                            {
                                eventDetailPage.EventID = ((Event)e.SelectedItem).ID;
                                eventDetailPage.Event = (Event)e.SelectedItem;
                                tempPagePresenter.PresentPage(eventDetail);
                            }
                        }

                        // Clearing the selection lets the same row be tapped again; the handler
                        // then fires with null, which the check above skips.
                        _groupedListView.SelectedItem = null;

                    };

                }
                return _groupedListView;
            }
        }

        public EventsListPage()
        {
            Title = AppResources.EventCalendar;
            Content = Container;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, including a return from the detail page, so the list
            // restarts at page one.
            GroupedListView.LoadFirstPage();
        }

        #region AuthRequiredVariables

        /// <summary>
        /// The page can be shown without signing in.
        /// </summary>
        public bool PageRequiresAuth
        {
            get
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Push navigation actions are ignored by this page.
        /// </summary>
        public void Navigate(PushNavigationAction navMessage)
        {
        }
    }
}
