/*
 * Wraps values of the Java enum SMSVerification.SMSVerificationStatus. The class is sealed and its
 * constructor is internal, so code outside this assembly cannot subclass it or create values;
 * wrappers are built from existing Java handles.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMSVerification.SMSVerificationStatus']"
	[global::Android.Runtime.Register ("com/solletix/api/identity/data/SMSVerification$SMSVerificationStatus", DoNotGenerateAcw=true)]
	public sealed partial class SMSVerificationSMSVerificationStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the enum class once FindClass has resolved it on the first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/identity/data/SMSVerification$SMSVerificationStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SMSVerificationSMSVerificationStatus); }
		}

		internal SMSVerificationSMSVerificationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
