/*
 * Wraps Java objects that implement the NotificationMessage and Behavior Java interfaces so .NET
 * code can read them through INotificationMessage and IBehavior. Each invoker checks at
 * construction that the handle is an instance of the Java interface and keeps a global reference
 * to the object's concrete Java class. Each property read looks up its JNI method ID against that
 * class on first use, caches it on the instance, calls the method on the wrapped handle, and
 * converts the result into a .NET value. The static n_* callbacks work the other way: from a
 * Java-side handle they find the managed object and hand its property back to Java, with one
 * delegate per callback created lazily by the Get*Handler methods. Dispose releases the class
 * reference before the base class releases the object handle.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Solletix.Api.Message.Notification.Data
{
	/// <summary>
	/// Maps this invoker to the Java interface name; DoNotGenerateAcw stops the build from emitting
	/// a Java wrapper class for it, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/solletix/api/message/notification/data/NotificationMessage", DoNotGenerateAcw=true)]
	internal class INotificationMessageInvoker : global::Java.Lang.Object, INotificationMessage
	{
		/// <summary>
		/// Resolved once per type, when the class is initialized. It refers to the interface class,
		/// not the concrete class, and only Validate uses it, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/message/notification/data/NotificationMessage");

		/// <summary>
		/// Reports the concrete class captured in the constructor rather than the interface class,
		/// so the runtime base class works against the type the object really has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INotificationMessageInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance, and the class every method ID below is looked
		/// up in. It is zero after Dispose, so no property may be read after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or creates one; transfer decides
		/// whether ownership of the handle's reference passes to that peer.
		/// </summary>
		public static global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so it executes before any base setup. A
		/// handle of the wrong type throws an InvalidCastException naming the object's actual Java
		/// class and never becomes an invoker.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.message.notification.data.NotificationMessage"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first and zeroes it, so a second Dispose skips the delete
		/// instead of freeing the same global reference twice; the base call then releases the
		/// instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate by the time this body runs, so Handle is known to
		/// implement the interface.
		/// </summary>
		public INotificationMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only within the current JNI frame.
			// Promoting it to a global one keeps class_ref usable for later property reads.
			// Deleting the local copy afterwards stops repeated constructions from filling the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_getAction;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same object on every later
		/// call. JNINativeWrapper wraps n_GetAction so it can be called from native code.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Java owns native__this, hence DoNotTransfer: the managed peer must not release the
		/// caller's reference. The property value is copied into a new Java string, and its local
		/// reference goes back to Java as the return value.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Action);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up. Because class_ref is the instance's own class, the cache
		/// lives per instance and not in a static.
		/// </summary>
		IntPtr id_getAction;
		public string Action {
			get {
				// Example: the first read of Action calls GetMethodID with descriptor
				// "()Ljava/lang/String;" (no arguments, returns String). A second read skips the
				// lookup and goes straight to CallObjectMethod.
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetString
				// release it after copying the characters into a .NET string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActionType;
		#pragma warning disable 0169
		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionType);
			return cb_getActionType;
		}

		/// <summary>
		/// The same reverse path as n_GetAction, but the value is an object rather than a string.
		/// </summary>
		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns a local JNI reference to the Java side of the managed ActionType object,
			// instead of building a new Java string.
			return JNIEnv.ToLocalJniHandle (__this.ActionType);
		}
		#pragma warning restore 0169

		IntPtr id_getActionType;
		public global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType ActionType {
			get {
				if (id_getActionType == IntPtr.Zero)
					id_getActionType = JNIEnv.GetMethodID (class_ref, "getActionType", "()Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
				// Wraps the returned reference as a NotificationMessageActionType.
				// TransferLocalRef hands the local reference to the wrapper, so this getter does
				// not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.CallObjectMethod (Handle, id_getActionType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActionURL;
		#pragma warning disable 0169
		static Delegate GetGetActionURLHandler ()
		{
			if (cb_getActionURL == null)
				cb_getActionURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionURL);
			return cb_getActionURL;
		}

		/// <summary>
		/// Reverse callback for ActionURL; like the other string callbacks, it creates a new Java
		/// string on each call.
		/// </summary>
		static IntPtr n_GetActionURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionURL);
		}
		#pragma warning restore 0169

		IntPtr id_getActionURL;
		public string ActionURL {
			get {
				if (id_getActionURL == IntPtr.Zero)
					id_getActionURL = JNIEnv.GetMethodID (class_ref, "getActionURL", "()Ljava/lang/String;");
				// Same lookup-once-then-call pattern as Action, against the getActionURL method.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActionURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBody;
		#pragma warning disable 0169
		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBody);
			return cb_getBody;
		}

		/// <summary>
		/// Reverse callback for Body, looking up the managed peer without taking ownership of the
		/// Java reference.
		/// </summary>
		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Body);
		}
		#pragma warning restore 0169

		IntPtr id_getBody;
		public string Body {
			get {
				if (id_getBody == IntPtr.Zero)
					id_getBody = JNIEnv.GetMethodID (class_ref, "getBody", "()Ljava/lang/String;");
				// The returned local reference is consumed by GetString, so each read leaves no
				// reference behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBody), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIconURL;
		#pragma warning disable 0169
		static Delegate GetGetIconURLHandler ()
		{
			if (cb_getIconURL == null)
				cb_getIconURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconURL);
			return cb_getIconURL;
		}

		/// <summary>
		/// Reverse callback for IconURL, following the same steps as n_GetAction.
		/// </summary>
		static IntPtr n_GetIconURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconURL);
		}
		#pragma warning restore 0169

		IntPtr id_getIconURL;
		public string IconURL {
			get {
				if (id_getIconURL == IntPtr.Zero)
					id_getIconURL = JNIEnv.GetMethodID (class_ref, "getIconURL", "()Ljava/lang/String;");
				// Reads getIconURL; its method ID is cached on the first read, like every getter
				// here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIconURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageURL;
		#pragma warning disable 0169
		static Delegate GetGetImageURLHandler ()
		{
			if (cb_getImageURL == null)
				cb_getImageURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageURL);
			return cb_getImageURL;
		}

		/// <summary>
		/// Reverse callback for ImageURL.
		/// </summary>
		static IntPtr n_GetImageURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageURL);
		}
		#pragma warning restore 0169

		IntPtr id_getImageURL;
		public string ImageURL {
			get {
				if (id_getImageURL == IntPtr.Zero)
					id_getImageURL = JNIEnv.GetMethodID (class_ref, "getImageURL", "()Ljava/lang/String;");
				// Reads getImageURL; the text is copied into a .NET string and the Java local
				// reference is released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImageURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getJsonString;
		#pragma warning disable 0169
		static Delegate GetGetJsonStringHandler ()
		{
			if (cb_getJsonString == null)
				cb_getJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJsonString);
			return cb_getJsonString;
		}

		/// <summary>
		/// Reverse callback for JsonString; the managed value returns to Java as a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.JsonString);
		}
		#pragma warning restore 0169

		IntPtr id_getJsonString;
		public string JsonString {
			get {
				if (id_getJsonString == IntPtr.Zero)
					id_getJsonString = JNIEnv.GetMethodID (class_ref, "getJsonString", "()Ljava/lang/String;");
				// Returns whatever text the Java object's getJsonString produces; nothing here
				// parses it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getJsonString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSecondaryAction;
		#pragma warning disable 0169
		static Delegate GetGetSecondaryActionHandler ()
		{
			if (cb_getSecondaryAction == null)
				cb_getSecondaryAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecondaryAction);
			return cb_getSecondaryAction;
		}

		/// <summary>
		/// Reverse callback for SecondaryAction.
		/// </summary>
		static IntPtr n_GetSecondaryAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SecondaryAction);
		}
		#pragma warning restore 0169

		IntPtr id_getSecondaryAction;
		public string SecondaryAction {
			get {
				if (id_getSecondaryAction == IntPtr.Zero)
					id_getSecondaryAction = JNIEnv.GetMethodID (class_ref, "getSecondaryAction", "()Ljava/lang/String;");
				// Reads getSecondaryAction through the per-instance cached method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSecondaryAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSubTitle;
		#pragma warning disable 0169
		static Delegate GetGetSubTitleHandler ()
		{
			if (cb_getSubTitle == null)
				cb_getSubTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubTitle);
			return cb_getSubTitle;
		}

		/// <summary>
		/// Reverse callback for SubTitle.
		/// </summary>
		static IntPtr n_GetSubTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SubTitle);
		}
		#pragma warning restore 0169

		IntPtr id_getSubTitle;
		public string SubTitle {
			get {
				if (id_getSubTitle == IntPtr.Zero)
					id_getSubTitle = JNIEnv.GetMethodID (class_ref, "getSubTitle", "()Ljava/lang/String;");
				// Reads getSubTitle; like the other getters, it requires class_ref to be live,
				// which holds until Dispose.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSubTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
		#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Reverse callback for Title, the last string accessor of this invoker.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
		#pragma warning restore 0169

		IntPtr id_getTitle;
		public string Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// Reads getTitle; the lookup runs only while id_getTitle is still zero.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}

namespace Com.Solletix.Api.Message.Data
{
	/// <summary>
	/// Same invoker structure as above, mapped to the Behavior Java interface.
	/// </summary>
	[global::Android.Runtime.Register("com/solletix/api/message/data/Behavior", DoNotGenerateAcw=true)]
	internal class IBehaviorInvoker : global::Java.Lang.Object, IBehavior
	{
		/// <summary>
		/// Interface class used only by Validate; resolved once for the type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/message/data/Behavior");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBehaviorInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, released in Dispose; all
		/// the method IDs below are looked up in it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Solletix.Api.Message.Data.IBehavior GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle that is not a Behavior instance before the base constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.message.data.Behavior"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference, then zeroes it, so repeated disposal cannot free it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and frees the temporary local one, as
		/// in the notification invoker.
		/// </summary>
		public IBehaviorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBehaviorID;
		#pragma warning disable 0169
		static Delegate GetGetBehaviorIDHandler ()
		{
			if (cb_getBehaviorID == null)
				cb_getBehaviorID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBehaviorID);
			return cb_getBehaviorID;
		}

		/// <summary>
		/// Java keeps ownership of native__this; the ID string goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetBehaviorID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Data.IBehavior __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BehaviorID);
		}
		#pragma warning restore 0169

		IntPtr id_getBehaviorID;
		public string BehaviorID {
			get {
				if (id_getBehaviorID == IntPtr.Zero)
					id_getBehaviorID = JNIEnv.GetMethodID (class_ref, "getBehaviorID", "()Ljava/lang/String;");
				// Reads getBehaviorID; the method ID is cached after the first read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBehaviorID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBehaviorName;
		#pragma warning disable 0169
		static Delegate GetGetBehaviorNameHandler ()
		{
			if (cb_getBehaviorName == null)
				cb_getBehaviorName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBehaviorName);
			return cb_getBehaviorName;
		}

		/// <summary>
		/// Reverse callback for BehaviorName.
		/// </summary>
		static IntPtr n_GetBehaviorName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Data.IBehavior __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BehaviorName);
		}
		#pragma warning restore 0169

		IntPtr id_getBehaviorName;
		public string BehaviorName {
			get {
				if (id_getBehaviorName == IntPtr.Zero)
					id_getBehaviorName = JNIEnv.GetMethodID (class_ref, "getBehaviorName", "()Ljava/lang/String;");
				// Reads getBehaviorName and releases the returned local reference once the string
				// is copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBehaviorName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEventName;
		#pragma warning disable 0169
		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventName);
			return cb_getEventName;
		}

		/// <summary>
		/// Reverse callback for EventName.
		/// </summary>
		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Data.IBehavior __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventName);
		}
		#pragma warning restore 0169

		IntPtr id_getEventName;
		public string EventName {
			get {
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");
				// Reads getEventName through the cached method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGoalCount;
		#pragma warning disable 0169
		static Delegate GetGetGoalCountHandler ()
		{
			if (cb_getGoalCount == null)
				cb_getGoalCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGoalCount);
			return cb_getGoalCount;
		}

		static int n_GetGoalCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Data.IBehavior __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the int directly; no Java object is created, so there is no reference to
			// manage.
			return __this.GoalCount;
		}
		#pragma warning restore 0169

		IntPtr id_getGoalCount;
		public unsafe int GoalCount {
			get {
				if (id_getGoalCount == IntPtr.Zero)
					id_getGoalCount = JNIEnv.GetMethodID (class_ref, "getGoalCount", "()I");
				// CallIntMethod yields the primitive itself, so unlike the string getters there is
				// no local reference to transfer or delete.
				return JNIEnv.CallIntMethod (Handle, id_getGoalCount);
			}
		}

		static Delegate cb_getProgressCount;
		#pragma warning disable 0169
		static Delegate GetGetProgressCountHandler ()
		{
			if (cb_getProgressCount == null)
				cb_getProgressCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProgressCount);
			return cb_getProgressCount;
		}

		static int n_GetProgressCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Data.IBehavior __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ProgressCount;
		}
		#pragma warning restore 0169

		IntPtr id_getProgressCount;
		public unsafe int ProgressCount {
			get {
				if (id_getProgressCount == IntPtr.Zero)
					id_getProgressCount = JNIEnv.GetMethodID (class_ref, "getProgressCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getProgressCount);
			}
		}

		static Delegate cb_getProgressPercentage;
		#pragma warning disable 0169
		static Delegate GetGetProgressPercentageHandler ()
		{
			if (cb_getProgressPercentage == null)
				cb_getProgressPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetProgressPercentage);
			return cb_getProgressPercentage;
		}

		static double n_GetProgressPercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.Data.IBehavior __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Data.IBehavior> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes the managed double to Java unchanged; any range it has comes from the
			// implementing object, not from this code.
			return __this.ProgressPercentage;
		}
		#pragma warning restore 0169

		IntPtr id_getProgressPercentage;
		public unsafe double ProgressPercentage {
			get {
				if (id_getProgressPercentage == IntPtr.Zero)
					id_getProgressPercentage = JNIEnv.GetMethodID (class_ref, "getProgressPercentage", "()D");
				// CallDoubleMethod returns the primitive value directly; no conversion or
				// reference handling is needed.
				return JNIEnv.CallDoubleMethod (Handle, id_getProgressPercentage);
			}
		}

	}

}
