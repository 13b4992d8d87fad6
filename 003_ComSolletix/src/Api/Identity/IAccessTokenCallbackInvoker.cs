/*
 * Bridges the Java AccessTokenCallback interface in both directions. Calling OnResult on this
 * wrapper invokes onResult on the wrapped Java object with a string and an error object. In the
 * other direction, n_OnResult is the static entry point through which Java reaches a .NET
 * implementation. It rebuilds the .NET object and arguments from their handles and forwards to
 * that object's OnResult.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity {

	[global::Android.Runtime.Register ("com/solletix/api/identity/AccessTokenCallback", DoNotGenerateAcw=true)]
	internal partial class IAccessTokenCallbackInvoker : global::Java.Lang.Object, IAccessTokenCallback {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/AccessTokenCallback");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAccessTokenCallbackInvoker); }
		}

		public static global::Com.Solletix.Api.Identity.IAccessTokenCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IAccessTokenCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement AccessTokenCallback throws
			// InvalidCastException before the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.AccessTokenCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAccessTokenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The object's concrete class is held as a global reference so that onResult resolves
			// against it. Dispose frees that reference and zeroes the field.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_Handler ()
		{
			// The delegate is built only on first request and kept in a static field. That way the
			// same delegate stays reachable for native code and is never rebuilt.
			if (cb_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_ == null)
				cb_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_);
			return cb_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because Java still owns these references during the call, so
			// the wrappers must not release them.
			IAccessTokenCallback __this = global::Java.Lang.Object.GetObject<IAccessTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			SolleTixError p1 = global::Java.Lang.Object.GetObject<SolleTixError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnResult (string p0, SolleTixError p1)
		{
			if (id_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/String;Lcom/solletix/api/SolleTixError;)V");
			// Only the new string reference needs freeing after the call. The error argument is
			// passed as its existing Java handle, which this method does not own.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
