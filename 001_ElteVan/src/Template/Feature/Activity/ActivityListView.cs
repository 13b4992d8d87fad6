/*
 * Loads member activity page by page into an infinite list: each page request looks up the current
 * business, resolves the activity service from the app container and asks for that page of the
 * first program's activity. Successful results go back to the list through the finish callback on
 * the main thread, while failed responses and exceptions are broadcast through MessagingCenter.
 */
using System;
using Xamarin.Forms;
using ElteVan.Domain;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Views;
using ElteVan.Domain.DTO.Business.V2;
using Autofac;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Mobile;

namespace ElteVan.Template.Feature.Activity
{
    public class ActivityListView : InfiniteListView<MemberActivity>
    {
        public ActivityListView()
        {
            ItemsPerPage = Constants.RecentActivityItemsPerPage;
            ItemSelected += (object sender, SelectedItemChangedEventArgs e) => {
                // Clearing the selection right away means tapping a row leaves no row highlighted.
                SelectedItem = null;
            };
        }

        protected override void PageLoadHandler(int pageNum, Action<List<MemberActivity>, bool> onFinish) {

            App.GetCurrentBusiness((BusinessDetails businessDetail) => {

                var activityService = App.Container.Resolve<IProgramMemberActivityService>();
                // Only Programs[0] is queried, so activity from any other program of the business
                // is not shown here.
                activityService.GetMemberActivity(businessDetail.ID, businessDetail.Programs[0].ID, pageNum, ItemsPerPage, (DomainPayloadResponse<MemberActivity[]> activityResponse) => {

                    Device.BeginInvokeOnMainThread(() => {

                        if (activityResponse.Code == Domain.DTO.Core.Response.V0.DomainResponseCode.Success) {
                            List<MemberActivity> activity = new List<MemberActivity>();
                            activity.AddRange(activityResponse.Payload);
                            onFinish(activity, true);
                        }
                        else {
                            MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, activityResponse);
                        }
                    });
                }, (Exception activityException) => {
                    MessagingCenter.Send<object, Exception>(this, Constants.APIException, activityException);
                });
            });
        }
    }
}
