/*
 * Managed peer for a Java authorization-state object. The Java class is located once and cached,
 * and instances come only from adopting existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthState']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/AuthState", DoNotGenerateAcw=true)]
	public class AuthState : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/AuthState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AuthState); }
		}

		/// <summary>
		/// The transfer value decides whether this wrapper owns the adopted JNI reference.
		/// </summary>
		protected AuthState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
