/*
 * Declares the managed IAddress for the Java Address interface and an invoker that wraps Java
 * objects implementing it: the invoker's constructor type-checks the handle through Validate,
 * keeps a global ref to the object's runtime class as ThresholdClass, and Dispose frees that ref.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Reward.Data.Order {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.order']/interface[@name='Address']"
	[Register ("com/solletix/api/reward/data/order/Address", "", "Com.Solletix.Api.Reward.Data.Order.IAddressInvoker")]
	public partial interface IAddress : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/solletix/api/reward/data/order/Address", DoNotGenerateAcw=true)]
	internal partial class IAddressInvoker : global::Java.Lang.Object, IAddress {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/reward/data/order/Address");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAddressInvoker); }
		}

		public static global::Com.Solletix.Api.Reward.Data.Order.IAddress GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IAddress> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor adopts the handle, so an object of the wrong Java
			// type is never wrapped; the message names the object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.reward.data.order.Address"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a second Dispose from freeing the same global
			// ref twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAddressInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref that is valid only in the current JNI frame, so
			// it is promoted to a global ref and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
