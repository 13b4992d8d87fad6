/*
 * Loads the signed-in member's reward history page by page into an infinite list, for the first
 * program of the current business. Each page request waits for the current business, checks
 * credentials, calls the activity service, then reports back to the base list through onFinish on
 * the main thread. Outcomes other than data are announced through MessagingCenter: an empty page
 * sends NoRewardHistory, which RewardHistoryPage listens for, and failures send APIError or
 * APIException.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Xamarin.Forms;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Views;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Mobile.Localization;
using AppResources = ElteVan.Mobile.Localization.AppResources;

namespace ElteVan.Template.Feature.RewardHistory
{
    public class RewardHistoryListView : InfiniteListView<Domain.DTO.Business.V2.RewardHistory>
    {
        private UserAccount _userAccount;

        public RewardHistoryListView()
            : base(ListViewCachingStrategy.RecycleElement)
        {
            // ItemsPerPage matches the page size sent to the service below, so the list and the
            // service count pages the same way.
            ItemsPerPage = Constants.RewardHistoryItemsPerPage;

            HasUnevenRows = true;

            // Clearing SelectedItem on every selection leaves no row selected, so the list serves
            // for display only.
            ItemSelected += (sender, e) => SelectedItem = null;
        }

        protected override void PageLoadHandler(int pageNum,
            Action<List<Domain.DTO.Business.V2.RewardHistory>, bool> onFinish)
        {
            App.GetCurrentBusiness(business =>
            {
                var userService = App.Container.Resolve<IUserAccountServiceV2>();
                var service = App.Container.Resolve<IProgramMemberActivityService>();

                // Without stored credentials, the load ends at once with no items, before any
                // service call is made.
                if (!userService.UserHasCredentials())
                {
                    onFinish(null, true);
                    return;
                }

                // Only the first entry of business.Programs is queried.
                service.GetRewardHistory(business.ID,
                    business.Programs[0].ID, pageNum, Constants.RewardHistoryItemsPerPage,
                    historyResponse =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (historyResponse.Code == DomainResponseCode.Success)
                            {
                                // true reports a loaded page; paging goes on while full pages come
                                // back.
                                onFinish(historyResponse.Payload, true);

                                // The empty-page message goes out after onFinish, so the list has
                                // already been told the load finished when the page adds its
                                // notice.
                                if (historyResponse.Payload.Count == 0)
                                {
                                    MessagingCenter.Send<Object>(this,
                                        Constants.NoRewardHistory);
                                }
                            }
                            else
                            {
                                // A failed response ends the load with no items and forwards the
                                // whole response to listeners of APIError.
                                onFinish(null, true);
                                MessagingCenter.Send<Object, DomainResponse>(this,
                                    Constants.APIError, historyResponse);
                            }
                        });
                    },
                    exception =>
                    {
                        // This callback is marshalled to the main thread, like the success path.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // The exception path ends the load the same way, then publishes the
                            // exception under APIException.
                            onFinish(null, true);
                            MessagingCenter.Send<Object, Exception>(this, Constants.APIException,
                                exception);
                        });
                    });
            });
        }
    }
}
