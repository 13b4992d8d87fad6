/*
 * Shows the profile-editing form for the signed-in user on top of ProfilePage, and marks the page
 * as needing authentication. Load either fetches the account from UserAccountService for the
 * configured business ID or reuses an account that is already set. In both cases it fills both
 * password entries with a fixed masked value, lays out the fields, and then clears the account's
 * password and confirm-password properties. Service results are handled on the main thread, and
 * failures are broadcast through MessagingCenter instead of being shown here.
 */
using System;
using System.Text;

using Autofac;

using Xamarin.Forms;

using ElteVan.Mobile.Localization;

using ElteVan.Domain;
using ElteVan.Domain.DTO;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Implementations.V2;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;

using ElteVan.GUI.Contracts;

namespace ElteVan.Template.Feature.Profile
{
	public class EditProfilePage : ProfilePage, IAuthPage, IPushNavigationActionPage, IDrilldown, IPresentationStyle
	{
		public bool PageRequiresAuth => true;

		public EditProfilePage()
		{
			this.Title = AppResources.EditProfile;

			this.GetSubmitButtonLabel().Text = AppResources.SignUp;

			// The change checking, initial validation and required markers turned on here feed
			// ProfilePage's form logic, and Load reads ShouldPerformInitialFieldValidation after a
			// fetch.
			this.ShouldCheckForChanges = true;
			this.ShouldPerformInitialFieldValidation = true;
			this.ShowRequiredIndicator = true;
		}

        protected override void Load()
        {
			if (this.UserAccount == null)
			{

				var userAccountService = new UserAccountService ();
				userAccountService.GetUserAccount (
					                AppStrings.GetString ("BusinessID"),
					                (DomainPayloadResponse<IUserInfo> accountResponse) => {

						// Every view update, alert and validation step on the fetch path is
						// wrapped in BeginInvokeOnMainThread, so it runs on the UI thread.
						Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => {

							if (accountResponse.Code == DomainResponseCode.Success)
							{

								this.UserAccount = accountResponse.Payload as UserAccount;

								this.PrimaryPasswordEntryView.SetValue("######");
								this.ConfirmPasswordEntryView.SetValue("######");

								this.LayoutFields ();

								// The account's password properties are cleared only after
								// LayoutFields has run.
								this.UserAccount.Password = null;
                                this.UserAccount.ConfirmPassword = null;

								if (!this.UserAccount.IsEmailVerified)
								{
									// The alert gets the raw payload, not the cast UserAccount.
									App.Container.Resolve<IAccountVerification>().ShowVerificationAlert(accountResponse.Payload);
								}
								if(this.ShouldPerformInitialFieldValidation)
								{
									this.PresentValidationErrorsFromAccount(this.UserAccount, true);
								}
							}
							else{
								
								Xamarin.Forms.MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, accountResponse);
							}
						});
						
					}, (Exception emptyAccountException) => {

						// Unlike the success and error-code paths, this exception path posts to
						// MessagingCenter straight from the callback, without switching to the
						// main thread.
						Xamarin.Forms.MessagingCenter.Send<object, Exception>(this, Constants.APIException, emptyAccountException);
					});
			}
			else
			{
				// An account that is already set gets the same field setup as the fetch path, but
				// no verification alert and no initial validation.
				this.PrimaryPasswordEntryView.SetValue("######");
				this.ConfirmPasswordEntryView.SetValue("######");

				this.LayoutFields ();

				this.UserAccount.Password = null;
                this.UserAccount.ConfirmPassword = null;
			}			
        }

		protected override void FinishedSuccessfulAccountSubmission(UserAccount account)
		{
		
		}

        public void Navigate(PushNavigationAction navMessage)
        {
          
        }
    }
}
