/*
 * Receives identity callbacks from the native Android identity manager and re-raises them on the
 * owning IdentityManager's handler properties. Auth state changes are translated from the native
 * enum into the SDK's AuthState. Native errors are wrapped into an Exception that carries only the
 * error message. When the owner has no handler set, the callback returns early and the event is
 * lost, so events that arrive before a handler is assigned are never delivered.
 */
using System;
using Android.App;

using SolleTix.SDK.Identity;
using Com.Solletix.Api.Identity;

using AuthState = SolleTix.SDK.Identity.AuthState;

namespace SolleTix.SDK.Identity
{
	/// <summary>
	/// Derives from Java.Lang.Object so the instance can be handed to the Java side as the listener
	/// implementation.
	/// </summary>
	internal class IdentityListener : Java.Lang.Object, Com.Solletix.Api.Identity.IIdentityListener
	{
		private readonly IdentityManager _owner;


		public IdentityListener(IdentityManager owner)
		{
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "IdentityListener constructor!");
			_owner = owner;
		}


		public void OnAuthStateUpdated(Com.Solletix.Api.Identity.IdentityManager.AuthState stateType) {
			Android.Util.Log.Debug("SolleTix Xamarin!!!", "IdentityListener enter OnAuthStateUpdated!");
			if (_owner.UpdatedAuthStateHandler == null) {
				Android.Util.Log.Debug ("SolleTix Xamarin!!!", "IdentityListener OnAuthStateUpdated is null!");
				return;
			}

			AuthState authState = GenerateStateType(stateType);
			UpdatedAuthStateEventArgs eventArgs = new UpdatedAuthStateEventArgs();
			eventArgs.authState = authState;
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "IdentityListener OnAuthStateUpdated is called!");

			_owner.UpdatedAuthStateHandler(this, eventArgs);
		}

		public void OnFailure(Com.Solletix.Api.SolleTixError solleTixError) {
			if (_owner.OnFailedHandler == null) {
				return;
			}
			OnFailedEventArgs eventArgs = new OnFailedEventArgs ();
			eventArgs.Exception = new Exception (solleTixError.Message);
			_owner.OnFailedHandler (this, eventArgs);
		}

		/// <summary>
		/// Checks each known native value in turn. Any value that matches none of the three becomes
		/// AuthState.Unknown instead of failing.
		/// </summary>
		private AuthState GenerateStateType(Com.Solletix.Api.Identity.IdentityManager.AuthState StateType) {
			if ( StateType.Equals (Com.Solletix.Api.Identity.IdentityManager.AuthState.Authenticated)) {
				return AuthState.Authenticated;
			} else if (StateType.Equals(Com.Solletix.Api.Identity.IdentityManager.AuthState.Failed)) {
				return AuthState.Failed;
			} else if (StateType.Equals(Com.Solletix.Api.Identity.IdentityManager.AuthState.LoggedOut)) {
				return AuthState.LoggedOut;
			}
			return AuthState.Unknown;
		}
	}

}
