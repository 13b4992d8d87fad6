/*
 * Declares the ProgressBehavior Java interface, which has no members, and an invoker that wraps
 * Java objects implementing it. The Register attribute names the invoker type to use for such
 * objects. The invoker validates each object's type and holds a global reference to its runtime
 * class until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Common.Data.Behavior {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.common.data.behavior']/interface[@name='ProgressBehavior']"
	[Register ("com/solletix/api/common/data/behavior/ProgressBehavior", "", "Com.Solletix.Api.Common.Data.Behavior.IProgressBehaviorInvoker")]
	public partial interface IProgressBehavior : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/solletix/api/common/data/behavior/ProgressBehavior", DoNotGenerateAcw=true)]
	internal partial class IProgressBehaviorInvoker : global::Java.Lang.Object, IProgressBehavior {

		/// <summary>
		/// Found once for the type; Validate tests handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/common/data/behavior/ProgressBehavior");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProgressBehaviorInvoker); }
		}

		public static global::Com.Solletix.Api.Common.Data.Behavior.IProgressBehavior GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Common.Data.Behavior.IProgressBehavior> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface throws before any wrapping
			// happens.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.common.data.behavior.ProgressBehavior"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion, so a repeated Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProgressBehaviorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
