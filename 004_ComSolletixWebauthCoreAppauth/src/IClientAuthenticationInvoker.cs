/*
 * Lets managed code call a Java ClientAuthentication object's getRequestHeaders and
 * getRequestParameters through JNI, and gives Java static callbacks into a managed implementation
 * of the same two methods. Both directions convert between a Java String and a managed string, and
 * between a java.util.Map and an IDictionary<string, string>. The constructor validates the handle
 * and holds the object's class as a global reference. Each managed-to-Java call lazily caches its
 * own method ID against that class, and Dispose drops the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/interface[@name='ClientAuthentication']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/ClientAuthentication", DoNotGenerateAcw=true)]
	internal class IClientAuthenticationInvoker : global::Java.Lang.Object, IClientAuthentication {

		/// <summary>
		/// Looked up once when the type is initialized; Validate checks every incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/webauth/core/appauth/ClientAuthentication");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientAuthenticationInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; both method IDs are resolved
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IClientAuthentication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClientAuthentication> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.webauth.core.appauth.ClientAuthentication"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting it means a second Dispose finds IntPtr.Zero and does
		/// not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first and throws InvalidCastException for a handle that is not a
		/// ClientAuthentication. The class's local reference is swapped for a global one, because a
		/// local reference stops being valid once the native frame returns.
		/// </summary>
		public IClientAuthenticationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRequestHeaders_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the headers callback once and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetGetRequestHeaders_Ljava_lang_String_Handler ()
		{
			if (cb_getRequestHeaders_Ljava_lang_String_ == null)
				cb_getRequestHeaders_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestHeaders_Ljava_lang_String_);
			return cb_getRequestHeaders_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed direction: the Java string is copied into a managed string, and the
		/// managed dictionary the implementation returns is turned into a new Java map local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetRequestHeaders_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IClientAuthentication __this = global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.IClientAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetRequestHeaders (p0));
		}
#pragma warning restore 0169

		IntPtr id_getRequestHeaders_Ljava_lang_String_;
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (string p0)
		{
			// A zero ID means it has not been looked up yet; after the first call, each instance
			// reuses it. The signature string must match the Java method exactly, or GetMethodID
			// fails.
			if (id_getRequestHeaders_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestHeaders_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;");
			// Makes a Java copy of the managed argument string, which is passed as the single
			// JValue argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result map's local reference goes to FromJniHandle with TransferLocalRef, so the
			// returned dictionary takes ownership of it.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRequestHeaders_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getRequestParameters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRequestParameters_Ljava_lang_String_Handler ()
		{
			if (cb_getRequestParameters_Ljava_lang_String_ == null)
				cb_getRequestParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestParameters_Ljava_lang_String_);
			return cb_getRequestParameters_Ljava_lang_String_;
		}

		static IntPtr n_GetRequestParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IClientAuthentication __this = global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.IClientAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetRequestParameters (p0));
		}
#pragma warning restore 0169

		IntPtr id_getRequestParameters_Ljava_lang_String_;
		/// <summary>
		/// Same steps as GetRequestHeaders, with its own cached method ID for getRequestParameters.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestParameters (string p0)
		{
			if (id_getRequestParameters_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestParameters_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRequestParameters_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
