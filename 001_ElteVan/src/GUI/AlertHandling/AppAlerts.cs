/*
 * Static helpers that show the app's standard prompts through the shared App.AlertPresenter. Each
 * prompt uses localized text and passes the AlertResult back to the caller. Only the sign-up
 * prompt acts on the answer itself; the others leave the response to the caller.
 */
using System;
using System.Threading.Tasks;
using ElteVan.Domain;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Autofac;

namespace ElteVan.GUI.AlertHandling
{
    public static class AppAlerts
    {
        public async static Task<AlertResult> ShowLoginAlert()
        {
            var response = await App.AlertPresenter.DisplayAlert(AppResources.SignUp, AppResources.SignUpText, AppResources.NotNow,
                                                                   new string[] { AppResources.SignUp });

            // Any answer other than Cancel, meaning a tap on the sign-up button, logs the user out
            // and asks for the login screen to be shown.
            if (response != AlertResult.Cancel)
            {
                LoginHelper.Logout(presentLogin: true);
            }

            return response;
        }

        public async static Task<AlertResult> ShowVerifyAccountAlert()
        {
            // The confirm button's label depends on whether a verification request may be sent
            // now. The returned result is the same for either label, so it does not tell the
            // caller which action was offered.
            var sendVerificationAllowed = App.Container.Resolve<IAccountVerification>().CanSendVerificationRequest();

            string confirmAction = sendVerificationAllowed ? AppResources.SendVerification : AppResources.EditProfile;
            return await App.AlertPresenter.DisplayAlert(AppResources.EmailVerificationTitle, AppResources.EmailVerificationBody, AppResources.NotNow,
                                                         new string[] { confirmAction });
        }

        public async static Task<AlertResult> ShowProfileCompletion()
        {
            return await App.AlertPresenter.DisplayAlert(AppResources.IncompleteProfileTitle, AppResources.IncompleteProfileBody, AppResources.NotNow, new string[] { AppResources.EditProfile });
        }

        public async static Task<AlertResult> ShowLinkAccountConfirmation()
        {
            // No extra buttons are passed here, so the alert shows only the cancel-slot label.
            return await App.AlertPresenter.DisplayAlert(AppResources.Success, AppResources.LinkSucceededBody, AppResources.Ok);
        }

        public async static Task<AlertResult> ShowLinkAccountStep2()
        {
            return await App.AlertPresenter.DisplayAlert(AppResources.LinkAccountConfirmTitle, AppResources.LinkAccountConfirmBody, AppResources.Ok);
        }

        public async static Task<AlertResult> ShowLocationRewardAlert()
        {
            return await App.AlertPresenter.DisplayAlert(AppResources.EnableLocationRewardsTitle, AppResources.EnableLocationRewardsBody, AppResources.No, new string[] { AppResources.Yes });
        }
    }
}
