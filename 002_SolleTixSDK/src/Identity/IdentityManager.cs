/*
 * Adapts the shared native Android identity manager to IdentityManagerBase. Constructing an
 * instance registers its IdentityListener and AuthCodeListener on the native manager, and later
 * native callbacks flow back through those listeners into this object's handler properties. The
 * request methods only forward to the native manager. Results arrive later through the handlers,
 * except the access token, which is delivered to a callback supplied with each call.
 */
using System.Collections.Generic;
using Android.App;
using System;

using SolleTix.SDK.Identity;
using Com.Solletix.Api.Identity;
using Com.Solletix.Api;

namespace SolleTix.SDK.Identity
{
	public class IdentityManager : IdentityManagerBase
	{
		private IdentityListener _IdentityListener;
		private AuthCodeListener _AuthCodeListener;

		public override UpdatedAuthStateEventHandler UpdatedAuthStateHandler { get; set;}
		public override OnFailedEventHandler OnFailedHandler { get; set;}
		public override RequestedAuthCodeEventHandler RequestedAuthCodeHandler { get; set;}

		/// <summary>
		/// Every IdentityManager instance reads the same native Instance, so all of them share one
		/// native object.
		/// </summary>
		private readonly Com.Solletix.Api.Identity.IdentityManager AndroidIdentityManager = Com.Solletix.Api.Identity.IdentityManager.Instance;

		/// <summary>
		/// Bridges a single GetAccessToken call to the native callback interface. Each call gets
		/// its own instance, which holds that call's handler.
		/// </summary>
		private class AccessTokenCallbackImpl: Java.Lang.Object, Com.Solletix.Api.Identity.IAccessTokenCallback {
			private OnAccessTokenEventHandler accessTokenHandler;

			public AccessTokenCallbackImpl (OnAccessTokenEventHandler onAccessTokenHandler) {
				accessTokenHandler = onAccessTokenHandler;
			}

			/// <summary>
			/// Wraps the returned token in OnAccessTokenEventArgs and invokes the handler that was
			/// captured when GetAccessToken was called.
			/// </summary>
			public void OnResult(string accessToken, SolleTixError error) {
				OnAccessTokenEventArgs eventArg = new OnAccessTokenEventArgs ();
				eventArg.accessToken = accessToken;

				Android.Util.Log.Debug("SolleTix Xamarin!!!", "Access Token received.");

				accessTokenHandler(this, eventArg);
			}
		}


		/// <summary>
		/// Listeners are registered here, so handlers set on this object can only receive native
		/// events once it has been constructed.
		/// </summary>
		public IdentityManager () {
			_IdentityListener = new IdentityListener(this);
			_AuthCodeListener = new AuthCodeListener(this);
			AndroidIdentityManager.Listener = _IdentityListener;
			AndroidIdentityManager.SetAuthCodeListener(_AuthCodeListener);
		}
		public override void AuthenticateWithToken(string token, string provider) {
			AndroidIdentityManager.AuthenticateWithToken(token, provider);
		}

		public override void AuthenticateUserEmail(string email, string password) {
			AndroidIdentityManager.AuthenticateUser(email, password);

		}

		public override void ProvideSolleTixOAuthTokenData(Dictionary<string, object> OAuthData)
		{
			AndroidIdentityManager.ProvideSolleTixOAuthTokenData (OAuthData);
		}

		public override void LogOutUser()
		{
			AndroidIdentityManager.LogOutUser ();
		}

		public override void StartWebAuthorization () {
			AndroidIdentityManager.StartWebAuthorization (null);
		}

		public override void GetAccessToken (OnAccessTokenEventHandler onAccessTokenHandler) {
			AndroidIdentityManager.GetAccessTokenWithCallback (new AccessTokenCallbackImpl (onAccessTokenHandler));
		}

		public override void RequestAuthCode (string clientIDKey) {
			AndroidIdentityManager.RequestAuthCode (clientIDKey);
			
		}
	}
}
