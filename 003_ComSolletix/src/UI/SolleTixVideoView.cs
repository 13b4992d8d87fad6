/*
 * Managed peer for the Java video-view object passed to the video listener callbacks. Its class
 * reference is looked up once and cached.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixVideoView']"
	[global::Android.Runtime.Register ("com/solletix/ui/SolleTixVideoView", DoNotGenerateAcw=true)]
	public partial class SolleTixVideoView : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/ui/SolleTixVideoView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SolleTixVideoView); }
		}

		/// <summary>
		/// The transfer value sets whether the wrapper owns the reference it adopts.
		/// </summary>
		protected SolleTixVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
