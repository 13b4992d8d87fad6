/*
 * Extends the OAuth service through its two hooks and the SDK's events. The constructor subscribes
 * to state and failure events, which update the cached auth state and clear the pending hand-off
 * flag. New tokens are handed to the SDK only while the app is active, the SDK is not
 * authenticated and no hand-off is pending. Destroying tokens logs the SDK user out.
 */
using System;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Users;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using SolleTix.SDK;
using SolleTix.SDK.Identity;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
	/// <summary>
	/// Keeps the SolleTix SDK identity in step with the app's OAuth login and logout.
	/// </summary>
	public class SolleTixAuthService : OAuthService
	{
		public SolleTixAuthService() :base()
		{
			_authState = AuthState.Unknown;
			SolleTixSDK.IdentityManager.UpdatedAuthStateHandler += async (sender, e) => {
				_authState = e.authState;
				// An Unknown state neither clears the flag nor broadcasts, so a hand-off stays
				// pending until a definite state or a failure event arrives.
				if (e.authState != AuthState.Unknown) {
					_authenticating = false;
					MessagingCenter.Send<object, AuthState>(this, Constants.SolleTixAuthStateUpdate, e.authState);
				}
			};

			SolleTixSDK.IdentityManager.OnFailedHandler += async (sender, e) => {
				_authenticating = false;
				App.LoggerService.WriteMessage("SDK Auth Failed: " + e.Exception.Message);
			};
		}

		bool _authenticating {
			get;
			set;
		}

		AuthState _authState {
			get;
			set;
		}

		bool IsSdkAuthenticated()
		{
			return SolleTixSDK.User.Registered && SolleTixSDK.User.LoggedIn;
		}

		protected override void HandleAuthentication(TokenResponse tokenResponse) {
			if (tokenResponse == null) {
				return;
			}
			var state = App.Container.Resolve<IApplicationState> ().State;
			// The pending flag stops repeated hand-offs, since the base class calls this hook
			// again each time a cached token task is reused.
			if (state == ApplicationStatus.Active && _authState != AuthState.Authenticated && !_authenticating) {
				_authenticating = true;
				var tokenData = tokenResponse.GetDictionary ();
				SolleTixSDK.IdentityManager.ProvideSolleTixOAuthTokenData (tokenData);
			}
		}

		protected override void HandleTokenDestruction()
		{
			// Local state is reset only if the SDK logout succeeds. An exception is logged and not
			// rethrown, so it never escapes DestroyTokens.
			try{
				SolleTixSDK.IdentityManager.LogOutUser();
				_authState = AuthState.LoggedOut;
				_authenticating = false;	
			}catch(Exception e){
				App.LoggerService.WriteMessage(string.Format ("EXCEPTION: HandleTokenDestruction(): {0}", e.Message));
			}
		}
	}
}
