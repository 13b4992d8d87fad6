/*
 * Implements the SDK on Android on top of the native SolleTix singleton. The constructor sets the
 * application context and registers a SessionListener, which turns native session-state, user and
 * failure callbacks into calls to this object's handler properties. Session, login and logging
 * calls pass straight through to the native object. Each manager property creates its manager on
 * first read and returns that same instance afterwards. SolleTixUser is a value snapshot of the
 * native user's point balance and its registration and login flags.
 */
using System;
using Android.App;
using SolleTix.SDK.Campaigns;
using SolleTix.SDK.Contents;
using SolleTix.SDK.Identity;
using SolleTix.SDK.Inbox;
using Com.Solletix.Api;
using Android.Content;

namespace SolleTix.SDK
{
	/// <summary>
	/// Android side of the SDK: forwards every call to the shared native SolleTix instance and
	/// keeps one lazily created manager of each kind.
	/// </summary>
	internal class SolleTixPlatform : SolleTixSDKBase
	{
		private SessionListener _SessionListener;
		private Campaigns.CampaignsManager CurrentCampaignsManager;
		private Inbox.InboxManager CurrentInboxManager;
		private Contents.ContentsManager CurrentContentsManager;
		private Identity.IdentityManager CurrentIdentityManager;
		private Identity.UserManager CurrentUserManager;

		/// <summary>
		/// SolleTixPlatform and every SolleTixUser read the same native Instance, so they share one
		/// native object.
		/// </summary>
		private readonly Com.Solletix.Api.SolleTix solleTix = Com.Solletix.Api.SolleTix.Instance;

		public SolleTixPlatform ()
		{
			// Uses the process-wide Application.Context, so no Activity is needed when the
			// platform is created.
			solleTix.SetApplicationContext (GetApplicationContext ());
			_SessionListener = new SessionListener (this);
			solleTix.SessionListener = _SessionListener;
		}

		override public void SetServer (String ServerURL)
		{
			// Selects the custom server type and passes a one-element URL array, so this method
			// can configure only a single server address.
			solleTix.SetServerType (Com.Solletix.Api.SolleTix.ServerTypeCustom, new string[] { ServerURL });
		}

		override public void StartSession (String AppKey)
		{
			solleTix.StartSession (GetApplicationContext (), AppKey);
		}

		override public void PresentActivity ()
		{
			solleTix.PresentActivity (Com.Solletix.Api.SolleTix.ActivityType.Portal);
		}

		override public void LogAction (String ActionName)
		{
			solleTix.LogAction (ActionName);
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if Application.Context is not the
		/// Application object itself.
		/// </summary>
		private static Android.App.Application GetApplicationContext ()
		{
			return (Android.App.Application)Android.App.Application.Context;
		}

		private static void SetPluginSDK ()
		{
			Com.Solletix.Api.SolleTix.Instance.SetPluginSDK ("Xamarin", "0.0.7");
		}

		override public bool LogInUserWithEmail (String Email, String Password)
		{
			return solleTix.LogInUserWithEmail (Email, Password);	
		}

		override public bool AuthenticateWithToken (String Token, String Provider)
		{
			return solleTix.AuthenticateWithToken (Provider, Token);
		}

		override public void LogOutUser ()
		{
			solleTix.LogOutUser ();
		}

		/// <summary>
		/// Builds a new snapshot on every read, so two reads give separate objects and each shows
		/// the native values at the moment it was read.
		/// </summary>
		override public SolleTixUser User { 
			get {
				return new SolleTixUser (solleTix.User);
			} 
		}

		/// <summary>
		/// The manager is created on the first read and cached. Later reads return the same
		/// instance, so handlers attached to it stay in place.
		/// </summary>
		override public InboxManagerBase InboxManager {
			get {
				if (CurrentInboxManager == null) {
					CurrentInboxManager = new Inbox.InboxManager ();

				}
				return CurrentInboxManager;
			}
		}

		override public CampaignsManagerBase CampaignsManager {
			get {
				if (CurrentCampaignsManager == null) {
					CurrentCampaignsManager = new Campaigns.CampaignsManager ();

				}
				return CurrentCampaignsManager;
			}
		}

		override public ContentsManagerBase ContentsManager {
			get {
				if (CurrentContentsManager == null) {
					CurrentContentsManager = new Contents.ContentsManager ();

				}
				return CurrentContentsManager;
			}
		}

		/// <summary>
		/// Creating the identity manager registers its listeners on the native identity singleton,
		/// so the first read of this property is what starts identity callbacks.
		/// </summary>
		override public IdentityManagerBase IdentityManager {
			get {
				if(CurrentIdentityManager == null) {
					CurrentIdentityManager = new Identity.IdentityManager();

				}
				return CurrentIdentityManager;
			}
		}

		override public UserManagerBase UserManager {
			get {
				if (CurrentUserManager == null) {
					CurrentUserManager = new Identity.UserManager ();

				}
				return CurrentUserManager;
			}
		}

		/// <summary>
		/// These are plain settable delegates. SessionListener reads them at callback time, so a
		/// handler assigned later still receives the events that come after it.
		/// </summary>
		override public OnFailedEventHandler OnFailedHandler { get; set;}
        override public UpdatedSessionStateEventHandler UpdatedSessionStateHandler { get; set; }
		override public UpdatedUserStateEventHandler UpdatedUserStateHandler { get; set; }

	}

