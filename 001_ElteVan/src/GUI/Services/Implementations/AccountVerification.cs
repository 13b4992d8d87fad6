/*
 * Asks the user whether to verify their account and, unless they cancel, asks the account service
 * to resend the verification email for the configured business. The service replies through two
 * callbacks. The response callback moves to the main thread. On success it broadcasts a notice and
 * shows an alert naming the user's email; otherwise it broadcasts the error. The exception
 * callback broadcasts the exception through MessagingCenter.
 */
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
	public class AccountVerification : IAccountVerification
	{
		public bool CanSendVerificationRequest() {
			return true;
		}

		public async void ShowVerificationAlert(IUserInfo userinfo) {
			var result = await AppAlerts.ShowVerifyAccountAlert();
			if (result != AlertResult.Cancel) {
				SendVerification (userinfo);
			}
		}

		public void SendVerification(IUserInfo userinfo) {
			var userAcctService = App.Container.Resolve<IUserAccountServiceV2> ();
			var businessId = AppStrings.GetString(Constants.BusinessID);
			userAcctService.ResendEmailVerification (businessId,
				delegate(DomainResponse emailResponse) { 
					// The alert is UI work, so the response handling runs on the main thread.
					Device.BeginInvokeOnMainThread(async () => {
						if(emailResponse.Code == DomainResponseCode.Success) {
							MessagingCenter.Send<object>(emailResponse, Constants.EmailVerificationSent);
							var message = AppResources.VerificationSentBody;
							// The resource text carries a #EMAIL# placeholder. It is replaced with
							// the user's address.
							message = message.Replace("#EMAIL#", userinfo.Email);
							await App.AlertPresenter.DisplayAlert(AppResources.VerificationSentTitle, message, AppResources.Ok);
						} else {
							MessagingCenter.Send<object, DomainResponse>(new object(), Constants.APIError, emailResponse);
						}
					});
				}, delegate(System.Exception emailException) {
					MessagingCenter.Send<object, System.Exception>(new object(), Constants.APIException, emailException);
				});
		}
	}
}
