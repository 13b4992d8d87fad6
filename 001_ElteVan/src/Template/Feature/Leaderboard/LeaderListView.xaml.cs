/*
 * Pages leaderboard entries into an infinite list. Each page request resolves the activity service
 * and the current user, then asks for that page of the business's first program, filtered by
 * StartDate. The result is handed back on the main thread.
 */
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Views;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.Leaderboard
{
    public class LeaderListView : InfiniteListView<LeaderBoardUser>
    {
        private DateTime? _startDate;
        /// <summary>
        /// Setting StartDate, even to the same value, reloads the list so paging restarts under the
        /// new filter; the page passes null for its All time segment.
        /// </summary>
        public DateTime? StartDate
        {
            get => _startDate;

            set
            {
                _startDate = value;
                ReloadListView();
            }
        }

        public LeaderListView()
        {
            ItemsPerPage = 50;
        }

        protected override void PageLoadHandler(int pageNum, Action<List<LeaderBoardUser>, bool> onFinish)
        {
            var activityService = App.Container.Resolve<IProgramMemberActivityService>();
            App.GetCurrentBusiness(business => 
            {
                var user = App.Container.Resolve<IUserAccountServiceV2>().CurrentUser;
                activityService.GetLeaderboard(business.ID, business.Programs[0].ID, StartDate, user, pageNum, ItemsPerPage, response =>
                {
                    // Update the UI, if applicable
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        onFinish(response.Payload, true);
                    });
                },
                exception =>
                {
                    // Update the UI, if applicable
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // On failure the callback gets no list and false, instead of the payload
                        // and true.
                        onFinish(null, false);
                    });
                });
            });
        }
    }
}
