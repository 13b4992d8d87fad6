/*
 * Managed wrapper for a Java enum nested in the referral data class. It declares no constants,
 * only the cached class lookup, the runtime type information and a constructor for wrapping
 * existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Referral.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.referral.data']/class[@name='Referral.ReferralStatus']"
	[global::Android.Runtime.Register ("com/solletix/api/referral/data/Referral$ReferralStatus", DoNotGenerateAcw=true)]
	public sealed partial class ReferralReferralStatus : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The class is resolved once and cached in java_class_handle, and ThresholdClass relies on
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/referral/data/Referral$ReferralStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReferralReferralStatus); }
		}

		internal ReferralReferralStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
