/*
 * Bridges the Java IdentityListener interface, which has two callbacks: one reporting a new
 * IdentityManager.AuthState and one reporting a failure with an error object. .NET code notifies a
 * Java listener through OnAuthStateUpdated and OnFailure. Each resolves its method ID once against
 * the listener's concrete class and then calls it. Java reaches a .NET listener through the static
 * n_ methods, whose delegates the handler getters build lazily and cache. These methods map the
 * handles back to .NET objects without taking ownership and forward the call.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity {

	[global::Android.Runtime.Register ("com/solletix/api/identity/IdentityListener", DoNotGenerateAcw=true)]
	internal partial class IIdentityListenerInvoker : global::Java.Lang.Object, IIdentityListener {

		/// <summary>
		/// Shared by all instances and used only by Validate to test whether a handle implements
		/// IdentityListener.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/IdentityListener");

		/// <summary>
		/// Per-instance global reference to the listener's concrete class; both method IDs are
		/// resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IIdentityListenerInvoker); }
		}

		public static global::Com.Solletix.Api.Identity.IIdentityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IIdentityListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A mismatched handle throws InvalidCastException naming its real Java class, so no
			// wrapper is built around an object lacking these callbacks.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.IdentityListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdentityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is promoted to a global one and
			// then freed, so class_ref stays valid after this native frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
#pragma warning disable 0169
		static Delegate GetOnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler ()
		{
			// Each callback has its own cached delegate. The first request creates it and later
			// requests return the same instance.
			if (cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ == null)
				cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_);
			return cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
		}

		static void n_OnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The .NET listener and its AuthState argument are looked up with DoNotTransfer,
			// because Java keeps ownership of both references for the call.
			IIdentityListener __this = global::Java.Lang.Object.GetObject<IIdentityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IdentityManager.AuthState p0 = global::Java.Lang.Object.GetObject<IdentityManager.AuthState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthStateUpdated (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
		public unsafe void OnAuthStateUpdated (IdentityManager.AuthState p0)
		{
			if (id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ == IntPtr.Zero)
				id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNIEnv.GetMethodID (class_ref, "onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V");
			JValue* __args = stackalloc JValue [1];
			// The AuthState is passed as its existing Java handle. Nothing is allocated here, so
			// nothing needs releasing after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_, __args);
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same mapping as the auth-state entry point, but with the error object, forwarded to
			// OnFailure.
			IIdentityListener __this = global::Java.Lang.Object.GetObject<IIdentityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SolleTixError p0 = global::Java.Lang.Object.GetObject<SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnFailure (SolleTixError p0)
		{
			// The ID is cached separately from the auth-state ID, so each callback pays its lookup
			// once per wrapper instance.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}
	}
}
