/*
 * Managed peer for a Java receipts manager class with no bound members. It supplies the class
 * lookup and type information that let the runtime wrap a Java instance through the protected
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Receipt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.receipt']/class[@name='ReceiptsManager']"
	[global::Android.Runtime.Register ("com/solletix/api/receipt/ReceiptsManager", DoNotGenerateAcw=true)]
	public partial class ReceiptsManager : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/receipt/ReceiptsManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReceiptsManager); }
		}

		/// <summary>
		/// Transfer decides whether this peer takes ownership of the wrapped Java reference.
		/// </summary>
		protected ReceiptsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
