/*
 * Gives managed code a type for a Java triggered-event class without exposing any of its members.
 * FindClass caches the class reference after the first lookup, and the protected constructor wraps
 * an existing Java object, with transfer deciding ownership of the reference.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Geofence.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.geofence.data']/class[@name='TriggeredEvent']"
	[global::Android.Runtime.Register ("com/solletix/api/geofence/data/TriggeredEvent", DoNotGenerateAcw=true)]
	public partial class TriggeredEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/geofence/data/TriggeredEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TriggeredEvent); }
		}

		protected TriggeredEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
