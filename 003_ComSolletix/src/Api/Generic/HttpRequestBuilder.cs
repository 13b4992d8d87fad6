/*
 * Binds a Java HTTP request builder class with no members exposed here. It finds and caches the
 * Java class on first use and offers a protected constructor that wraps an existing Java
 * reference, so subclasses can be built on it.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Generic {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.generic']/class[@name='HttpRequestBuilder']"
	[global::Android.Runtime.Register ("com/solletix/api/generic/HttpRequestBuilder", DoNotGenerateAcw=true)]
	public partial class HttpRequestBuilder : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/generic/HttpRequestBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpRequestBuilder); }
		}

		protected HttpRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
