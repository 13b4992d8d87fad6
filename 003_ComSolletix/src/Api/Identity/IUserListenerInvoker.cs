/*
 * Wraps a Java object that implements the user listener interface so managed code can call it, and
 * lets Java call managed implementations back. Outgoing calls (OnFailure, OnUserUpdated) look up a
 * Java method ID on the object's own runtime class the first time, cache it per instance, and
 * invoke it through JNI. Incoming calls arrive at the static n_ methods, whose delegates the
 * Get...Handler methods build lazily, and which wrap the raw JNI handles before calling the
 * managed interface method. Validate runs before the base constructor accepts the handle, and
 * Dispose releases the class reference that every lookup depends on.
 */
using System;
using Android.Runtime;
using Com.Solletix.Core.Base;
using System.Collections.Generic;
using Com.Solletix.Api.Identity.Data;

namespace Com.Solletix.Api.Identity {

	[global::Android.Runtime.Register ("com/solletix/api/identity/UserListener", DoNotGenerateAcw=true)]
	internal partial class IUserListenerInvoker : global::Java.Lang.Object, IUserListener {

		/// <summary>
		/// Resolved once, when the type initializes. Validate tests every incoming handle against
		/// it, so it refers to the listener interface itself and not to any implementing class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/UserListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance. Method
		/// IDs are looked up on it, which is why the id_ fields below are per instance and not
		/// static.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUserListenerInvoker); }
		}

		public static global::Com.Solletix.Api.Identity.IUserListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IUserListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper exists. The message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.UserListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed, so a second Dispose does not delete the same global
			// reference twice. After this, ThresholdClass yields zero.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current native
			// frame. It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			// Creates the wrapping delegate on the first request only and hands back the same
			// delegate on every later request.
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller for the duration of the call, hence
			// DoNotTransfer: the wrappers must not delete them.
			IUserListener __this = global::Java.Lang.Object.GetObject<IUserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// A zero ID marks "not yet resolved". The lookup happens on the first call and is
			// reused afterwards.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// One JNI argument slot on the stack, holding the error object's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetOnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_Handler ()
		{
			if (cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ == null)
				cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_);
			return cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
		}

		static void n_OnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IUserListener __this = global::Java.Lang.Object.GetObject<IUserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.Data.ISMPUser p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Presents the Java Set as an ICollection<string> without taking ownership of the
			// caller's reference.
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
		public unsafe void OnUserUpdated (global::Com.Solletix.Api.Identity.Data.ISMPUser p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ == IntPtr.Zero)
				id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V");
			// The managed collection becomes a new local reference to a Java Set. It must stay
			// valid until CallVoidMethod returns, and it is deleted immediately after.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
