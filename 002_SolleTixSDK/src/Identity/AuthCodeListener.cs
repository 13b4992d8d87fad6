/*
 * Receives native auth-code callbacks for an IdentityManager. A code is relayed to its
 * RequestedAuthCodeHandler, wrapped in RequestedAuthCodeEventArgs; a failure goes to its
 * OnFailedHandler as an Exception holding the error message.
 */
using System;
using Com.Solletix.Api;
using Android.Util;
using Java.Util;

namespace SolleTix.SDK.Identity
{
	internal class AuthCodeListener: Java.Lang.Object,Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener
	{
        private readonly IdentityManager _owner;
        public AuthCodeListener(IdentityManager owner)
        {
			Log.Debug("SolleTix Xamarin!!!", "AuthCodeListener constructor!");
            _owner = owner;
        }

		public void OnAuthCodeRequested(string authCode)
        {
            Log.Debug("SolleTix Xamarin!!!", "AuthCodeListener enter RequestedAuthCodeHandler!");
            // With no handler, the code is logged as unhandled and discarded.
            if (_owner.RequestedAuthCodeHandler == null)
            {
				Log.Debug("SolleTix Xamarin!!!", "IdentityListener RequstedAuthCodeHandler is null!");
                return;
            }
            RequestedAuthCodeEventArgs eventArgs = new RequestedAuthCodeEventArgs();
            // The string is passed through unchanged, including null or empty values.
            eventArgs.authCode = authCode;
            Log.Debug("SolleTix Xamarin!!!", "IdentityListener RequestedAuthCodeHandler is called!");
            _owner.RequestedAuthCodeHandler(this, eventArgs);
        }

        public void OnFailure(SolleTixError solleTixError)
        {
			if (_owner.OnFailedHandler == null)
			{
				return;
			}

            OnFailedEventArgs eventArgs = new OnFailedEventArgs();
            // Only the message text of the native error is kept.
            eventArgs.Exception = new Exception(solleTixError.Message);
            _owner.OnFailedHandler(this, eventArgs);
        }
    }
}
