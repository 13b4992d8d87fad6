/*
 * Wraps the Java SolleTixError class. Message reads getMessage through JNI, and
 * GetGetMessageHandler with n_GetMessage gives the reverse path, so Java's getMessage can reach
 * Message on a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTixError']"
	[global::Android.Runtime.Register ("com/solletix/api/SolleTixError", DoNotGenerateAcw=true)]
	public partial class SolleTixError : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/SolleTixError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SolleTixError); }
		}

		protected SolleTixError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and caches it in cb_getMessage;
		/// JNINativeWrapper.CreateDelegate wraps n_GetMessage so that managed exceptions go to the
		/// runtime's handler instead of escaping into Java.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the native this belongs to the Java caller and the wrapper
			// must not delete it.
			global::Com.Solletix.Api.SolleTixError __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local ref built from Message, which may be a managed
			// override, and hands that ref to Java.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		static IntPtr id_getMessage;
		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTixError']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// An exact SolleTixError uses a virtual call. A subclass calls the Java
				// implementation nonvirtually, since a virtual call would reach n_GetMessage and
				// read Message again without end.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
