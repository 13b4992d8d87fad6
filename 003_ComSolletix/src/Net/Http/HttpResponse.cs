/*
 * Managed peer for a Java HTTP response object. Its Java class is looked up once and cached, and
 * the only constructor adopts an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.Http {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net.http']/class[@name='HttpResponse']"
	[global::Android.Runtime.Register ("com/solletix/net/http/HttpResponse", DoNotGenerateAcw=true)]
	public partial class HttpResponse : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/net/http/HttpResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpResponse); }
		}

		/// <summary>
		/// The transfer value sets whether this wrapper owns, and later releases, the JNI
		/// reference.
		/// </summary>
		protected HttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
