/*
 * Wraps any Java object of the nested KINDS type as a managed IKINDS when no more specific managed
 * object is bound to it. Construction first checks the object's class, then keeps a global
 * reference to the object's runtime class until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	public partial class RequestProcessor {

		[global::Android.Runtime.Register ("com/solletix/net/s2s/RequestProcessor$KINDS", DoNotGenerateAcw=true)]
		internal class IKINDSInvoker : global::Java.Lang.Object, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/net/s2s/RequestProcessor$KINDS");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IKINDSInvoker); }
			}

			public static global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a wrong object throws InvalidCastException
			/// before any reference is stored.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.net.s2s.RequestProcessor.KINDS"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference is promoted to a global one and then freed, because local
			/// references are only valid for the current JNI frame.
			/// </summary>
			public IKINDSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
