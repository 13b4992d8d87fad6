/*
 * Signs a user in with either an authorization code or an email and password. Both are turned into
 * a grant and go through the same sequence. The grant is exchanged for tokens, and the tokens are
 * used to fetch user info. On the main thread, HandleTokensAndUserInfo then decides when to run
 * the success step. That step stores the tokens and user ID in the auth service, sets the current
 * user and broadcasts the login. Any failure or exception clears IsAuthorizing, broadcasts the
 * error and logs the user out. StartWebSignOn here only logs a message.
 */
using System;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using Xamarin.Forms;
using ElteVan.GUI.Helpers;

namespace ElteVan.GUI.Services.Implementations
{
	public abstract class OAuthSignOn : IOAuthSignOn
	{
		/// <summary>
		/// Each setting is read from app strings on every access.
		/// </summary>
		public virtual string RetailerID{ get { return AppStrings.GetString(Constants.BusinessID); } }
		public virtual string RedirectUrl { get { return AppStrings.GetString(Constants.OAuthRedirectUri); } }
		public virtual string ClientID { get { return AppStrings.GetString(Constants.OAuthClientID); } }
		public virtual string Scope { get { return AppStrings.GetString(Constants.OAuthScope); } }

		public virtual void StartWebSignOn()
		{
			App.LoggerService.WriteMessage("OAuthSignOn: StartWebSignOn not implemented");
		}

		/// <summary>
		/// The code grant carries the redirect URL; the password grant below carries the scope
		/// instead.
		/// </summary>
		public virtual void LoginUser(string authCode) {
			var grant = new Grant () {
				AuthCode = authCode,
				Redirect = RedirectUrl
			};
			GetTokens (grant);
		}

		public virtual void LoginUser (string email, string password)
		{
			var grant = new Grant() {
				Email = email,
				Password = password,
				Scope = Scope
			};
			GetTokens(grant);
		}

		void GetTokens(Grant grant) {
			var authService = App.Container.Resolve<IAuthService>();
			var reliantService = App.Container.Resolve<IUserDomainService>();
			var persistService = App.Container.Resolve<IPersistService>();
			var userService = App.Container.Resolve<IUserAccountServiceV2> ();
			// IsAuthorizing is set before the request and cleared by every failure path and by the
			// success step.
			authService.IsAuthorizing = true;
			MessagingCenter.Send<object>(this, Constants.StartedAuthorization);
			reliantService.GetToken(grant, RetailerID, ClientID, delegate (DomainResponse<GetTokenResponse> getTokenResponse) {
				if (getTokenResponse.IsSuccessful && getTokenResponse.Payload != null)
				{
					// The logged-in flag is persisted as soon as tokens arrive, before user info
					// is fetched.
					persistService.SetValue(Constants.UserHasLoggedInKey, true);
					var tokens = getTokenResponse.Payload;
					reliantService.GetUserInfo(tokens.RefreshToken, tokens.AccessToken, RetailerID, delegate(DomainResponse<UserInfoResponse> userInfoResponse)
					{
						// The user-info callbacks and the failure paths move to the main thread.
						// The token-success branch above does not, so GetUserInfo is called from
						// whatever thread delivered the tokens.
						Device.BeginInvokeOnMainThread(() => {
							if (userInfoResponse.IsSuccessful && userInfoResponse.Payload != null){
								var userInfo = userInfoResponse.Payload;
								// The success step is handed to the hook. An override may delay
								// it, or skip it, in which case IsAuthorizing stays true and no
								// login is broadcast.
								HandleTokensAndUserInfo(tokens, userInfo, delegate {
									authService.SetTokens(tokens);
									authService.SetUserID(userInfo.UserId);
									authService.IsAuthorizing = false;
									userService.CurrentUser = userInfoResponse.Payload as UserInfoResponse;
									MessagingCenter.Send<object, object>(this, Constants.LoginMessage, userInfoResponse.Payload);
								});
							}else{
								authService.IsAuthorizing = false;
								MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, userInfoResponse);
								LoginHelper.Logout(true);
							}
						});
					}, delegate(Exception userException) {
						Device.BeginInvokeOnMainThread(()=>{
							authService.IsAuthorizing = false;
							MessagingCenter.Send<object, Exception>(this, Constants.APIException, userException);
							LoginHelper.Logout(true);
						});
					});
				}else{
					if (getTokenResponse.Errors != null) {
						// The failure is logged only when the response carries errors.
						App.LoggerService.WriteMessage (string.Format ("ATTEMPT TO ACQUIRE TOKEN FAILED: {0}", getTokenResponse.Errors.Message));
					}
					Device.BeginInvokeOnMainThread(() => {
						authService.IsAuthorizing = false;
						MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, getTokenResponse);
						LoginHelper.Logout(true);
					});
				}
			}, delegate(Exception tokenException) {
				Device.BeginInvokeOnMainThread(()=>{
					authService.IsAuthorizing = false;
					MessagingCenter.Send<object, Exception>(this, Constants.APIException, tokenException);
					LoginHelper.Logout(true);
				});
			});
		}

		/// <summary>
		/// The default hook runs the success step immediately.
		/// </summary>
		protected virtual void HandleTokensAndUserInfo(TokenResponse tokens, UserInfoResponse userInfo, Action success)
		{
			success ();
		}
	}
}
