// Stands in for the SolleTix Android SDK (Java side): BaseManager and the identity, user, inbox, campaigns and contents managers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace SolleTixJava
{
	[JavaClass ("com/solletix/core/base/BaseManager")]
	public abstract class BaseManager
	{
		protected IntPtr Listener;

		protected SolleTix Session {
			get { return SolleTix.GetInstance (); }
		}

		[JavaMethod ("setListener", "(Lcom/solletix/core/base/BaseManager$CallbackFromManager;)V")]
		public void SetListener (IntPtr listener)
		{
			Listener = listener;
		}

		// Hands an error to the listener's onFailure and returns it; null passes through.
		protected SolleTixError Fail (SolleTixError error)
		{
			if (error != null)
				SolleTixJava.Listener.Call (Listener, "onFailure", "(Lcom/solletix/api/SolleTixError;)V", error);
			return error;
		}

		protected SolleTixError Send (bool needsUser, string name, string signature, Func<object[]> args)
		{
			SolleTixError error = Session.Check (needsUser);
			if (error == null)
				SolleTixJava.Listener.Call (Listener, name, signature, args ());
			return Fail (error);
		}
	}

	[JavaClass ("com/solletix/api/identity/IdentityManager")]
	public class IdentityManager : BaseManager
	{
		static readonly IdentityManager instance = new IdentityManager ();

		IntPtr authCodeListener;

		[JavaMethod ("getInstance", "()Lcom/solletix/api/identity/IdentityManager;")]
		public static IdentityManager GetInstance ()
		{
			return instance;
		}

		[JavaMethod ("setAuthCodeListener", "(Lcom/solletix/api/identity/IdentityManager$AuthCodeListener;)V")]
		public void SetAuthCodeListener (IntPtr listener)
		{
			authCodeListener = listener;
		}

		[JavaMethod ("authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError AuthenticateUser (string email, string password)
		{
			return Authenticated (Session.LogIn (Store.Find (email, password), "Invalid email or password"));
		}

		[JavaMethod ("authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError AuthenticateWithToken (string token, string provider)
		{
			return Authenticated (Session.LogIn (Store.FindByToken (provider, token), "Invalid token for provider " + provider));
		}

		[JavaMethod ("provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError ProvideSolleTixOAuthTokenData (IDictionary<string, object> data)
		{
			object token;
			data.TryGetValue ("access_token", out token);
			return Authenticated (Session.LogIn (Store.FindByToken (null, token as string), "Invalid OAuth token data"));
		}

		[JavaMethod ("logOutUser", "()Lcom/solletix/api/SolleTixError;")]
		public SolleTixError LogOutUser ()
		{
			Session.LogOutUser ();
			return State (AuthState.LoggedOut);
		}

		[JavaMethod ("startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError StartWebAuthorization (IntPtr activity)
		{
			return Fail (activity == IntPtr.Zero ? new SolleTixError ("No activity to present the web authorization from") : null);
		}

		[JavaMethod ("getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V")]
		public void GetAccessTokenWithCallback (IntPtr callback)
		{
			SolleTixError error = Session.Check (true);
			SolleTixJava.Listener.Call (callback, "onResult", "(Ljava/lang/String;Lcom/solletix/api/SolleTixError;)V", error == null ? Session.SignedIn.Token : null, error);
		}

		[JavaMethod ("requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError RequestAuthCode (string clientIDKey)
		{
			SolleTixError error = Session.Check (true) ?? (string.IsNullOrEmpty (clientIDKey) ? new SolleTixError ("No client ID key given") : null);
			if (error == null)
				SolleTixJava.Listener.Call (authCodeListener, "onAuthCodeRequested", "(Ljava/lang/String;)V", clientIDKey + "." + Session.SignedIn.ID + "." + Guid.NewGuid ().ToString ("N"));
			return Fail (error);
		}

		SolleTixError Authenticated (SolleTixError error)
		{
			Fail (error);
			State (error == null ? AuthState.Authenticated : AuthState.Failed);
			return error;
		}

		SolleTixError State (AuthState state)
		{
			SolleTixJava.Listener.Call (Listener, "onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V", state);
			return null;
		}

		[JavaClass ("com/solletix/api/identity/IdentityManager$AuthState")]
		public sealed class AuthState : JEnum
		{
			[JavaField ("Unknown")] public static readonly AuthState Unknown = new AuthState ("Unknown", 0);
			[JavaField ("Authenticated")] public static readonly AuthState Authenticated = new AuthState ("Authenticated", 1);
			[JavaField ("LoggedOut")] public static readonly AuthState LoggedOut = new AuthState ("LoggedOut", 2);
			[JavaField ("Failed")] public static readonly AuthState Failed = new AuthState ("Failed", 3);

			AuthState (string name, int ordinal) : base (name, ordinal)
			{
			}
		}
	}

	[JavaClass ("com/solletix/api/identity/UserManager")]
	public class UserManager : BaseManager
	{
		static readonly UserManager instance = new UserManager ();

		[JavaMethod ("getInstance", "()Lcom/solletix/api/identity/UserManager;")]
		public static UserManager GetInstance ()
		{
			return instance;
		}

		[JavaMethod ("fetchUser", "()Lcom/solletix/api/SolleTixError;")]
		public SolleTixError FetchUser ()
		{
			return Send (true, "onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V", () => new object [] { Session.SignedIn, new HashSet<string> () });
		}

		[JavaMethod ("updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError UpdateUser (IntPtr update)
		{
			if (update != IntPtr.Zero)
				return FetchUser ();
			return Fail (Session.Check (true) ?? new SolleTixError ("No user update given"));
		}
	}

	[JavaClass ("com/solletix/api/inbox/InboxManager")]
	public class InboxManager : BaseManager
	{
		static readonly InboxManager instance = new InboxManager ();

		[JavaMethod ("getInstance", "()Lcom/solletix/api/inbox/InboxManager;")]
		public static InboxManager GetInstance ()
		{
			return instance;
		}

		[JavaMethod ("fetchInboxMessages", "()Lcom/solletix/api/SolleTixError;")]
		public SolleTixError FetchInboxMessages ()
		{
			return Send (true, "onInboxMessagesFetched", "(Ljava/util/List;)V", () => new object [] { Session.SignedIn.Inbox.Where (m => m.State != InboxMessage.STATE_TYPES.DELETED.Name).ToList () });
		}

		[JavaMethod ("updateInboxMessageState", "(Ljava/lang/String;Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;)Lcom/solletix/api/SolleTixError;")]
		public SolleTixError UpdateInboxMessageState (string id, InboxMessage.STATE_TYPES state)
		{
			SolleTixError error = Session.Check (true);
			InboxMessage message = error == null ? Session.SignedIn.Inbox.FirstOrDefault (m => m.ID == id) : null;
			if (error == null && message == null)
				error = new SolleTixError ("No inbox message " + id);
			if (error == null) {
				message.State = state.Name;
				SolleTixJava.Listener.Call (Listener, "onInboxMessagesStateUpdated", "(Ljava/util/List;)V", new List<InboxMessage> { message });
			}
			return Fail (error);
		}
	}

	[JavaClass ("com/solletix/api/campaign/CampaignsManager")]
	public class CampaignsManager : BaseManager
	{
		static readonly CampaignsManager instance = new CampaignsManager ();

		[JavaMethod ("getInstance", "()Lcom/solletix/api/campaign/CampaignsManager;")]
		public static CampaignsManager GetInstance ()
		{
			return instance;
		}

		[JavaMethod ("fetchFeedMessages", "()Lcom/solletix/api/SolleTixError;")]
		public SolleTixError FetchFeedMessages ()
		{
			return Send (false, "onFeedMessagesFetched", "(Ljava/util/List;)V", () => new object [] { Store.Data.Feed });
		}
	}

	[JavaClass ("com/solletix/api/content/ContentsManager")]
	public class ContentsManager : BaseManager
	{
		static readonly ContentsManager instance = new ContentsManager ();

		[JavaMethod ("getInstance", "()Lcom/solletix/api/content/ContentsManager;")]
		public static ContentsManager GetInstance ()
		{
			return instance;
		}

		[JavaMethod ("fetchContents", "()Lcom/solletix/api/SolleTixError;")]
		public SolleTixError FetchContents ()
		{
			return Send (false, "onContentsFetched", "(Ljava/util/List;Ljava/lang/String;)V", () => new object [] { Store.Data.Contents, null });
		}
	}
}
