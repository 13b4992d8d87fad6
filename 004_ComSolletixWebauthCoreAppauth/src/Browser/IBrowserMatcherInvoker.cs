/*
 * Lets managed code call any Java object that implements the matcher interface, and routes Java
 * calls back to managed implementations. Construction first checks the handle against the
 * interface's class. It then keeps a global reference to the object's concrete class, which is
 * used to look up method IDs and is released in Dispose. Matches forwards to Java with a
 * per-instance cached method ID, while n_Matches is the entry point through which Java reaches a
 * managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth.Browser {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/interface[@name='BrowserMatcher']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/browser/BrowserMatcher", DoNotGenerateAcw=true)]
	internal class IBrowserMatcherInvoker : global::Java.Lang.Object, IBrowserMatcher {

		/// <summary>
		/// The interface class is looked up once when the type initializes and is used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/webauth/core/appauth/browser/BrowserMatcher");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBrowserMatcherInvoker); }
		}

		/// <summary>
		/// A global reference to this instance's concrete Java class, so method lookups go against
		/// the real implementing class.
		/// </summary>
		IntPtr class_ref;

		public static IBrowserMatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBrowserMatcher> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, so a handle that does not implement
			// the interface throws before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.webauth.core.appauth.browser.BrowserMatcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so a second Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBrowserMatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one to outlive
			// this call, and the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		static Delegate GetMatches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_Handler ()
		{
			// The delegate is created on the first request and the same one is returned
			// afterwards.
			if (cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_;
		}

		static bool n_Matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the receiver and the argument are resolved without taking ownership, because
			// the references belong to the calling Java frame.
			IBrowserMatcher __this = global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (p0);
		}
#pragma warning restore 0169

		IntPtr id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_;
		public unsafe bool Matches (global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor p0)
		{
			// The ID is cached per instance because it is resolved against this instance's own
			// class_ref. The signature takes one descriptor and returns a boolean.
			if (id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lcom/solletix/webauth/core/appauth/browser/BrowserDescriptor;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_, __args);
		}

	}
}
