/*
 * Managed peer for the Java CoreSMPUser class with no bound members; instances wrap existing Java
 * objects, and the class handle is cached in java_class_handle after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Identity.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity.data']/class[@name='CoreSMPUser']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/data/CoreSMPUser", DoNotGenerateAcw=true)]
	public partial class CoreSMPUser : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/identity/data/CoreSMPUser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CoreSMPUser); }
		}

		/// <summary>
		/// No public constructor; it only adopts an existing handle.
		/// </summary>
		protected CoreSMPUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
