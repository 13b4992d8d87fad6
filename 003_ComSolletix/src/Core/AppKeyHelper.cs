/*
 * Managed peer for the Java AppKeyHelper class with no bound members; the JNI class handle is
 * looked up on the first class_ref read and then reused.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='AppKeyHelper']"
	[global::Android.Runtime.Register ("com/solletix/core/AppKeyHelper", DoNotGenerateAcw=true)]
	public partial class AppKeyHelper : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/AppKeyHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppKeyHelper); }
		}

		/// <summary>
		/// Only wraps an existing Java object; there is no public constructor.
		/// </summary>
		protected AppKeyHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
