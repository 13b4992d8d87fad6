/*
 * Exposes a Java session object and three of its nested Java enums to managed code through JNI.
 * Each instance method looks up a JNI method ID once and caches it, packs its arguments into a
 * stack-allocated JValue buffer, and calls Java virtually when the runtime type is exactly
 * SolleTix, or non-virtually for a managed subclass. The static Get…Handler methods build and
 * cache delegates for the n_ callbacks, which wrap raw Java handles and call the virtual managed
 * method, so an override in managed code runs when Java invokes the method. The four session
 * events share one listener implementor, kept in weak_implementor___SetSessionListener and
 * installed through SessionListener. The enum classes read Java static fields, and call valueOf or
 * values, to produce managed wrapper instances.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Com.Solletix.Api;

namespace Com.Solletix.Api
{
	public partial class SolleTix
	{
		/// <summary>
		///  Use of this method is deprecated.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[Register ("startSession", "(Landroid/content/Context;Ljava/lang/String;)V", "GetStartSession_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void StartSession (global::Android.Content.Context p0, string p1)
		{
			// A zero IntPtr means the method ID has not been resolved yet. The lookup runs once
			// against class_ref, and later calls reuse the cached static ID.
			if (id_startSession_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_startSession_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startSession", "(Landroid/content/Context;Ljava/lang/String;)V");
			// This creates a JNI local reference for the string. It is deleted in the finally
			// block, so it is released even if the Java call throws.
			IntPtr intPtr1 = JNIEnv.NewString (p1);
			try {
				// Slot order must match the JNI signature: the Context first, then the String. The
				// buffer is on the stack and is only used by the synchronous call below.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (intPtr1);
				// An exact SolleTix instance makes a normal virtual call. A managed subclass
				// instead calls the Java implementation non-virtually, so a call that reaches Java
				// cannot dispatch back into the managed override and loop forever.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startSession_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSession", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the string's local reference whichever branch ran and whether or not
				// Java threw, so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (intPtr1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback delegate named in the Register attribute of
		/// StartWithConfigFile(Application). It is created on the first request and kept in a
		/// static field, so every request returns the same delegate instance and that instance
		/// stays reachable.
		/// </summary>
		static Delegate GetStartWithConfigFile_Landroid_app_Application_Handler ()
		{
			// This is lazy creation with no locking. A race on the first call could at worst build
			// two equivalent delegates, and the last one written is kept.
			if (cb_startWithConfigFile_Landroid_app_Application_ == null)
				cb_startWithConfigFile_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartWithConfigFile_Landroid_app_Application_);
			return cb_startWithConfigFile_Landroid_app_Application_;
		}

		/// <summary>
		/// This is the entry point when Java invokes startWithConfigFile on a managed subclass. It
		/// turns both raw handles into managed objects and calls the virtual method, so the
		/// subclass override receives the call.
		/// </summary>
		static void n_StartWithConfigFile_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller still owns these references. The
			// wrapper must not delete them.
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatch goes through the virtual managed method, so an override runs instead of the
			// binding body.
			__this.StartWithConfigFile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The name and signature must match the Java method exactly, and the third string must
		/// match the handler method above. If either is changed, lookup or callback registration
		/// for this method fails.
		/// </summary>
		[Register ("startWithConfigFile", "(Landroid/app/Application;)V", "GetStartWithConfigFile_Landroid_app_Application_Handler")]
		public virtual unsafe void StartWithConfigFile (global::Android.App.Application p0)
		{
			// Caches the method ID for the one-argument overload. This ID is kept separate from
			// the two-argument overload's ID because the signatures differ.
			if (id_startWithConfigFile_Landroid_app_Application_ == IntPtr.Zero)
				id_startWithConfigFile_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "startWithConfigFile", "(Landroid/app/Application;)V");
			// The Application is the only argument, and no string is involved, so there is no
			// local reference to clean up and no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact SolleTix instance dispatches virtually. A managed subclass calls the Java
			// method non-virtually so the call does not bounce back into its own override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startWithConfigFile_Landroid_app_Application_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWithConfigFile", "(Landroid/app/Application;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback delegate for the String-plus-Application overload. The
		/// Action has four IntPtr parameters: the JNIEnv, the receiver, and the two arguments.
		/// </summary>
		static Delegate GetStartWithConfigFile_Ljava_lang_String_Landroid_app_Application_Handler ()
		{
			// The delegate is built once and kept in its static field. Every later request reuses
			// it.
			if (cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ == null)
				cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWithConfigFile_Ljava_lang_String_Landroid_app_Application_);
			return cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_;
		}

		/// <summary>
		/// This is the Java-to-managed path for the two-argument overload. The handles arrive in
		/// signature order, string first, and are converted before the managed virtual method is
		/// called.
		/// </summary>
		static void n_StartWithConfigFile_Ljava_lang_String_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string handle to a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p1 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed in the same order as the Java signature.
			__this.StartWithConfigFile (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// This shares the Java name startWithConfigFile with the one-argument overload and is told
		/// apart only by its signature string.
		/// </summary>
		[Register ("startWithConfigFile", "(Ljava/lang/String;Landroid/app/Application;)V", "GetStartWithConfigFile_Ljava_lang_String_Landroid_app_Application_Handler")]
		public virtual unsafe void StartWithConfigFile (string p0, global::Android.App.Application p1)
		{
			// The signature string here must stay in step with the one in the Register attribute
			// and the one in the non-virtual branch below.
			if (id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ == IntPtr.Zero)
				id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "startWithConfigFile", "(Ljava/lang/String;Landroid/app/Application;)V");
			// Local reference for the string argument. It is freed in the finally block below.
			IntPtr intPtr1 = JNIEnv.NewString (p0);
			try {
				// Slot zero holds the string and slot one the Application, matching
				// (Ljava/lang/String;Landroid/app/Application;).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (intPtr1);
				__args [1] = new JValue (p1);
				// Virtual dispatch applies only to an exact SolleTix. Subclasses call the Java
				// body non-virtually to avoid re-entering their managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWithConfigFile", "(Ljava/lang/String;Landroid/app/Application;)V"), __args);
			} finally {
				// Deletes the string reference after the call returns or throws.
				JNIEnv.DeleteLocalRef (intPtr1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback delegate registered for StartWithServer.
		/// </summary>
		static Delegate GetStartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_Handler ()
		{
			// Created once and reused, like the other handler caches in this class.
			if (cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ == null)
				cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_);
			return cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_;
		}

		/// <summary>
		/// Called from Java with a server type handle and an Application handle. Both are wrapped
		/// without taking ownership before the managed virtual method is invoked.
		/// </summary>
		static void n_StartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The server type is a Java enum, so it arrives as an object handle and becomes a
			// Java.Lang.Enum wrapper, not a C# enum value.
			global::Com.Solletix.Api.SolleTix.ServerType p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ServerType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p1 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Passes both wrappers on in the original argument order.
			__this.StartWithServer (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		///  This method starts a SolleTix session.
		/// </summary>
		[Register ("startWithServer", "(Lcom/solletix/api/SolleTix$ServerType;Landroid/app/Application;)V", "GetStartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_Handler")]
		public virtual unsafe void StartWithServer (global::Com.Solletix.Api.SolleTix.ServerType p0, global::Android.App.Application p1)
		{
			// This is the first call's lookup of the method ID. The signature names the nested
			// Java class with a $ separator.
			if (id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ == IntPtr.Zero)
				id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "startWithServer", "(Lcom/solletix/api/SolleTix$ServerType;Landroid/app/Application;)V");
			// Both arguments are Java objects, so JValue wraps their handles directly, and no
			// temporary references need freeing afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual dispatch applies only to an exact SolleTix. Subclasses call the Java body
			// non-virtually to avoid re-entering their managed override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWithServer", "(Lcom/solletix/api/SolleTix$ServerType;Landroid/app/Application;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for the parameterless stopSession callback.
		/// </summary>
		static Delegate GetStopSessionHandler ()
		{
			// The Action takes only the JNIEnv and receiver handles because stopSession has no
			// parameters.
			if (cb_stopSession == null)
				cb_stopSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSession);
			return cb_stopSession;
		}

		/// <summary>
		/// Wraps the receiver handle and forwards to the virtual StopSession, so a managed override
		/// handles the stop when Java calls it.
		/// </summary>
		static void n_StopSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method on the wrapped receiver.
			__this.StopSession ();
		}
#pragma warning restore 0169

		/// <summary>
		///  Use of this method is deprecated.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[Register ("stopSession", "()V", "GetStopSessionHandler")]
		public virtual void StopSession ()
		{
			// The method takes no arguments, so no JValue buffer is built. The call passes only
			// the receiver handle and method ID.
			if (id_stopSession == IntPtr.Zero)
				id_stopSession = JNIEnv.GetMethodID (class_ref, "stopSession", "()V");
			// Virtual dispatch applies only to an exact SolleTix. Subclasses call the Java body
			// non-virtually to avoid re-entering their managed override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stopSession);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSession", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Func returning bool because the Java signature ()Z returns a
		/// boolean, and that value must flow back to the Java caller.
		/// </summary>
		static Delegate GetUpdateAchievementsListHandler ()
		{
			// Built on first request and cached for reuse.
			if (cb_updateAchievementsList == null)
				cb_updateAchievementsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UpdateAchievementsList);
			return cb_updateAchievementsList;
		}

		/// <summary>
		/// Returns the managed override's result to Java, so the override decides the boolean that
		/// Java sees.
		/// </summary>
		static bool n_UpdateAchievementsList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever value the virtual method produces is passed back unchanged.
			return __this.UpdateAchievementsList ();
		}
#pragma warning restore 0169

		/// <summary>
		///  Use of this method is deprecated.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[Register ("updateAchievementsList", "()Z", "GetUpdateAchievementsListHandler")]
		public virtual bool UpdateAchievementsList ()
		{
			// The method ID is resolved with the ()Z signature. The Boolean call variants below
			// return Java's boolean as a managed bool.
			if (id_updateAchievementsList == IntPtr.Zero)
				id_updateAchievementsList = JNIEnv.GetMethodID (class_ref, "updateAchievementsList", "()Z");
			// Virtual dispatch applies only to an exact SolleTix. Subclasses call the Java body
			// non-virtually to avoid re-entering their managed override.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateAchievementsList);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAchievementsList", "()Z"));
		}

		/// <summary>
		/// Adding a handler reuses the implementor held in the weak field, or creates one through
		/// __CreateISessionListenerImplementor and assigns it to SessionListener. The handler is
		/// then attached to that implementor. All four events share the same field, so one listener
		/// object carries every event's handlers.
		/// </summary>
		public event EventHandler<Com.Solletix.Api.SessionFailedEventArgs> SessionFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						__CreateISessionListenerImplementor,
						(__v) => SessionListener = __v,
						(__h) => __h.OnSessionFailedHandler += value);
			}
			// Removing detaches this handler from the shared implementor. The SessionListener
			// setter is cleared to null only when __IsEmpty reports that no handlers remain, so
			// other events keep working.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						Com.Solletix.Api.ISessionListenerImplementor.__IsEmpty,
						(__v) => SessionListener = null,
						(__h) => __h.OnSessionFailedHandler -= value);
			}
		}

		/// <summary>
		/// This uses the same shared implementor as SessionFailed. Only the delegate list it
		/// attaches to differs.
		/// </summary>
		public event EventHandler<Com.Solletix.Api.SessionStateChangedEventArgs> SessionStateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						__CreateISessionListenerImplementor,
						(__v) => SessionListener = __v,
						(__h) => __h.OnSessionStateChangedHandler += value);
			}
			// SessionListener is cleared only once every event's handler list on the implementor
			// is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						Com.Solletix.Api.ISessionListenerImplementor.__IsEmpty,
						(__v) => SessionListener = null,
						(__h) => __h.OnSessionStateChangedHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to the unclaimed-achievement delegate on the shared listener. A new implementor
		/// is created only if none is held.
		/// </summary>
		public event EventHandler<Com.Solletix.Api.UnclaimedAchievementEventArgs> UnclaimedAchievementEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						__CreateISessionListenerImplementor,
						(__v) => SessionListener = __v,
						(__h) => __h.OnUnclaimedAchievementHandler += value);
			}
			// Detaching here leaves the listener installed while the other events still have
			// subscribers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						Com.Solletix.Api.ISessionListenerImplementor.__IsEmpty,
						(__v) => SessionListener = null,
						(__h) => __h.OnUnclaimedAchievementHandler -= value);
			}
		}

		/// <summary>
		/// Follows the same shared-implementor pattern as the other events, targeting the
		/// user-updated delegate list.
		/// </summary>
		public event EventHandler<Com.Solletix.Api.UserUpdatedEventArgs> UserUpdated {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						__CreateISessionListenerImplementor,
						(__v) => SessionListener = __v,
						(__h) => __h.OnUserUpdatedHandler += value);
			}
			// Once this removal leaves every list empty, SessionListener is set to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Solletix.Api.ISessionListener, Com.Solletix.Api.ISessionListenerImplementor>(
						ref weak_implementor___SetSessionListener,
						Com.Solletix.Api.ISessionListenerImplementor.__IsEmpty,
						(__v) => SessionListener = null,
						(__h) => __h.OnUserUpdatedHandler -= value);
			}
		}

		/// <summary>
		/// The factory that the event accessors call when no implementor exists. It passes this
		/// instance to the implementor's constructor.
		/// </summary>
		private ISessionListenerImplementor __CreateISessionListenerImplementor ()
		{
			return new ISessionListenerImplementor (this);
		}
		/// <summary>
		/// Wraps a Java enum. Each constant property resolves its static field ID once and then
		/// reads the field and wraps the result on every access.
		/// </summary>
		[Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/solletix/api/SolleTix$ActivityType", DoNotGenerateAcw=true)]
		public sealed class ActivityType : global::Java.Lang.Enum {
			/// <summary>
			/// Cached static field ID for ACHIEVEMENT. Zero means it has not been looked up yet.
			/// </summary>
			static IntPtr ACHIEVEMENT_jfieldId;

			[global::Android.Runtime.Register ("ACHIEVEMENT")]
			public static global::Com.Solletix.Api.SolleTix.ActivityType Achievement {
				get {
					// The field ID is resolved only on first access. The field value itself is
					// fetched fresh each time.
					if (ACHIEVEMENT_jfieldId == IntPtr.Zero)
						ACHIEVEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACHIEVEMENT", "Lcom/solletix/api/SolleTix$ActivityType;");
					// TransferLocalRef hands the local reference returned by GetStaticObjectField
					// to the wrapper, so it is not released separately here.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ActivityType> (JNIEnv.GetStaticObjectField (class_ref, ACHIEVEMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the INTERSTITIAL constant.
			/// </summary>
			static IntPtr INTERSTITIAL_jfieldId;

			[global::Android.Runtime.Register ("INTERSTITIAL")]
			public static global::Com.Solletix.Api.SolleTix.ActivityType Interstitial {
				get {
					// The lookup uses the enum's own class_ref, and the type descriptor must name
					// the nested Java class exactly.
					if (INTERSTITIAL_jfieldId == IntPtr.Zero)
						INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERSTITIAL", "Lcom/solletix/api/SolleTix$ActivityType;");
					// Reads the constant and wraps it, taking ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ActivityType> (JNIEnv.GetStaticObjectField (class_ref, INTERSTITIAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the PORTAL constant.
			/// </summary>
			static IntPtr PORTAL_jfieldId;

			[global::Android.Runtime.Register ("PORTAL")]
			public static global::Com.Solletix.Api.SolleTix.ActivityType Portal {
				get {
					// First access only: resolves the PORTAL field ID on this enum's class.
					if (PORTAL_jfieldId == IntPtr.Zero)
						PORTAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTAL", "Lcom/solletix/api/SolleTix$ActivityType;");
					// Each read returns a wrapper around the current value of the static field.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ActivityType> (JNIEnv.GetStaticObjectField (class_ref, PORTAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Resolves the Java class by name. The handle field is passed by ref so the result is
			/// kept in java_class_handle for later calls.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/SolleTix$ActivityType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the Java.Lang.Object base to decide how calls are dispatched. It returns the
			/// enum's own class rather than the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The class is sealed, so this type check always matches the exact type of any
			/// instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ActivityType); }
			}

			/// <summary>
			/// Wraps an existing Java reference. GetObject uses it when converting handles returned
			/// by the field reads and calls above.
			/// </summary>
			internal ActivityType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the class handle that class_ref fills in through its ref parameter.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Cached method ID for the static valueOf lookup.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$ActivityType;", "")]
			public static unsafe global::Com.Solletix.Api.SolleTix.ActivityType ValueOf (string p0)
			{
				// GetStaticMethodID is used because valueOf is static on the Java enum.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$ActivityType;");
				// The name string becomes a local reference that the finally block frees once
				// valueOf returns or throws.
				IntPtr intPtr1 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (intPtr1);
					// Calls valueOf with the name and wraps the returned constant, taking
					// ownership of the local reference Java returns.
					global::Com.Solletix.Api.SolleTix.ActivityType __retVal = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ActivityType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __retVal;
				} finally {
					JNIEnv.DeleteLocalRef (intPtr1);
				}
			}

			/// <summary>
			/// Cached method ID for the static values() method.
			/// </summary>
			static IntPtr id_values;

			[global::Android.Runtime.Register ("values", "()[Lcom/solletix/api/SolleTix$ActivityType;", "")]
			public static unsafe global::Com.Solletix.Api.SolleTix.ActivityType[] Values ()
			{
				// The method ID is resolved once, using the array-returning signature.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/SolleTix$ActivityType;");
				// GetArray converts the returned Java array into a managed array of ActivityType
				// wrappers and takes over the array's local reference.
				return (global::Com.Solletix.Api.SolleTix.ActivityType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.SolleTix.ActivityType));
			}
		}

		/// <summary>
		/// The same enum wrapper pattern as ActivityType, for FAILURE, SUCCESS and UNAVAILABLE.
		/// </summary>
		[Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/solletix/api/SolleTix$EnrollmentResultType", DoNotGenerateAcw=true)]
		public sealed class EnrollmentResultType : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID cache for FAILURE.
			/// </summary>
			static IntPtr FAILURE_jfieldId;

			[global::Android.Runtime.Register ("FAILURE")]
			public static global::Com.Solletix.Api.SolleTix.EnrollmentResultType Failure {
				get {
					// Resolved on first read against EnrollmentResultType's class.
					if (FAILURE_jfieldId == IntPtr.Zero)
						FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILURE", "Lcom/solletix/api/SolleTix$EnrollmentResultType;");
					// Wraps the constant and adopts the local reference returned by the field
					// read.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.EnrollmentResultType> (JNIEnv.GetStaticObjectField (class_ref, FAILURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for SUCCESS.
			/// </summary>
			static IntPtr SUCCESS_jfieldId;

			[global::Android.Runtime.Register ("SUCCESS")]
			public static global::Com.Solletix.Api.SolleTix.EnrollmentResultType Success {
				get {
					// First-access lookup of the SUCCESS field ID.
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/solletix/api/SolleTix$EnrollmentResultType;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.EnrollmentResultType> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for UNAVAILABLE.
			/// </summary>
			static IntPtr UNAVAILABLE_jfieldId;

			[global::Android.Runtime.Register ("UNAVAILABLE")]
			public static global::Com.Solletix.Api.SolleTix.EnrollmentResultType Unavailable {
				get {
					// First-access lookup of the UNAVAILABLE field ID.
					if (UNAVAILABLE_jfieldId == IntPtr.Zero)
						UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAVAILABLE", "Lcom/solletix/api/SolleTix$EnrollmentResultType;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.EnrollmentResultType> (JNIEnv.GetStaticObjectField (class_ref, UNAVAILABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class lookup for this enum. Its handle is kept in this class's own
			/// java_class_handle, not shared with ActivityType.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/SolleTix$EnrollmentResultType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points base-class dispatch at this enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact type used for the base class's dispatch check. It always matches because the
			/// class is sealed.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (EnrollmentResultType); }
			}

			/// <summary>
			/// Used when wrapping handles returned by the field reads, valueOf and values.
			/// </summary>
			internal EnrollmentResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Each enum class keeps its own valueOf method ID because the method belongs to a
			/// different Java class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$EnrollmentResultType;", "")]
			public static unsafe global::Com.Solletix.Api.SolleTix.EnrollmentResultType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$EnrollmentResultType;");
				// The name becomes a temporary local reference, deleted in the finally block after
				// the lookup.
				IntPtr intPtr1 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (intPtr1);
					// Returns the wrapped constant and takes ownership of the result reference.
					global::Com.Solletix.Api.SolleTix.EnrollmentResultType __retVal = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.EnrollmentResultType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __retVal;
				} finally {
					JNIEnv.DeleteLocalRef (intPtr1);
				}
			}

			static IntPtr id_values;

			[global::Android.Runtime.Register ("values", "()[Lcom/solletix/api/SolleTix$EnrollmentResultType;", "")]
			public static unsafe global::Com.Solletix.Api.SolleTix.EnrollmentResultType[] Values ()
			{
				// Resolved once, with the array signature of this enum.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/SolleTix$EnrollmentResultType;");
				// Converts the Java array into typed managed wrappers and takes ownership of the
				// array reference.
				return (global::Com.Solletix.Api.SolleTix.EnrollmentResultType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.SolleTix.EnrollmentResultType));
			}
		}

		[Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/solletix/api/SolleTix$PortalPage", DoNotGenerateAcw=true)]
		public sealed partial class PortalPage : global::Java.Lang.Enum {
			/// <summary>
			/// This enum wrapper follows the same pattern as the two above: field IDs are cached on
			/// first access and each read is wrapped with TransferLocalRef.
			/// </summary>
			static IntPtr ACHIEVEMENTS_jfieldId;

			[global::Android.Runtime.Register ("ACHIEVEMENTS")]
			public static global::Com.Solletix.Api.SolleTix.PortalPage Achievements {
				get {
					// First-access lookup of the ACHIEVEMENTS field ID.
					if (ACHIEVEMENTS_jfieldId == IntPtr.Zero)
						ACHIEVEMENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACHIEVEMENTS", "Lcom/solletix/api/SolleTix$PortalPage;");
					// Each read returns a wrapper around the Java constant.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, ACHIEVEMENTS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CHARITIES_jfieldId;

			[global::Android.Runtime.Register ("CHARITIES")]
			public static global::Com.Solletix.Api.SolleTix.PortalPage Charities {
				get {
					// First-access lookup of the CHARITIES field ID.
					if (CHARITIES_jfieldId == IntPtr.Zero)
						CHARITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHARITIES", "Lcom/solletix/api/SolleTix$PortalPage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, CHARITIES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FEATURED_jfieldId;

			[global::Android.Runtime.Register ("FEATURED")]
			public static global::Com.Solletix.Api.SolleTix.PortalPage Featured {
				get {
					// First-access lookup of the FEATURED field ID.
					if (FEATURED_jfieldId == IntPtr.Zero)
						FEATURED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEATURED", "Lcom/solletix/api/SolleTix$PortalPage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, FEATURED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr HOME_jfieldId;

			[global::Android.Runtime.Register ("HOME")]
			public static global::Com.Solletix.Api.SolleTix.PortalPage Home {
				get {
					// First-access lookup of the HOME field ID.
					if (HOME_jfieldId == IntPtr.Zero)
						HOME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOME", "Lcom/solletix/api/SolleTix$PortalPage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, HOME_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr REWARDS_jfieldId;

			[global::Android.Runtime.Register ("REWARDS")]
			public static global::Com.Solletix.Api.SolleTix.PortalPage Rewards {
				get {
					// First-access lookup of the REWARDS field ID.
					if (REWARDS_jfieldId == IntPtr.Zero)
						REWARDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REWARDS", "Lcom/solletix/api/SolleTix$PortalPage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, REWARDS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SIGN_UP_jfieldId;

			/// <summary>
			/// The Java constant SIGN_UP is exposed under the managed name SignUp. The Register
			/// attribute keeps the original field name for lookup.
			/// </summary>
			[global::Android.Runtime.Register ("SIGN_UP")]
			public static global::Com.Solletix.Api.SolleTix.PortalPage SignUp {
				get {
					// The field ID is looked up by the exact Java name, underscore included.
					if (SIGN_UP_jfieldId == IntPtr.Zero)
						SIGN_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGN_UP", "Lcom/solletix/api/SolleTix$PortalPage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, SIGN_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SWEEPSTAKES_jfieldId;

			internal static IntPtr java_class_handle;
			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
		}
	}
}
