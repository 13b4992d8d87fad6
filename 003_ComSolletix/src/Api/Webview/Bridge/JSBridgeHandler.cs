/*
 * Managed peer for the Java JSBridgeHandler class with no bound members of its own: instances only
 * wrap existing Java objects, and class_ref resolves and caches the JNI class handle on first
 * access.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Webview.Bridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.webview.bridge']/class[@name='JSBridgeHandler']"
	[global::Android.Runtime.Register ("com/solletix/api/webview/bridge/JSBridgeHandler", DoNotGenerateAcw=true)]
	public partial class JSBridgeHandler : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/webview/bridge/JSBridgeHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSBridgeHandler); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper adopts a local or
		/// global ref or leaves it with the caller.
		/// </summary>
		protected JSBridgeHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
