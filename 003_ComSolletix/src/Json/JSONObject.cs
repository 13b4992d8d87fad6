/*
 * Gives managed code a handle on a Java JSON object. The Java class is resolved once through the
 * cached java_class_handle, and instances are created only by adopting an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Json {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.json']/class[@name='JSONObject']"
	[global::Android.Runtime.Register ("com/solletix/json/JSONObject", DoNotGenerateAcw=true)]
	public partial class JSONObject : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/json/JSONObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSONObject); }
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
