/*
 * Admin version of the web login page. Each time it appears, it destroys the stored tokens. It
 * reads the auth result from the web content as an AdminAuthResponse and accepts it only when its
 * AccessLevel bitmask shares a bit with one of the app's allowed levels. An accepted response
 * stores the tokens as an Admin login and dismisses the modal without fetching a user account.
 * Denied or failed logins, and web errors, are shown as alerts instead of being broadcast the way
 * the base class does.
 */
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using Xamarin.Forms;
using Autofac;
using ElteVan.Domain;

namespace ElteVan.GUI.Login
{
	public class AdminLoginPage:
		LoginPage
	{
		public AdminLoginPage()
		{

		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			//destroy the tokens when you go to this page
			App.Container.Resolve<IAuthService>().DestroyTokens();
		}

		/// <summary>
		/// Replaces the base flow: this string handler deserializes an admin response and does not
		/// call the AuthResponse overload.
		/// </summary>
		protected override void LoginAttempt(string str)
		{
			Device.BeginInvokeOnMainThread(() => {
				App.LoggerService.WriteMessage(str);

				var authResponse = JsonConvert.DeserializeObject<AdminAuthResponse>(str);

				if (authResponse.Successful) {
					//all the allowed access levels configured for the app
					foreach (var accessLevelString in AppStrings.GetString(Constants.AllowedAccessLevels).Split(new[]{ ","}, System.StringSplitOptions.None))
					{
						uint accessLevel = 0;
						//if the value is a numeric access level
						if (uint.TryParse(accessLevelString, out accessLevel))
						{
							// Bitwise match. For example, AccessLevel 6 against allowed entries
							// "1,4": 6&1 is 0, so that entry is skipped; 6&4 is 4, so the login is
							// accepted.
							if ((authResponse.AccessLevel & accessLevel) != 0) {

								var authService = App.Container.Resolve<IAuthService>();
								authService.LoginType = LoginType.Admin;
								authService.SetTokens(authResponse);

								PresentingPage.DismissModalPage();
								return;
							}
						}
					}

					// Reached only when no allowed entry matched, including when every entry was
					// non-numeric.
					ActivityView.DismissActivityView(() =>
						{
							App.AlertPresenter.DisplayAlert("Unable to login",
								"You don't have the required permissions to use this app. Please contact your program administrator to request permission.",
								AppResources.Ok, null);
						});

				} else {
					App.AlertPresenter.DisplayAlert("Unable to login",
						authResponse.ErrorMessage + " [" + authResponse.ErrorCode + "]",
						AppResources.Ok, null);
				}
			});

		}

		/// <summary>
		/// Overrides the base broadcast so web errors on this page appear directly as an alert.
		/// </summary>
		protected override void HandleErrorResponse(DomainResponse errorResponse)
		{
			App.AlertPresenter.DisplayAlert("Unable to login",
				errorResponse.Message,
				AppResources.Ok, null);
		}


	}
}
