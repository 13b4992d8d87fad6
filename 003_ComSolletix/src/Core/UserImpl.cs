/*
 * Wraps a Java user object in a managed peer. The class reference is cached in java_class_handle
 * on first use, and the protected constructor adopts an existing Java handle with the ownership
 * given by transfer.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='UserImpl']"
	[global::Android.Runtime.Register ("com/solletix/core/UserImpl", DoNotGenerateAcw=true)]
	public partial class UserImpl : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/UserImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserImpl); }
		}

		protected UserImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
