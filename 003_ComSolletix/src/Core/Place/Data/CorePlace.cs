/*
 * Managed peer for the Java CorePlace class with no bound members; class_ref resolves the JNI
 * class once and caches it for ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Place.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.place.data']/class[@name='CorePlace']"
	[global::Android.Runtime.Register ("com/solletix/core/place/data/CorePlace", DoNotGenerateAcw=true)]
	public partial class CorePlace : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/place/data/CorePlace", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CorePlace); }
		}

		/// <summary>
		/// Only wraps existing Java objects.
		/// </summary>
		protected CorePlace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
