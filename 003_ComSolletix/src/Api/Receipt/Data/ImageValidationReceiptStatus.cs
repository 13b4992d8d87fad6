/*
 * Managed wrapper for a Java enum nested in the receipt image validation class. It has no constant
 * properties; it supplies only the class lookup, the type information and a constructor for
 * wrapping existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Receipt.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.receipt.data']/class[@name='ImageValidation.ReceiptStatus']"
	[global::Android.Runtime.Register ("com/solletix/api/receipt/data/ImageValidation$ReceiptStatus", DoNotGenerateAcw=true)]
	public sealed partial class ImageValidationReceiptStatus : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read, and later reads return the stored
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/receipt/data/ImageValidation$ReceiptStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageValidationReceiptStatus); }
		}

		internal ImageValidationReceiptStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
