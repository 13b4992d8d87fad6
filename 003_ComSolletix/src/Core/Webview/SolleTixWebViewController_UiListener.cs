/*
 * Binds a nested Java class that extends WebChromeClient, so managed code can hold and pass its
 * instances. Beyond what WebChromeClient provides, it adds only the class lookup and the handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Webview
{
	public partial class SolleTixWebViewController {

		/// <summary>
		/// <para>Subclass of Android's WebChromeClient used to inspect and act on events pertaining to UI functionality.</para>
		/// </summary>
		/// <java-name>com/solletix/core/webview/SolleTixWebViewController$UiListener</java-name>
		[global::Android.Runtime.Register ("com/solletix/core/webview/SolleTixWebViewController$UiListener", DoNotGenerateAcw=true)]
		public class UiListener : global::Android.Webkit.WebChromeClient {
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The first read finds the Java class and caches it in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/webview/SolleTixWebViewController$UiListener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UiListener); }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java UiListener object.
			/// </summary>
			protected UiListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
