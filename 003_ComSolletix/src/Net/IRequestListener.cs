/*
 * Connects the Java interface com.solletix.net.IRequestListener and managed code in both
 * directions. IRequestListenerInvoker wraps a Java object that already implements the interface.
 * Its managed methods look up and cache a JNI method ID on the object's runtime class and call
 * into Java, while its static n_ methods take calls from Java, turn the raw handles into managed
 * wrappers and forward them. IRequestListenerImplementor goes the other way: it creates its own
 * Java peer and turns each callback into a call on a delegate field, passing the stored sender and
 * a new EventArgs.
 */
using Android.Runtime;
using Com.Solletix.Net;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Solletix.Net {
	/// <summary>
	/// Registered under the Java interface name with DoNotGenerateAcw, so no Java callable wrapper
	/// is produced for it. It only wraps Java objects handed over by handle, and the constructor
	/// rejects any handle that does not implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/net/IRequestListener", DoNotGenerateAcw=true)]
	internal class IRequestListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestListener {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, taken in the constructor and
		/// released in Dispose. Every method ID lookup below runs against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static cache for the onReplyReceived delegate, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onReplyReceived_Lcom_solletix_net_SolleTixRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once through JNINativeWrapper.CreateDelegate around
		/// n_OnReplyReceived, then returns that same instance on every later call.
		/// </summary>
		static Delegate GetOnReplyReceived_Lcom_solletix_net_SolleTixRequest_Handler ()
		{
			if (cb_onReplyReceived_Lcom_solletix_net_SolleTixRequest_ == null)
				cb_onReplyReceived_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReplyReceived_Lcom_solletix_net_SolleTixRequest_);
			return cb_onReplyReceived_Lcom_solletix_net_SolleTixRequest_;
		}

		/// <summary>
		/// Entry point for a Java call to onReplyReceived; jnienv, native__this and native_p0 are
		/// raw handles owned by the JNI caller for the length of this call.
		/// </summary>
		static void n_OnReplyReceived_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the references with the caller. The resolved
			// receiver is then dispatched through the interface to whatever managed implementation
			// backs it.
			global::Com.Solletix.Net.IRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.SolleTixRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReplyReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReplyReceived_Lcom_solletix_net_SolleTixRequest_;
		public unsafe void OnReplyReceived (global::Com.Solletix.Net.SolleTixRequest p0)
		{
			// The first call resolves the ID by name and JNI signature (one SolleTixRequest
			// argument, void result) on class_ref; later calls reuse it, so each wrapper looks it
			// up only once.
			if (id_onReplyReceived_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
				id_onReplyReceived_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID (class_ref, "onReplyReceived", "(Lcom/solletix/net/SolleTixRequest;)V");
			// The single argument goes into a stack-allocated JValue array that lives only for
			// this call, which is all CallVoidMethod needs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReplyReceived_Lcom_solletix_net_SolleTixRequest_, __args);
		}

		static Delegate cb_onRequestSent_Lcom_solletix_net_SolleTixRequest_;
#pragma warning disable 0169
		static Delegate GetOnRequestSent_Lcom_solletix_net_SolleTixRequest_Handler ()
		{
			if (cb_onRequestSent_Lcom_solletix_net_SolleTixRequest_ == null)
				cb_onRequestSent_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestSent_Lcom_solletix_net_SolleTixRequest_);
			return cb_onRequestSent_Lcom_solletix_net_SolleTixRequest_;
		}

		static void n_OnRequestSent_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.IRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.SolleTixRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestSent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRequestSent_Lcom_solletix_net_SolleTixRequest_;
		/// <summary>
		/// Mirrors OnReplyReceived, differing only in the Java method name onRequestSent and its
		/// own cached ID.
		/// </summary>
		public unsafe void OnRequestSent (global::Com.Solletix.Net.SolleTixRequest p0)
		{
			if (id_onRequestSent_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
				id_onRequestSent_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID (class_ref, "onRequestSent", "(Lcom/solletix/net/SolleTixRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestSent_Lcom_solletix_net_SolleTixRequest_, __args);
		}

		/// <summary>
		/// Interface class looked up once when the type initializes; Validate tests handles against
		/// it, while class_ref holds each object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/net/IRequestListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IRequestListenerInvoker); }
		}

		public static  IRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Solletix.Net.IRequestListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement
			// com.solletix.net.IRequestListener. The message names the actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.net.IRequestListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a repeated Dispose skips the
		/// delete instead of releasing the same reference twice; base.Dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so an incompatible handle throws
		/// before the base class takes ownership under transfer.
		/// </summary>
		public IRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference for the wrapper's lifetime, and the local one is
			// deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Carries the request passed to onReplyReceived. The request is fixed at construction and
	/// readable only through P0.
	/// </summary>
	public class ReplyReceivedEventArgs : global::System.EventArgs {

		public ReplyReceivedEventArgs (global::Com.Solletix.Net.SolleTixRequest p0)
		{
			this.p0 = p0;
		}

		global::Com.Solletix.Net.SolleTixRequest p0;
		public global::Com.Solletix.Net.SolleTixRequest P0 {
			get { return p0; }
		}
	}
}

namespace Com.Solletix.Net {
	public class RequestSentEventArgs : global::System.EventArgs {

		public RequestSentEventArgs (global::Com.Solletix.Net.SolleTixRequest p0)
		{
			this.p0 = p0;
		}

		global::Com.Solletix.Net.SolleTixRequest p0;
		public global::Com.Solletix.Net.SolleTixRequest P0 {
			get { return p0; }
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Managed listener registered as the Java class
	/// mono/com/solletix/net/IRequestListenerImplementor, so Java code can hold it. Each callback
	/// is forwarded to a public delegate field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/solletix/net/IRequestListenerImplementor")]
	internal sealed class IRequestListenerImplementor : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestListener {

		/// <summary>
		/// StartCreateInstance creates the Java peer through its no-argument constructor, and the
		/// base takes over that local reference. FinishCreateInstance then completes construction
		/// on the owned handle before sender is stored.
		/// </summary>
		public IRequestListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/net/IRequestListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		object sender;

#pragma warning disable 0169
		public global::System.EventHandler<ReplyReceivedEventArgs> OnReplyReceivedHandler;
#pragma warning restore 0169

		public void OnReplyReceived (global::Com.Solletix.Net.SolleTixRequest p0)
		{
			// Copying the field to a local before the null test means a handler removed on another
			// thread between the test and the call cannot raise a NullReferenceException. With no
			// handler, the callback does nothing.
			var __h = OnReplyReceivedHandler;
			if (__h != null)
				__h (sender, new ReplyReceivedEventArgs (p0));
		}

#pragma warning disable 0169
		public global::System.EventHandler<RequestSentEventArgs> OnRequestSentHandler;
#pragma warning restore 0169

		public void OnRequestSent (global::Com.Solletix.Net.SolleTixRequest p0)
		{
			var __h = OnRequestSentHandler;
			if (__h != null)
				__h (sender, new RequestSentEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when neither handler field holds a delegate. It reads value without a
		/// null check, so it needs a non-null instance.
		/// </summary>
		internal static bool __IsEmpty (IRequestListenerImplementor value)
		{
			return value.OnReplyReceivedHandler == null && value.OnRequestSentHandler == null;
		}
	}
}
