/*
 * Wraps an existing Java transaction-controller object in a managed peer. The Java class reference
 * is found once and then kept in java_class_handle. A nested interface with no members is bound to
 * a Java inner interface.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Transaction {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.transaction']/class[@name='TransactionsController']"
	[global::Android.Runtime.Register ("com/solletix/core/transaction/TransactionsController", DoNotGenerateAcw=true)]
	public partial class TransactionsController : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the stored
				// reference on later reads.
				return JNIEnv.FindClass ("com/solletix/core/transaction/TransactionsController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Any bound call compares the instance's runtime type with this type. An exact match
		/// dispatches virtually, while a managed subclass is called non-virtually through
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionsController); }
		}

		protected TransactionsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.transaction']/interface[@name='TransactionsController.FromTransactionController']"
		[Register ("com/solletix/core/transaction/TransactionsController$FromTransactionController", "", "Com.Solletix.Core.Transaction.TransactionsController/IFromTransactionControllerInvoker")]
		public partial interface IFromTransactionController : IJavaObject, IDisposable {
		}
	}
}
