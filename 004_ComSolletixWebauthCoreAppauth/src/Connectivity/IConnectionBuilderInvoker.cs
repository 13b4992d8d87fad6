/*
 * Wraps a Java object that implements the ConnectionBuilder interface so managed code can call its
 * openConnection through JNI. It also supplies the static callback through which Java reaches a
 * managed implementation of the same method. The constructor checks the handle's type and holds
 * the object's runtime class as a global reference. OpenConnection looks up its method ID against
 * that class on first use and caches it, and Dispose releases the class reference before the base
 * object is released.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth.Connectivity {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth.connectivity']/interface[@name='ConnectionBuilder']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/connectivity/ConnectionBuilder", DoNotGenerateAcw=true)]
	internal class IConnectionBuilderInvoker : global::Java.Lang.Object, IConnectionBuilder {

		/// <summary>
		/// Resolved once for the type, when it is initialized; Validate uses it only to test that
		/// an incoming handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/webauth/core/appauth/connectivity/ConnectionBuilder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionBuilderInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// cleared in Dispose; the method ID is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IConnectionBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectionBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.webauth.core.appauth.connectivity.ConnectionBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException and no wrapper is created. GetObjectClass returns a local
		/// reference, which JNI frees when the current native frame returns, so it is promoted to a
		/// global one and the local is deleted.
		/// </summary>
		public IConnectionBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_openConnection_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on the first request and returns that same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetOpenConnection_Landroid_net_Uri_Handler ()
		{
			if (cb_openConnection_Landroid_net_Uri_ == null)
				cb_openConnection_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConnection_Landroid_net_Uri_);
			return cb_openConnection_Landroid_net_Uri_;
		}

		/// <summary>
		/// This is the Java-to-managed direction: neither incoming handle is owned here
		/// (DoNotTransfer), and the returned connection goes back as a new local reference for Java
		/// to use.
		/// </summary>
		static IntPtr n_OpenConnection_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IConnectionBuilder __this = global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenConnection (p0));
		}
#pragma warning restore 0169

		IntPtr id_openConnection_Landroid_net_Uri_;
		public unsafe global::Java.Net.HttpURLConnection OpenConnection (global::Android.Net.Uri p0)
		{
			if (id_openConnection_Landroid_net_Uri_ == IntPtr.Zero)
				id_openConnection_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the call's local reference to the returned wrapper, which
			// becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_openConnection_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
