/*
 * Turns callbacks from a Java session listener into .NET events. The Java side calls the four On…
 * methods on this Java.Lang.Object subclass. Each method reads its handler field once and, if it
 * is set, calls it with the stored sender and a new event-args object holding both arguments. The
 * constructor must finish creating the Java peer before anything else uses the object. __IsEmpty
 * reports whether no handler is attached at all.
 */
using Android.Runtime;
using Com.Solletix.Api;
using System;

namespace Com.Solletix.Api
{
	/// <summary>
	/// The two callback arguments are carried unchanged. P0 is the SolleTix instance passed to the
	/// callback.
	/// </summary>
	public class UnclaimedAchievementEventArgs : EventArgs
	{

		private global::Com.Solletix.Api.SolleTix p0;
		private global::Com.Solletix.Api.IAchievementData p1;

		public UnclaimedAchievementEventArgs(global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IAchievementData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Solletix.Api.SolleTix P0
		{
			get { return p0; }
		}
		public global::Com.Solletix.Api.IAchievementData P1
		{
			get { return p1; }
		}

	}

	/// <summary>
	/// Carries the SolleTix instance and the updated IUser unchanged as P0 and P1, like the
	/// achievement arguments above.
	/// </summary>
	public class UserUpdatedEventArgs : EventArgs
	{

		private global::Com.Solletix.Api.SolleTix p0;
		private global::Com.Solletix.Api.IUser p1;

		public UserUpdatedEventArgs(global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IUser p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Solletix.Api.SolleTix P0
		{
			get { return p0; }
		}
		public global::Com.Solletix.Api.IUser P1
		{
			get { return p1; }
		}


	}


	/// <summary>
	/// The registered name matches the class passed to StartCreateInstance in the constructor,
	/// which ties the Java peer to this type.
	/// </summary>
	[global::Android.Runtime.Register("mono/com/solletix/api/SessionListenerImplementor")]
	internal sealed class ISessionListenerImplementor : global::Java.Lang.Object, global::Com.Solletix.Api.ISessionListener
	{
		/// <summary>
		/// Passed as the sender argument to every handler. It is set once, after the Java peer
		/// exists.
		/// </summary>
		object sender;

		public ISessionListenerImplementor(object sender) : base(
				global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/solletix/api/SessionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor "()V" on the handle that the base call started
			// creating; the peer is not usable until this returns.
			global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// These are plain public delegate fields rather than events, and null means nobody is
		/// subscribed.
		/// </summary>
		public EventHandler<SessionFailedEventArgs> OnSessionFailedHandler;

		public EventHandler<SessionStateChangedEventArgs> OnSessionStateChangedHandler;

		public EventHandler<UnclaimedAchievementEventArgs> OnUnclaimedAchievementHandler;


		public EventHandler<UserUpdatedEventArgs> OnUserUpdatedHandler;


		public void OnSessionFailed(global::Com.Solletix.Api.SolleTix p0, int p1)
		{
			// Copying the field to a local means a handler cleared between the null check and the
			// call cannot cause a null invocation.
			var handler = OnSessionFailedHandler;
			if (handler != null)
				handler(sender, new SessionFailedEventArgs(p0, p1));
		}

		public void OnSessionStateChanged(global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.SolleTix.State p1)
		{
			var handler = OnSessionStateChangedHandler;
			if (handler != null)
				handler(sender, new SessionStateChangedEventArgs(p0, p1));
		}

		public void OnUnclaimedAchievement(global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IAchievementData p1)
		{
			var handler = OnUnclaimedAchievementHandler;
			if (handler != null)
				handler(sender, new UnclaimedAchievementEventArgs(p0, p1));
		}

		public void OnUserUpdated(global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IUser p1)
		{
			var handler = OnUserUpdatedHandler;
			if (handler != null)
				handler(sender, new UserUpdatedEventArgs(p0, p1));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null, for example after the last
		/// subscriber has been removed from each of them.
		/// </summary>
		internal static bool __IsEmpty(global::Com.Solletix.Api.ISessionListenerImplementor value)
		{
			return value.OnSessionFailedHandler == null && value.OnSessionStateChangedHandler == null && value.OnUnclaimedAchievementHandler == null && value.OnUserUpdatedHandler == null;
		}
	}
}
