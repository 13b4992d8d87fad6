using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java;
using SolleTix;

namespace SolleTix.SDK
{
    /// <summary>
    /// Contract the wrapper implements over the client library; all members are declared here and
    /// the implementation is not part of it.
    /// </summary>
    internal interface ISolleTixSDK
    {
        /// <summary>
        /// Selects the backend; presumably it should be called before StartSession so the session
        /// opens against the chosen server.
        /// </summary>
        void SetServer(string ServerURL);
        
		/// <summary>
		/// Tell the SDK to launch a new session using the given app key
		/// </summary>
		/// <param name="AppKey">The app key unique to this app on our system.</param>
		void StartSession(string AppKey);
		
		/// <summary>
		/// Log in a user, if one was provided and synchronize it with the platform.
		/// </summary>
		/// <returns>true if user authentication succeeds otherwise returns false.</returns>
		/// <param name="Email">Email.</param>
		/// <param name="Password">Password.</param>
		bool LogInUserWithEmail(string Email, string Password);
		/// <summary>
		/// Token-based alternative to email login; the return value reports whether authentication
		/// succeeded.
		/// </summary>
		bool AuthenticateWithToken(string Token, string Provider);
		

		/// <summary>
		/// Calling this method forces the SDK to drop all user information and move 
		/// to the UserState ANONYMOUS_USER;
		/// </summary>
		void LogOutUser();
		

		/// <summary>
		/// If the SDK is in ActionMode Automatic, calling this method force the SDK to display
		/// a campaign activity if any available campaigns were matched and successfully downloaded 
		/// when the previous session ends.
		/// </summary>
		void PresentActivity();
		
		/// <summary>
		/// Log a custom action event that will get put through to SolleTix's analytics manager
		/// This action will get triggered in campaigns with a custom action event trigger type.
		/// </summary>
		/// <param name="ActionName">String identifier to specify what the action should be named</param>
		void LogAction(string ActionName);
		
		/// <summary>
		/// Feature managers are read-only, so callers use the instances the implementation provides
		/// and cannot replace them.
		/// </summary>
		CampaignsManagerBase CampaignsManager { get; }
        InboxManagerBase InboxManager { get; }
        ContentsManagerBase ContentsManager { get; }
        IdentityManagerBase IdentityManager { get; }
        UserManagerBase UserManager { get; }
        
        /// <summary>
        /// Current user; after LogOutUser the SDK has dropped all user information.
        /// </summary>
        SolleTixUser User { get; }

        /// <summary>
        /// Settable so one handler can be assigned or cleared; assigning replaces the previous
        /// handler.
        /// </summary>
        UpdatedSessionStateEventHandler UpdatedSessionStateHandler { get; set; }

        UpdatedUserStateEventHandler UpdatedUserStateHandler { get; set; }

        /// <summary>
        /// Failures are reported through this callback, not as return values, except for the
        /// bool-returning login methods.
        /// </summary>
        OnFailedEventHandler OnFailedHandler { get; set; }
    }
}
