/*
 * Wraps instances of the Java class SMPUserCreate for .NET. It has no members of its own beyond
 * the class lookup and a protected constructor that adopts an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserCreate']"
	[global::Android.Runtime.Register ("com/solletix/api/identity/data/SMPUserCreate", DoNotGenerateAcw=true)]
	public partial class SMPUserCreate : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero; FindClass stores the class here on the first read of class_ref, and
		/// later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/identity/data/SMPUserCreate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SMPUserCreate); }
		}

		protected SMPUserCreate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
