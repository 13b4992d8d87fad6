/*
 * Managed proxy for the Java class com/solletix/api/Activity; it only wraps an existing Java
 * reference and adds no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api']/class[@name='Activity']"
	[global::Android.Runtime.Register ("com/solletix/api/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and caches the handle in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/Activity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Activity); }
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
