/*
 * Managed wrapper for a Java enum nested in the place data class. It exposes no constants, only
 * the class lookup, the runtime type information and a constructor that wraps existing Java
 * references.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Place.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.place.data']/class[@name='Place.CheckinStatus']"
	[global::Android.Runtime.Register ("com/solletix/api/place/data/Place$CheckinStatus", DoNotGenerateAcw=true)]
	public sealed partial class PlaceCheckinStatus : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The class is resolved on the first read and kept in java_class_handle for every later
		/// read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/place/data/Place$CheckinStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlaceCheckinStatus); }
		}

		internal PlaceCheckinStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
