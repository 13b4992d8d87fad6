/*
 * Managed peer for a Java delimited-version object. The class reference lives in java_class_handle
 * after the first lookup, and the protected constructor adopts an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='DelimitedVersion']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/browser/DelimitedVersion", DoNotGenerateAcw=true)]
	public class DelimitedVersion : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/browser/DelimitedVersion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DelimitedVersion); }
		}

		/// <summary>
		/// The transfer value sets ownership of the reference this wrapper takes over.
		/// </summary>
		protected DelimitedVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
