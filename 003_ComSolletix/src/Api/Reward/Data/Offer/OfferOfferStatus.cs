/*
 * Wraps the nested Java enum Offer$OfferStatus as a sealed Java.Lang.Enum subclass, so enum values
 * coming back from Java appear as OfferOfferStatus instances.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Reward.Data.Offer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.reward.data.offer']/class[@name='Offer.OfferStatus']"
	[global::Android.Runtime.Register ("com/solletix/api/reward/data/offer/Offer$OfferStatus", DoNotGenerateAcw=true)]
	public sealed partial class OfferOfferStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until class_ref first runs FindClass, which fills it by ref; later reads reuse the
		/// cached class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/reward/data/offer/Offer$OfferStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OfferOfferStatus); }
		}

		internal OfferOfferStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