	/// <summary>
	/// Native session listener that converts each native callback into SDK event args and invokes
	/// the matching handler on the owning platform. It returns early when that handler is null.
	/// </summary>
	internal class SessionListener : Java.Lang.Object, Com.Solletix.Api.ISessionListener
	{
		private readonly SolleTixPlatform _owner;


		public SessionListener(SolleTixPlatform owner)
		{
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "CampaignsListener constructor!");
			_owner = owner;
		}

		public void OnSessionStateChanged(Com.Solletix.Api.SolleTix solleTix, Com.Solletix.Api.SolleTix.State androidSolleTixState) {
			Android.Util.Log.Debug("SolleTix Xamarin!!!", "SessionListener enter onSessionState!");
			if (_owner.UpdatedSessionStateHandler == null) {
				Android.Util.Log.Debug ("SolleTix Xamarin!!!", "SessionListener onSessionState is null!");
				return;
			}
			SessionState sessionState = GenerateSessionState(androidSolleTixState);
			UpdatedSessionStateEventArgs eventArgs = new UpdatedSessionStateEventArgs ();
			eventArgs.SessionState = sessionState;
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "SessionListener onSessionState is called!");

			_owner.UpdatedSessionStateHandler (this, eventArgs);

		}

		public void OnUserUpdated(Com.Solletix.Api.SolleTix solleTix, Com.Solletix.Api.IUser androidUser) {
			Android.Util.Log.Debug("SolleTix Xamarin!!!", "SessionListener enter OnUserUpdated!");
			if (_owner.UpdatedUserStateHandler == null) {
				Android.Util.Log.Debug ("SolleTix Xamarin!!!", "SessionListener OnUserUpdated is null!");
				return;
			}
			SolleTixUser solleTixUser = new SolleTixUser( androidUser );
			UpdatedUserStateEventArgs eventArgs = new UpdatedUserStateEventArgs();
			eventArgs.SolleTixUser = solleTixUser;
			Android.Util.Log.Debug ("SolleTix Xamarin!!!", "SessionListener OnUserUpdated is called!");

			_owner.UpdatedUserStateHandler (this, eventArgs);

		}

		/// <summary>
		/// A failure reaches the owner's failure handler with its code as the message; unclaimed
		/// achievements are only logged.
		/// </summary>
		public void OnSessionFailed(Com.Solletix.Api.SolleTix solleTix, int code) {
			Android.Util.Log.Debug("SolleTix Xamarin!!!", "SessionListener enter OnSessionFailed!");
			if (_owner.OnFailedHandler == null) {
				return;
			}
			OnFailedEventArgs eventArgs = new OnFailedEventArgs ();
			eventArgs.Exception = new Exception (code.ToString ());
			_owner.OnFailedHandler (this, eventArgs);
		}

		public void OnUnclaimedAchievement(Com.Solletix.Api.SolleTix solleTix, Com.Solletix.Api.IAchievementData androidAchievement) {
			Android.Util.Log.Debug("SolleTix Xamarin!!!", "SessionListener enter OnUnclaimedAchievement!");
		}


		/// <summary>
		/// Maps the three known native states by Equals against the native constants. Any other
		/// value becomes SessionState.Unknown.
		/// </summary>
		private SessionState GenerateSessionState(Com.Solletix.Api.SolleTix.State androidState) {
			if (androidState.Equals (Com.Solletix.Api.SolleTix.State.Stopped)){
				return SessionState.Stopped;
			} else if (androidState.Equals (Com.Solletix.Api.SolleTix.State.StartedOnline)) {
				return SessionState.StartedOnline;
			} else if (androidState.Equals (Com.Solletix.Api.SolleTix.State.StartedOffline)) {
				return SessionState.StartedOffline;
			} else {
				return SessionState.Unknown;
			}
		}

	}

	/// <summary>
	/// Snapshot taken at construction. A null native user leaves PointBalance at zero and both
	/// flags false.
	/// </summary>
	public class SolleTixUser
	{
		public int PointBalance { get; }
		public bool Registered { get; }
		public bool LoggedIn { get;}

		internal SolleTixUser(Com.Solletix.Api.IUser androidUser) {
			if (androidUser != null) {
				PointBalance = androidUser.PointBalance;
				Registered = androidUser.IsRegistered;
				LoggedIn = androidUser.IsLoggedIn;
			}

		}
		private Com.Solletix.Api.IUser _androidUser;
		private Com.Solletix.Api.SolleTix solleTix = Com.Solletix.Api.SolleTix.Instance;

	}


}
