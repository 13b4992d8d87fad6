/*
 * Receives user callbacks from the native identity layer and re-raises them on the owning
 * UserManager. A user update is wrapped in a new SMPUser and sent through UpdatedUserHandler; the
 * deltas collection supplied by the native side is not passed on. Native errors become an
 * Exception that holds the error message and are sent through OnFailedHandler. When a handler is
 * not set, the callback returns without raising anything.
 */
using System;

using Com.Solletix.Api;
using Com.Solletix.Api.Identity;
using Com.Solletix.Api.Identity.Data;

namespace SolleTix.SDK.Identity
{
	internal class UserListener : Java.Lang.Object, IUserListener
	{
		private readonly UserManager _owner;


		public UserListener(UserManager owner)
		{
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "UserListener constructor!");
			_owner = owner;
		}


		public void OnUserUpdated(ISMPUser smpUser, System.Collections.Generic.ICollection<string> deltas) {
			Android.Util.Log.Debug("SolleTix Xamarin!!!", "UserListener enter OnUserUpdated!");
			if(_owner.UpdatedUserHandler == null) {
				Android.Util.Log.Debug ("SolleTix Xamarin!!!", "UserListener OnUserUpdated is null!");
				return;
			}
			// The snapshot is built only after the null-handler check, so no SMPUser is created
			// when nothing is listening.
			SMPUser user = new SMPUser(smpUser);
			UpdatedUserEventArgs eventArgs = new UpdatedUserEventArgs();
			eventArgs.smpUser    = user;
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "UserListener OnUserUpdated is called!");

			_owner.UpdatedUserHandler(this, eventArgs);
		}

		public void OnFailure(Com.Solletix.Api.SolleTixError solleTixError) {
			if (_owner.OnFailedHandler == null) {
				return;
			}
			OnFailedEventArgs eventArgs = new OnFailedEventArgs ();
			eventArgs.Exception = new Exception (solleTixError.Message);
			_owner.OnFailedHandler (this, eventArgs);
		}
	}

}
