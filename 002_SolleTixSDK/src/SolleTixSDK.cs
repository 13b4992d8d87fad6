using SolleTix.SDK.Campaigns;
using SolleTix.SDK.Contents;
using SolleTix.SDK.Inbox;
using SolleTix.SDK.Identity;

namespace SolleTix.SDK
{
	/// <summary>
	/// Class for interfacing with various SolleTix APIs.
	/// </summary>
	public static partial class SolleTixSDK
	{

        public static void SetServer(string ServerURL) {
            SolleTixInstance.SetServer(ServerURL);
		}
			
		/// <summary>
		/// Start the SolleTix SDK. Should already have called SetServer.
		/// </summary>
		/// <param name="AppKey">App key from SolleTix.</param>
        public static void StartSession (string AppKey) {
			SolleTixInstance.StartSession(AppKey);
		}

		/// <summary>
		/// Login a user with email address and password.
		/// </summary>
		/// <param name="Email">Email to use.</param>
		/// <param name="Password">Password for the user.</param>
        /// <returns> True if the login is success, False if not. </returns>
        public static bool LogInUserWithEmail (string Email, string Password) {
			return SolleTixInstance.LogInUserWithEmail(Email, Password);
		}

		/// <summary>
		/// Authenticates the user with token.
		/// </summary>
		/// <param name="Token">Token from the third party OAuth platform.</param>
		/// <param name="Provider">Provider name.</param>
        /// <returns> True if the authentication is success, False if not. </returns>
        public static bool AuthenticateWithToken (string Token, string Provider) {
			return SolleTixInstance.AuthenticateWithToken(Token, Provider);
		}

		/// <summary>
		/// Unauthenticate the user.
		/// </summary>
		public static void LogOutUser ()
		{
			SolleTixInstance.LogOutUser ();
		}

		/// <summary>
		/// Bring up SolleTix presentation UI.
		/// </summary>
		public static void PresentActivity () {
			SolleTixInstance.PresentActivity();

		}

		/// <summary>
		/// Log an action to the SolleTix API.
		/// </summary>
		/// <param name="ActionName">Name of the action.</param>
        public static void LogAction (string ActionName) {
			SolleTixInstance.LogAction(ActionName);
		}

        public static SolleTixUser User {
	        get {
		        return SolleTixInstance.User;
	        }
        }

        public static InboxManagerBase InboxManager {
			get{
				return SolleTixInstance.InboxManager;
			}
		}

		public static CampaignsManagerBase CampaignsManager {
			get{
				return SolleTixInstance.CampaignsManager;
			}
		}

		public static ContentsManagerBase ContentsManager {
			get{
				return SolleTixInstance.ContentsManager;
			}
		}

		public static IdentityManagerBase IdentityManager {
			get{
				return SolleTixInstance.IdentityManager;
			}
		}

		public static UserManagerBase UserManager {
			get{
				return SolleTixInstance.UserManager;
			}
		}

	}
	//Platform specific SDK delegates.
	public static partial class SolleTixSDK
	{
		/// <summary>
		/// Built once in the static constructor; every static member forwards to it.
		/// </summary>
		private static readonly ISolleTixSDK SolleTixInstance;

		/// <summary>
		/// Runs on first use of SolleTixSDK. Reading each manager property here creates all the
		/// managers and their native listeners, so native events can reach the static events before
		/// any caller subscribes.
		/// </summary>
		static SolleTixSDK() { 

			// The platform must exist before the init methods run, since each one reads managers
			// from it.
			SolleTixInstance = new SolleTixPlatform();
            initSessionDelegates ();
			initCampaignDelegates ();
			initInboxDelegates ();
			initContentDelegates ();
			initIdentityDelegates ();
		}
			
		public static event UpdatedSessionStateEventHandler UpdatedSessionStateHandler;
        public static event UpdatedUserStateEventHandler UpdatedUserStateHandler;
		private static void initSessionDelegates() {
			// The platform handlers are never null after this, so native events always reach these
			// lambdas. The lambdas then forward only when the static event has subscribers.
			SolleTixInstance.UpdatedSessionStateHandler += (object sender, UpdatedSessionStateEventArgs e) => {
				if(UpdatedSessionStateHandler != null) {
					UpdatedSessionStateHandler(sender, e);
				}
			};
			SolleTixInstance.UpdatedUserStateHandler += (object sender, UpdatedUserStateEventArgs e) => {
				if(UpdatedUserStateHandler != null) {
					UpdatedUserStateHandler(sender, e);
				}
			};
			// The session listener raises OnFailedHandler when the session fails.
			SolleTixInstance.OnFailedHandler += (object sender, OnFailedEventArgs e) => {
				if(OnFailedHandler != null) {
					OnFailedHandler(sender, e);
				}
			};
		}

		public static event OnFailedEventHandler OnFailedHandler;
        public static event FetchedFeedMessagesEventHandler FetchedFeedMessagesHandler;
		private static void initCampaignDelegates() {
			SolleTixInstance.CampaignsManager.FetchedFeedMessagesHandler += (object sender, FetchedFeedMessagesEventArgs e) =>  {
				if(FetchedFeedMessagesHandler != null) {
					FetchedFeedMessagesHandler(sender, e);
				}
			};
		}
        public static event FetchedInboxMessagesEventHandler FetchedInboxMessagesHandler;
		public static event UpdatedInboxMessageStateEventHandler UpdatedInboxMessageStateHandler;
		private static void initInboxDelegates() {
			SolleTixInstance.InboxManager.FetchedInboxMessagesHandler += (object sender, FetchedInboxMessagesEventArgs e) =>  {
				if(FetchedInboxMessagesHandler != null) {
					FetchedInboxMessagesHandler(sender, e);
				}
			};
			SolleTixInstance.InboxManager.UpdatedInboxMessageStateHandler += (object sender, UpdatedInboxMessageStateEventArgs e) =>  {
				if(UpdatedInboxMessageStateHandler != null) {
					UpdatedInboxMessageStateHandler(sender, e);
				}
			};

		}
		public static event FetchedContentsEventHandler FetchedContentsHandler;
		private static void initContentDelegates() {
			SolleTixInstance.ContentsManager.FetchedContentsHandler += (object sender, FetchedContentsEventArgs e) =>  {
				if(FetchedContentsHandler != null) {
					FetchedContentsHandler(sender, e);
				}
			};
		}
		public static event UpdatedAuthStateEventHandler UpdatedAuthStateHandler;
		public static event RequestedAuthCodeEventHandler RequestedAuthCodeHandler;
		public static event UpdatedUserEventHandler UpdatedUserHandler;
		private static void initIdentityDelegates() {
			SolleTixInstance.IdentityManager.UpdatedAuthStateHandler += (object sender, UpdatedAuthStateEventArgs e) =>  {
				if(UpdatedAuthStateHandler != null) {
					UpdatedAuthStateHandler(sender, e);
				}
			};
			SolleTixInstance.IdentityManager.RequestedAuthCodeHandler += (object sender, RequestedAuthCodeEventArgs e) =>  {
				if(RequestedAuthCodeHandler != null) {
					RequestedAuthCodeHandler(sender, e);
				}
			};
			// UserManager's event is wired here alongside identity, so it shares the identity
			// setup step.
			SolleTixInstance.UserManager.UpdatedUserHandler += (object sender, UpdatedUserEventArgs e) =>  {
				if(UpdatedUserHandler != null) {
					UpdatedUserHandler(sender, e);
				}
			};
		}
	}
}
