/*
 * Declares a managed interface for a Java interface that adds no members, plus an invoker that
 * lets a Java object implementing it be used through that interface. The invoker checks the
 * object's type before wrapping it and holds a global reference to its class until disposal.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.events.data']/interface[@name='ProgressFetchedResponse']"
	[Register ("com/solletix/api/events/data/ProgressFetchedResponse", "", "Com.Solletix.Api.Events.Data.IProgressFetchedResponseInvoker")]
	public partial interface IProgressFetchedResponse : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/solletix/api/events/data/ProgressFetchedResponse", DoNotGenerateAcw=true)]
	internal partial class IProgressFetchedResponseInvoker : global::Java.Lang.Object, IProgressFetchedResponse {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/events/data/ProgressFetchedResponse");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProgressFetchedResponseInvoker); }
		}

		public static global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the Java interface is rejected here, before
			// the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.events.data.ProgressFetchedResponse"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProgressFetchedResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local class reference would lapse when the JNI frame ends, so a global copy is
			// kept and the local one freed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
