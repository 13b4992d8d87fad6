/*
 * Binds a nested Java class that extends WebViewClient, so managed code can hold and pass its
 * instances. Beyond what WebViewClient provides, it adds only the class lookup and the handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Webview
{
	public partial class SolleTixWebViewController {

		/// <summary>
		/// <para>Subclass of Android's WebViewClient used to inspect and act on navigation events. </para>
		/// </summary>
		/// <java-name>com/solletix/core/webview/SolleTixWebViewController$RenderListener</java-name>
		[global::Android.Runtime.Register ("com/solletix/core/webview/SolleTixWebViewController$RenderListener", DoNotGenerateAcw=true)]
		public class RenderListener : global::Android.Webkit.WebViewClient {
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The first read finds the Java class and caches it in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/webview/SolleTixWebViewController$RenderListener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RenderListener); }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java RenderListener object.
			/// </summary>
			protected RenderListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
