/*
 * Bridges a Java session-listener interface in both directions. When an ISessionListener is really
 * a Java object, managed calls to its four methods go through this invoker, which packs the
 * arguments into a JValue array and invokes the Java method by cached ID. In the other direction,
 * each n_ method is the native entry point Java reaches when it calls a managed implementation: it
 * wraps the receiver and arguments and calls the interface method. Each Get...Handler method
 * supplies that entry point as a delegate, created once and kept in a static field.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Square.OkHttp3;

namespace Com.Solletix.Api {

	[global::Android.Runtime.Register ("com/solletix/api/SessionListener", DoNotGenerateAcw=true)]
	internal partial class ISessionListenerInvoker : global::Java.Lang.Object, ISessionListener {

		/// <summary>
		/// Looked up once at type initialisation and used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/SessionListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISessionListenerInvoker); }
		}

		public static global::Com.Solletix.Api.ISessionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.ISessionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the listener interface, before
			// the base constructor adopts them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.SessionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so method lookups can use it after the
			// constructor returns, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the wrapped delegate in a static field, so it is created once and stays referenced
		/// for as long as native code may call it.
		/// </summary>
		static Delegate cb_onSessionFailed_Lcom_solletix_api_SolleTix_I;
#pragma warning disable 0169
		static Delegate GetOnSessionFailed_Lcom_solletix_api_SolleTix_IHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that an exception thrown
			// by the managed listener is handled by the runtime's wrapper rather than escaping
			// directly into native code.
			if (cb_onSessionFailed_Lcom_solletix_api_SolleTix_I == null)
				cb_onSessionFailed_Lcom_solletix_api_SolleTix_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSessionFailed_Lcom_solletix_api_SolleTix_I);
			return cb_onSessionFailed_Lcom_solletix_api_SolleTix_I;
		}

		static void n_OnSessionFailed_Lcom_solletix_api_SolleTix_I (IntPtr jnienv, IntPtr native__this, IntPtr native_session, int code)
		{
			// DoNotTransfer is used because the JNI references passed into a native method belong
			// to the caller's frame and are released when it returns; the wrappers must not free
			// them.
			ISessionListener __this = global::Java.Lang.Object.GetObject<ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SolleTix session = global::Java.Lang.Object.GetObject<SolleTix> (native_session, JniHandleOwnership.DoNotTransfer);
			// The int code is passed through unchanged; only the object arguments need wrapping.
			__this.OnSessionFailed (session, code);
		}
#pragma warning restore 0169

		IntPtr id_onSessionFailed_Lcom_solletix_api_SolleTix_I;
		public unsafe void OnSessionFailed (SolleTix session, int code)
		{
			if (id_onSessionFailed_Lcom_solletix_api_SolleTix_I == IntPtr.Zero)
				id_onSessionFailed_Lcom_solletix_api_SolleTix_I = JNIEnv.GetMethodID (class_ref, "onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V");
			// Two JValues on the stack match the Java signature (session object, int), and their
			// order must follow the signature string above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (session);
			__args [1] = new JValue (code);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionFailed_Lcom_solletix_api_SolleTix_I, __args);
		}

		static Delegate cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
#pragma warning disable 0169
		static Delegate GetOnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_Handler ()
		{
			// Same lazy pattern as the session-failed handler: the delegate is built on the first
			// request and reused afterwards.
			if (cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ == null)
				cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_);
			return cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
		}

		static void n_OnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_state)
		{
			ISessionListener __this = global::Java.Lang.Object.GetObject<ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SolleTix session = global::Java.Lang.Object.GetObject<SolleTix> (native_session, JniHandleOwnership.DoNotTransfer);
			// The state argument is wrapped as the nested State enum type, which must match the
			// second parameter in the Java signature.
			SolleTix.State state = global::Java.Lang.Object.GetObject<SolleTix.State> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionStateChanged (session, state);
		}
#pragma warning restore 0169

		IntPtr id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
		public unsafe void OnSessionStateChanged (SolleTix session, SolleTix.State state)
		{
			if (id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ == IntPtr.Zero)
				id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ = JNIEnv.GetMethodID (class_ref, "onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V");
			// Both arguments are object references, so each JValue carries a handle; they must be
			// passed in signature order because JNI matches arguments by position.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (session);
			__args [1] = new JValue (state);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_, __args);
		}

		static Delegate cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
#pragma warning disable 0169
		static Delegate GetOnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_Handler ()
		{
			if (cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ == null)
				cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_);
			return cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
		}

		static void n_OnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_achievement)
		{
			ISessionListener __this = global::Java.Lang.Object.GetObject<ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SolleTix session = global::Java.Lang.Object.GetObject<SolleTix> (native_session, JniHandleOwnership.DoNotTransfer);
			// The achievement is wrapped as IAchievementData so the managed listener can read its
			// getters.
			IAchievementData achievement = global::Java.Lang.Object.GetObject<IAchievementData> (native_achievement, JniHandleOwnership.DoNotTransfer);
			__this.OnUnclaimedAchievement (session, achievement);
		}
#pragma warning restore 0169

		IntPtr id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
		public unsafe void OnUnclaimedAchievement (SolleTix session, IAchievementData achievement)
		{
			// The method ID is cached per instance against this object's class and reused for
			// every later call.
			if (id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ == IntPtr.Zero)
				id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ = JNIEnv.GetMethodID (class_ref, "onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (session);
			__args [1] = new JValue (achievement);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_, __args);
		}

		static Delegate cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
#pragma warning disable 0169
		static Delegate GetOnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_Handler ()
		{
			// Each of the four handlers caches its own delegate, so registering one listener
			// method shares no state with another.
			if (cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ == null)
				cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_);
			return cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
		}

		static void n_OnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_user)
		{
			ISessionListener __this = global::Java.Lang.Object.GetObject<ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SolleTix session = global::Java.Lang.Object.GetObject<SolleTix> (native_session, JniHandleOwnership.DoNotTransfer);
			// The user argument is wrapped through the IUser interface, the managed type that
			// OnUserUpdated expects.
			IUser user = global::Java.Lang.Object.GetObject<IUser> (native_user, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (session, user);
		}
#pragma warning restore 0169

		IntPtr id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
		public unsafe void OnUserUpdated (SolleTix session, IUser user)
		{
			if (id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ == IntPtr.Zero)
				id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V");
			// stackalloc keeps the argument block on the stack for the duration of this call only,
			// which is all CallVoidMethod needs.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (session);
			__args [1] = new JValue (user);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_, __args);
		}
	}
}
