/*
 * Managed peer for a Java URL-builder object. The Java class is resolved once into
 * java_class_handle, and instances are made only from existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='URLBuilder']"
	[global::Android.Runtime.Register ("com/solletix/net/s2s/URLBuilder", DoNotGenerateAcw=true)]
	public partial class URLBuilder : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/net/s2s/URLBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (URLBuilder); }
		}

		/// <summary>
		/// The transfer value decides whether this wrapper takes ownership of the passed reference.
		/// </summary>
		protected URLBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
