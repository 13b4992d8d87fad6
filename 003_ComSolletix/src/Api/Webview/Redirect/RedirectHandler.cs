/*
 * Managed peer for the Java RedirectHandler class that exposes no methods; it only ties existing
 * Java objects to a managed type, and its class handle is fetched once through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Webview.Redirect {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.webview.redirect']/class[@name='RedirectHandler']"
	[global::Android.Runtime.Register ("com/solletix/api/webview/redirect/RedirectHandler", DoNotGenerateAcw=true)]
	public partial class RedirectHandler : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/webview/redirect/RedirectHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RedirectHandler); }
		}

		/// <summary>
		/// Takes an existing Java reference; transfer states who owns it afterwards.
		/// </summary>
		protected RedirectHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
