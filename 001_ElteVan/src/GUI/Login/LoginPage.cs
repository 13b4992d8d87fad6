/*
 * Web-based login modal that links script callbacks from its web content to native actions. Those
 * actions are: credential login, Facebook or Google social sign-in, account creation, forgot
 * password, cancel and error. Every server result passes through HandleUserAccountResponse or
 * HandleUserAccount. These either finish the login, open a profile page, or offer to link the
 * social account to an existing account. AttemptedClaim and ShouldLink hold a pending social claim
 * across a second login, so the claim can be linked once an account with an ID comes back.
 * Parameters and UrlString build the page URL once per appearance and are then cleared.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using Xamarin.Forms;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.AlertHandling;
using Autofac;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain;
using ElteVan.Domain.Services.Contracts.V2;

namespace ElteVan.GUI.Login
{
	public class LoginPage:
		WebModalPage,
		ILoginPage
	{

		#region ILoginPage implementation

		/// <summary>
		/// Set to true only when the user accepts a link prompt while a claim is pending.
		/// HandleUserAccount reads it to decide whether to call LinkClaim. Cancel and declined
		/// prompts reset it.
		/// </summary>
		public bool ShouldLink { get; set; }

		/// <summary>
		/// Holds the first social claim tried. SocialLogin sets it only while it is null, so a
		/// second provider login started from the 102 prompt keeps the original claim for linking.
		/// </summary>
		public Claim AttemptedClaim { get; set; }

		#endregion

		/// <summary>
		/// Separate spinner shown over the page container during API calls (social signup, empty
		/// account fetch). It is distinct from the inherited ActivityView that the web flow uses.
		/// </summary>
		private ActivityView APIActivity {
			get;
			set;
		}

		public LoginPage()
		{
			ActivityViewHelper.FormatActivityView(ActivityView);

			APIActivity = ActivityViewHelper.FormatActivityView(new ActivityView());

			ShouldShowSignOutPrompt = true;

			GetWebView().WebViewBackingColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");
			GetWebView().RegisterCallback("ElteVanLogin", str =>
				{
					ElteVanLogin();
				});
			GetWebView().RegisterCallback("ElteVanSignup", str => {
				// The signup payload is a JSON object of strings. A missing Email key leaves email
				// null, and CreateAccount accepts null.
				var values = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);
				string email = null;
				values.TryGetValue("Email", out email);
				CreateAccount(email);
			});
			GetWebView().RegisterCallback("FacebookLogin", str =>
				{
					FacebookLogin2();
				});
			GetWebView().RegisterCallback("GoogleLogin", str => {
				GoogleLogin2();
			});
			GetWebView().RegisterCallback("HandleAuthResponse", str =>
				{
					LoginAttempt(str);
				});
			GetWebView().RegisterCallback("ForgotPassword", str =>
				{
					ForgotPassword(str);
				});
			GetWebView().RegisterCallback("CreateAccount", str =>
				{
					CreateAccount();
				});
			// Clears all pending state, so the next OnAppearing loads the default login URL with
			// no query and no link pending.
			GetWebView().RegisterCallback("Cancel", str =>
				{
					App.LoggerService.WriteMessage("USER CANCELLED");
					Parameters = null;
					AttemptedClaim = null;
					UrlString = null;
					ShouldLink = false;
				});
			GetWebView().RegisterCallback("Error", str =>
				{
					App.LoggerService.WriteMessage("LOGIN ERROR: " + str);
					var error = JsonConvert.DeserializeObject<WebError>(str);

					// Wraps the web error as a DomainResponse so it goes through the overridable
					// HandleErrorResponse.
					var response = new DomainResponse()
					{
						Code = DomainResponseCode.Error,
						ErrorCode = error.ErrorCode,
						Message = error.ErrorMessage
					};

					Device.BeginInvokeOnMainThread(() =>
						{
							GetActivityView().DismissActivityView();
							HandleErrorResponse(response);
						});

				});
		}

		void FacebookLogin2()
		{
			// Logs out first so each attempt starts from a signed-out Facebook session. A failure
			// is only logged because no spinner has been shown yet.
			var facebook = App.Container.Resolve<IFacebook>();
			facebook.LogoutFacebook();
			facebook.LoginFacebook(
				claim =>
				{
					SocialLogin(facebook.RawUserData, claim);
				},
				() =>
				{
					App.LoggerService.WriteMessage("Unable to connect with Facebook");
				});
		}

		void GoogleLogin2()
		{
			var google = App.Container.Resolve<IGoogleSignOn>();
			google.LoginGoogle(
				claim => {
					// Copies the "email" field from Google's raw data into the claim when it is a
					// string. UserEmail is later used to prefill the login page for linking.
					var userData = JsonConvert.DeserializeObject<Dictionary<string, object>>(google.RawUserData);
					object idObj = null;
					if (userData.TryGetValue("email", out idObj)) {
						var idStr = idObj as string;
						if (idStr != null) {
							claim.UserEmail = idStr;
						}
					}
					SocialLogin(google.RawUserData, claim); 
				},
				() => {
					App.LoggerService.WriteMessage("Unable to connect with Google");
				});
		}
		/// <summary>
		/// Sends the raw provider data and the claim to SocialSignupEditV2 while APIActivity is
		/// shown. A response goes to HandleUserAccountResponse. An exception clears AttemptedClaim,
		/// broadcasts APIException and hides the spinner.
		/// </summary>
		void SocialLogin(string rawUserData, Claim socialClaim)
		{
			if (AttemptedClaim == null) {
				AttemptedClaim = socialClaim;
			}

			Device.BeginInvokeOnMainThread(() => {
				APIActivity.PresentActivityViewInAbsoluteLayout(GetContainer(), () => {
					App.Container.Resolve<IUserAccountServiceV2>()
						.SocialSignupEditV2(
							AppStrings.GetString("BusinessID"), 
							rawUserData,
							socialClaim,
							socialSignupResponse => {
								HandleUserAccountResponse(socialSignupResponse);
							},
							error => {
								AttemptedClaim = null;
								MessagingCenter.Send<object, Exception>(this, Constants.APIException, error);
								Device.BeginInvokeOnMainThread(() => {
									APIActivity.DismissActivityView();
								});
							});
				});
			});

		}

		/// <summary>
		/// Default behaviour broadcasts the error through MessagingCenter. Subclasses may replace
		/// this.
		/// </summary>
		protected virtual void HandleErrorResponse(DomainResponse errorResponse)
		{
			MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, errorResponse);
		}

		/// <summary>
		/// Error handling by code. 100 offers to link and reloads the login web view. 102 with a
		/// provider list lets the user pick a provider. 104 asks for an email. Any other code gets
		/// a generic alert plus an APIError broadcast. Both spinners are hidden before any prompt.
		/// </summary>
		void HandleUserAccountResponse(DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>> response)
		{
			Device.BeginInvokeOnMainThread(async () => {
				if (response.Code == DomainResponseCode.Success) {
					UserAccount account = response.Payload.Item1;
					HandleUserAccount(account);
				}
				else {
					GetActivityView().DismissActivityView();
					APIActivity.DismissActivityView();
					if (response.ErrorCode == 100) {
						var alertResult = await App.AlertPresenter.DisplayAlert(AppResources.AccountFound, AppResources.LinkAccountText,
							AppResources.NotNow,
							AppResources.LinkAccount);
						// Any result other than Cancel means the second button (LinkAccount) was
						// chosen.
						if (alertResult != AlertResult.Cancel) {
							if (AttemptedClaim != null) {
								ShouldLink= true;
							}
							string uri = ApiUrls.ElteVanLogin().ToString();
							// Adds the email only when a claim with an email is pending. A URI
							// without a query gets "?email=<email>&linkmode=true"; one that
							// already has "?" gets "&email=...".
							if (AttemptedClaim != null && AttemptedClaim.UserEmail != null) {
								string questionStr = null;
								if (uri.Contains("?")) {
									questionStr = "&";
								}
								else {
									questionStr = "?";
								}
								uri = uri + questionStr + "email=" + AttemptedClaim.UserEmail;
								uri += "&linkmode=true";
							}
							GetWebView().Uri = new System.Uri(uri);
						}
						else {
							ShouldLink= false;
							AttemptedClaim = null;
						}
					}
					else if (response.ErrorCode == 102 && response.Payload.Item2 != null) {
						// Maps each option's position to its ClaimType. For example, providers
						// [Google, Facebook] give keys 0 and 1, with titles in the same order.
						var claimTypes = new Dictionary<int,ClaimType>();
						var optionTitles = new List<string>();
						for (var i=0; i < response.Payload.Item2.Count; i++) {
							var claimType = response.Payload.Item2[i];
							claimTypes[i] = claimType;
							optionTitles.Add(claimType.ToString());
						}

						var alertResult = await App.AlertPresenter.DisplayAlert("You already have an account", 
							"This account already exists. Please choose one of these login methods to continue.",
							AppResources.Cancel,
							optionTitles.ToArray());
						if (alertResult != AlertResult.Cancel) {
							// The non-Cancel result is cast to int and used as the key into
							// claimTypes, so it must equal the chosen option's position.
							var alertSelection = (int)alertResult;
							if (AttemptedClaim != null) {
								ShouldLink = true;
							}
							//when a user hits the continue button, based on their index, launch the corresponding social auth screen
							var whichLink = claimTypes[alertSelection];
							if (whichLink == ClaimType.Facebook) {
								FacebookLogin2();
							}
							else if (whichLink == ClaimType.Google) {
								GoogleLogin2();
							}
						}
						else {
							ShouldLink= false;
							AttemptedClaim = null;
						}
					}
					else if (response.ErrorCode == 104) {
						ShouldLink = false;
						AttemptedClaim = null;
						App.AlertPresenter.DisplayAlert(AppResources.EmailRequired,
							AppResources.SocialEmailRequiredMessage,
							AppResources.Ok, null);
						MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, (DomainResponse)response);
					}
					else {
						App.AlertPresenter.DisplayAlert(AppResources.UnableToSignIn,
							response.Message,
							AppResources.TryAgain, null);
						MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, (DomainResponse)response);
					}
				}
			});
		}
			
		/// <summary>
		/// A valid account marks the user as logged in and closes the modal. An invalid account
		/// with no ID opens ProfilePage prefilled with that account. An invalid account with an ID
		/// opens EditProfilePage without setting its account. Linking runs after either branch when
		/// the account has an ID and ShouldLink is true.
		/// </summary>
		void HandleUserAccount(UserAccount account)
		{
			if (account.IsValid) {
				App.Container.Resolve<IPersistService>().SetValue(Constants.UserHasLoggedInKey, true);
				PresentingPage.DismissModalPage();
			}
			else {
				IProfilePage profilePage = null;
				if (string.IsNullOrEmpty(account.ID)) {
					profilePage = ViewFactory.GetViewWithType("ProfilePage") as IProfilePage;
					if (profilePage != null) {
						profilePage.UserAccount = account;
					}
				}
				else {
					profilePage = ViewFactory.GetViewWithType("EditProfilePage") as IProfilePage;
				}

				if (profilePage != null) {
					var page = profilePage as IPresentationStyle;
					if (page != null) {
						PresentingPage.DismissModalPage(() => {
							PagePresenter.PresentPage(page);
						});
					}
				}
			}
			// Needs an existing ID because the claim is linked to a stored account, not to a new
			// profile still being created.
			if (!string.IsNullOrEmpty(account.ID) && ShouldLink) {
				LinkClaim(AttemptedClaim);
			}
		}

		/// <summary>
		/// On success, shows the link confirmation. A failed response is broadcast as APIError and
		/// an exception as APIException. ShouldLink and AttemptedClaim are left unchanged here.
		/// </summary>
		void LinkClaim(Claim claim)
		{
			App.Container.Resolve<IUserAccountServiceV2>().LinkSocialAccount(
				AppStrings.GetString("BusinessID"),
				claim,
				linkResponse => {
					Device.BeginInvokeOnMainThread(() => {
						if (linkResponse.Code == DomainResponseCode.Success) {
							AppAlerts.ShowLinkAccountConfirmation();
						}
						else {
							MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, linkResponse);
						}
					});
				},
				linkException => {
					MessagingCenter.Send<object, Exception>(this, Constants.APIException, linkException);
				});
		}

		void CreateAccount()
		{
			CreateAccount(null);
		}
		/// <summary>
		/// Trims a non-null email, fetches an empty account template, and opens ProfilePage with
		/// the template and that email (possibly null). The login modal is dismissed first. On
		/// failure, the error is broadcast and the spinner hidden.
		/// </summary>
		public void CreateAccount(string email)
		{
			if (email != null) {
				email = email.Trim();
			}
			Device.BeginInvokeOnMainThread(() => {
				APIActivity.PresentActivityViewInAbsoluteLayout(GetContainer(), () => {
					App.Container.Resolve<IUserAccountServiceV2>()
						.GetEmptyUserAccount(AppStrings.GetString("BusinessID"), 
							emptyResponse => {
								Device.BeginInvokeOnMainThread(() => {
									if (emptyResponse.Code == DomainResponseCode.Success) {
										var profilePage = ViewFactory.GetViewWithType("ProfilePage") as IProfilePage;
										if (profilePage != null) {
											profilePage.UserAccount = emptyResponse.Payload;
											profilePage.UserAccount.Email = email;
											var page = profilePage as IPresentationStyle;
											if (page != null) {
												PresentingPage.DismissModalPage(() => {
													PagePresenter.PresentPage(page);
												});
											}
										}
									}
									else {
										MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, emptyResponse);
										APIActivity.DismissActivityView();
									}

								});
		                    }, 
							emptyException => {
								Device.BeginInvokeOnMainThread(() => {
									APIActivity.DismissActivityView();
								});
								MessagingCenter.Send<object, Exception>(this, Constants.APIException, emptyException);
		   	    	});
			   });
			});
		}

		/// <summary>
		/// The JSON payload becomes the ForgotLoginPage parameters. The presenter is captured
		/// before dismissing, so the forgot page is presented from it after this modal closes.
		/// Nothing happens if PresentingPage is not an IPagePresenter.
		/// </summary>
		void ForgotPassword(string str)
		{
			var parameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);

			Device.BeginInvokeOnMainThread(() =>
				{
					var presenter = PresentingPage as IPagePresenter;
					if (presenter != null)
					{
						PresentingPage.DismissModalPage(() =>
							{
								Device.BeginInvokeOnMainThread(() =>
									{
										var forgot = ViewFactory.GetViewWithType("ForgotLoginPage") as IPresentationStyle;
										if (forgot != null)
										{
											var forgotInfo = forgot as IForgotLogin;
											if (forgotInfo != null) {
												forgotInfo.Parameters = parameters;
												presenter.PresentPage(forgot);
											}
										}
									});
							});
					}
				});
		}

		/// <summary>
		/// Reuses a stored credential instead of the web form. With no credential, it resets
		/// LoginType and stops the web spinner. A credential from another business needs
		/// confirmation; a Yes sets AllowOtherBusinessToken. Otherwise it builds a successful
		/// AuthResponse from the stored token and UserID and runs the normal login path.
		/// </summary>
		void ElteVanLogin()
		{
			Device.BeginInvokeOnMainThread(async () =>
				{
					var authService = App.Container.Resolve<IAuthService>();
					authService.LoginType = LoginType.ElteVan;
					Credential currentBusinessCreds = null;
					if (authService.CredentialExists()) {
						// When this returns false, currentBusinessCreds is filled from the out
						// parameter, and its AppName is shown in the prompt.
						if (authService.IsCredentialForThisBusiness(out currentBusinessCreds) == false) {
							var alertResult = await App.AlertPresenter.DisplayAlert(
								"Login",
								"Would you like to login using the account from the app listed below?\n\n••• " + currentBusinessCreds.AppName + " •••", 
								AppResources.No, AppResources.Yes); //yes is second so it is on the right
							if (alertResult != AlertResult.Cancel) {
								//okay to login even though this is not credential creator
								authService.AllowOtherBusinessToken = true;

								var authResponse = new AuthResponse();
								authResponse.Successful = true;
								authResponse.AccessToken = authService.AccessToken;
								authResponse.UserID = authService.UserID;

								LoginAttempt(authResponse);
							}
							else {
								//this line turns off the spinner
								GetWebView().CallJsFunction("eltevanLoginUnsuccessful");
							}
						}
						else {

							var authResponse = new AuthResponse();
							authResponse.Successful = true;
							authResponse.AccessToken = authService.AccessToken;
							authResponse.UserID = authService.UserID;

							LoginAttempt(authResponse);
						}
					}
					else {
						authService.LoginType = LoginType.NotSet;
						//this line turns off the spinner
						GetWebView().CallJsFunction("eltevanLoginUnsuccessful");
					}
				});
		}

		/// <summary>
		/// Entry point for the HandleAuthResponse callback. It parses the JSON result, then goes
		/// through the typed overload.
		/// </summary>
		protected virtual void LoginAttempt(string str)
		{
			var authResponse = JsonConvert.DeserializeObject<AuthResponse>(str);
			LoginAttempt(authResponse);
		}

		/// <summary>
		/// Success stores the tokens and fetches the user account. Failure is converted into the
		/// same payload response that social signup produces, so codes 100, 102 and 104 get
		/// identical prompts.
		/// </summary>
		protected virtual void LoginAttempt(AuthResponse authResponse)
		{
			Device.BeginInvokeOnMainThread(() => {
				var authService = App.Container.Resolve<IAuthService>();
				if (authResponse.Successful) {
					authService.LoginType = LoginType.ElteVan;
					authService.SetTokens(authResponse);
					var userService = App.Container.Resolve<IUserAccountServiceV2>();
					userService.GetUserAccount(AppStrings.GetString("BusinessID"),
						getUserResponse => {
							Device.BeginInvokeOnMainThread(() => {
								var account = getUserResponse.Payload as UserAccount;
								if (account != null && getUserResponse.Code == DomainResponseCode.Success) {
									App.Container.Resolve<IPersistService>().SetValue(Constants.UserHasLoggedInKey, true);
									HandleUserAccount(account);
								} 
								else {
									MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, (DomainResponse)getUserResponse);
									// A 401 destroys all tokens, including the ones just stored
									// above, so an invalid session is not kept.
									if (getUserResponse.ErrorCode == 401) {
										authService.DestoryAllTokens();
									}
									//this line turns off the spinner
									GetActivityView().DismissActivityView();
								}
							});
						},
						getUserException => {
							MessagingCenter.Send<object, Exception>(this, Constants.APIException, getUserException);
							Device.BeginInvokeOnMainThread(() => {
								GetActivityView().DismissActivityView(() => {
									// LoginType goes back to NotSet only after the spinner has
									// finished dismissing.
									authService.LoginType = LoginType.NotSet;
								});
							});
						});
					
				}
				else {
					// The accepted providers travel in Item2 so the 102 branch can list them. A
					// missing ErrorCode becomes -1, which falls to the generic alert.
					var props = new Tuple<UserAccount, List<ClaimType>>(null, authResponse.AcceptedAuthenticationProviders);

					var errorResponse = new DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>()
					{
						Code = DomainResponseCode.Error,
						ErrorCode = authResponse.ErrorCode ?? -1,
						Message = authResponse.ErrorMessage,
						Payload = props
					};
					HandleUserAccountResponse(errorResponse);
				}
			});
		}

		void Logout()
		{
		}

		protected override void OnAppearing()
		{
			App.LoggerService.WriteMessage("*** LoginPage OnAppearing ***");
			// Uses the default Login URL unless a caller set UrlString before the page appeared.
			if (UrlString == null) {
				UrlString = ApiUrls.Login().ToString();
			}
			// Appends Parameters as a query, for example {a=1,b=2} becomes "?a=1&b=2". The
			// decreasing count adds "&" only between pairs. Parameters is consumed after one use.
			if (Parameters != null)
			{
				UrlString += "?";
				int count = Parameters.Count;
				foreach (var item in Parameters)
				{
					count--;
					UrlString += item.Key + "=";
					UrlString += (item.Value);
					if (count > 0)
					{
						UrlString += "&";
					}
				}
				Parameters = null;
			}
			App.LoggerService.WriteMessage(UrlString);
			// UrlString is built before the base call and cleared after it, so each appearance
			// starts from the default unless it is set again.
			base.OnAppearing();

			UrlString = null;

		}

		#region WebModalPage overrides
		/// <summary>
		/// The login page can always be presented.
		/// </summary>
		public override bool ShouldPresent(IModalPresenter presenter)
		{
			return true;
		}

		public override bool ShowCloseButton
		{
			get
			{
				return true;
			}
		}
		#endregion

		public bool ShouldShowSignOutPrompt {
			get;
			set;
		}

		public Dictionary<string, string> Parameters
		{
			get;
			set;
		}

	}
}
