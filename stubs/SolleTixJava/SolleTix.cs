// Stands in for the SolleTix Android SDK (Java side): com.solletix.api.SolleTix with its session, signed-in user and enums.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SolleTixJava
{
	[JavaClass ("com/solletix/api/SolleTix")]
	public class SolleTix
	{
		static readonly SolleTix instance = new SolleTix ();

		[JavaField ("SERVER_TYPE_CUSTOM")]
		public static readonly ServerType SERVER_TYPE_CUSTOM = ServerType.CUSTOM;

		IntPtr sessionListener;

		public IntPtr ApplicationContext { get; private set; }
		public string ServerURL { get; private set; }
		public string AppKey { get; private set; }
		public State CurrentState { get; private set; } = State.STOPPED;
		public SMPUser SignedIn { get; private set; }
		public string ResponseErrorMessage { get; private set; }
		public List<string> Actions { get; } = new List<string> ();
		public List<string> PresentedActivities { get; } = new List<string> ();

		[JavaMethod ("getInstance", "()Lcom/solletix/api/SolleTix;")]
		public static SolleTix GetInstance ()
		{
			return instance;
		}

		[JavaMethod ("setApplicationContext", "(Landroid/content/Context;)V")]
		public void SetApplicationContext (IntPtr context)
		{
			ApplicationContext = context;
		}

		[JavaMethod ("getSessionListener", "()Lcom/solletix/api/SessionListener;")]
		public IntPtr GetSessionListener ()
		{
			return sessionListener;
		}

		[JavaMethod ("setSessionListener", "(Lcom/solletix/api/SessionListener;)V")]
		public void SetSessionListener (IntPtr listener)
		{
			sessionListener = listener;
		}

		[JavaMethod ("setServerType", "(Lcom/solletix/core/Config$ServerType;[Ljava/lang/String;)V")]
		public void SetServerType (ServerType type, string[] urls)
		{
			ServerURL = type == ServerType.CUSTOM && urls != null && urls.Length > 0 ? urls [0] : null;
		}

		[JavaMethod ("startSession", "(Landroid/content/Context;Ljava/lang/String;)V")]
		public void StartSession (IntPtr context, string appKey)
		{
			AppKey = appKey;
			if (string.IsNullOrEmpty (appKey)) {
				CurrentState = State.STOPPED;
				Listener.Call (sessionListener, "onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V", this, 401);
				return;
			}
			CurrentState = State.STARTED_ONLINE;
			Listener.Call (sessionListener, "onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V", this, CurrentState);
			UserUpdated ();
		}

		[JavaMethod ("logInUserWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z")]
		public bool LogInUserWithEmail (string email, string password)
		{
			return LogIn (Store.Find (email, password), "Invalid email or password") == null;
		}

		[JavaMethod ("authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Z")]
		public bool AuthenticateWithToken (string provider, string token)
		{
			return LogIn (Store.FindByToken (provider, token), "Invalid token for provider " + provider) == null;
		}

		[JavaMethod ("logOutUser", "()V")]
		public void LogOutUser ()
		{
			SignedIn = null;
			UserUpdated ();
		}

		[JavaMethod ("getUser", "()Lcom/solletix/api/User;")]
		public User GetUser ()
		{
			return new User (SignedIn);
		}

		[JavaMethod ("logAction", "(Ljava/lang/String;)V")]
		public void LogAction (string action)
		{
			Actions.Add (action);
		}

		[JavaMethod ("presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;)Z")]
		public bool PresentActivity (ActivityType type)
		{
			return PresentActivity (type, new object [0]);
		}

		[JavaMethod ("presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;[Ljava/lang/Object;)Z")]
		public bool PresentActivity (ActivityType type, object[] args)
		{
			if (!CurrentState.Started)
				return false;
			PresentedActivities.Add (type.Name + (args.Length > 0 ? " " + string.Join (" ", args) : ""));
			return true;
		}

		// The error a call gets when the session or the signed-in user it needs is missing.
		internal SolleTixError Check (bool needsUser)
		{
			if (!CurrentState.Started)
				return new SolleTixError ("The SolleTix session is not started");
			if (needsUser && SignedIn == null)
				return new SolleTixError ("No user is logged in");
			return null;
		}

		internal SolleTixError LogIn (SMPUser account, string failure)
		{
			SolleTixError error = Check (false) ?? (account == null ? new SolleTixError (failure) : null);
			ResponseErrorMessage = error?.GetMessage ();
			if (error == null) {
				SignedIn = account;
				UserUpdated ();
			}
			return error;
		}

		internal void UserUpdated ()
		{
			Listener.Call (sessionListener, "onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V", this, GetUser ());
		}

		[JavaClass ("com/solletix/api/SolleTix$State")]
		public sealed class State : JEnum
		{
			[JavaField ("STOPPED")] public static readonly State STOPPED = new State ("STOPPED", 0);
			[JavaField ("STARTING")] public static readonly State STARTING = new State ("STARTING", 1);
			[JavaField ("STARTED_ONLINE")] public static readonly State STARTED_ONLINE = new State ("STARTED_ONLINE", 2);
			[JavaField ("STARTED_OFFLINE")] public static readonly State STARTED_OFFLINE = new State ("STARTED_OFFLINE", 3);
			[JavaField ("STOPPING")] public static readonly State STOPPING = new State ("STOPPING", 4);

			State (string name, int ordinal) : base (name, ordinal)
			{
			}

			public bool Started {
				[JavaMethod ("isStarted", "()Z")]
				get { return this == STARTED_ONLINE || this == STARTED_OFFLINE; }
			}
		}

		[JavaClass ("com/solletix/api/SolleTix$ActivityType")]
		public sealed class ActivityType : JEnum
		{
			[JavaField ("PORTAL")] public static readonly ActivityType PORTAL = new ActivityType ("PORTAL", 0);
			[JavaField ("ACHIEVEMENT")] public static readonly ActivityType ACHIEVEMENT = new ActivityType ("ACHIEVEMENT", 1);
			[JavaField ("INTERSTITIAL")] public static readonly ActivityType INTERSTITIAL = new ActivityType ("INTERSTITIAL", 2);

			ActivityType (string name, int ordinal) : base (name, ordinal)
			{
			}
		}
	}

	[JavaClass ("com/solletix/core/Config$ServerType")]
	public sealed class ServerType : JEnum
	{
		[JavaField ("CONFIG")] public static readonly ServerType CONFIG = new ServerType ("CONFIG", 0);
		[JavaField ("CUSTOM")] public static readonly ServerType CUSTOM = new ServerType ("CUSTOM", 1);

		ServerType (string name, int ordinal) : base (name, ordinal)
		{
		}
	}

	[JavaClass ("com/solletix/core/UserImpl", Interfaces = new [] { "com/solletix/api/User" })]
	public class User
	{
		readonly SMPUser account;

		internal User (SMPUser account)
		{
			this.account = account;
		}

		[JavaMethod ("getPointBalance", "()I")]
		public int GetPointBalance ()
		{
			return account == null ? 0 : account.AvailablePoints;
		}

		[JavaMethod ("isRegistered", "()Z")]
		public bool IsRegistered ()
		{
			return account != null;
		}

		[JavaMethod ("isLoggedIn", "()Z")]
		public bool IsLoggedIn ()
		{
			return account != null && SolleTix.GetInstance ().SignedIn == account;
		}
	}

	[JavaClass ("com/solletix/api/SolleTixError")]
	public class SolleTixError
	{
		readonly string message;

		public SolleTixError (string message)
		{
			this.message = message;
		}

		[JavaMethod ("getMessage", "()Ljava/lang/String;")]
		public string GetMessage ()
		{
			return message;
		}
	}

	static class Listener
	{
		// Calls a listener the app set (a managed peer) as the SDK would; a listener never set gets nothing.
		internal static void Call (IntPtr listener, string name, string signature, params object[] args)
		{
			if (listener != IntPtr.Zero)
				JavaVm.Call (listener, name, signature, args);
		}
	}
}
