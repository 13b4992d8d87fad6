/*
 * Abstract base that SolleTixPlatform extends to implement ISolleTixSDK. It declares as abstract
 * the members that the static SolleTixSDK facade calls: session control, login and logout, the
 * current user snapshot, five manager accessors, and three handler properties that the platform's
 * session listener invokes.
 */
using SolleTix.SDK.Campaigns;
using SolleTix.SDK.Identity;
using SolleTix.SDK.Contents;
using SolleTix.SDK.Inbox;

namespace SolleTix.SDK
{
	internal abstract class SolleTixSDKBase : ISolleTixSDK
	{
		
		public abstract UpdatedSessionStateEventHandler UpdatedSessionStateHandler { get; set;}
		public abstract UpdatedUserStateEventHandler UpdatedUserStateHandler { get; set;}
		public abstract SolleTixUser User { get; }

		public abstract OnFailedEventHandler OnFailedHandler { get; set;}

		public abstract void SetServer (string ServerURL);
		public abstract void StartSession (string AppKey);
		public abstract void PresentActivity ();
		public abstract void LogAction (string ActionName);

		/// <summary>
		/// In the Android implementation, both methods return the native call's boolean result
		/// directly.
		/// </summary>
		public abstract bool LogInUserWithEmail (string Email, string Password);
		public abstract bool AuthenticateWithToken (string Token, string Provider);
		public abstract void LogOutUser ();

		public abstract InboxManagerBase InboxManager { get; }
		public abstract CampaignsManagerBase CampaignsManager { get; }
		public abstract ContentsManagerBase ContentsManager { get; }
		public abstract IdentityManagerBase IdentityManager { get; }
		public abstract UserManagerBase UserManager { get; }
	}

}
