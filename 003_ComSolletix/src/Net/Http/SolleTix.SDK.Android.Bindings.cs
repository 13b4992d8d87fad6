/*
 * Connects the Java listener interface com/solletix/net/http/IHttpResponseListener with .NET in
 * both directions. IHttpResponseListenerInvoker wraps a Java object that implements the interface,
 * and forwards managed calls to its Java methods through JNI. Its static n_ methods handle the
 * other direction: they turn an incoming Java callback into a call on the managed listener found
 * from the native handle. IHttpResponseListenerImplementor is a Java-visible object whose two
 * callbacks raise .NET event handlers with a stored sender, and RequestFinishedEventArgs carries
 * the response to those handlers.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.Http
{

	[global::Android.Runtime.Register ("com/solletix/net/http/IHttpResponseListener", DoNotGenerateAcw=true)]
	internal class IHttpResponseListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Net.Http.IHttpResponseListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used as the threshold class and
		/// for method ID lookups, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHttpResponseListenerInvoker); }
		}

		public static new global::Com.Solletix.Net.Http.IHttpResponseListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.IHttpResponseListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle, so an object that does
		/// not implement the Java interface throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solletix.net.http.IHttpResponseListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deletion means a repeated Dispose skips DeleteGlobalRef, and the
		/// base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpResponseListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in the static field,
		/// so later requests return the same instance.
		/// </summary>
		static Delegate GetOnRequestFinished_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFinished_Lcom_solletix_net_http_HttpResponse_);
			return cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Called when Java invokes onRequestFinished; both handles are borrowed with
		/// DoNotTransfer, so the managed wrappers do not take ownership of the incoming references.
		/// </summary>
		static void n_OnRequestFinished_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.Http.IHttpResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.IHttpResponseListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFinished (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_;
		public unsafe void OnRequestFinished (global::Com.Solletix.Net.Http.HttpResponse p0)
		{
			// The method ID is looked up on the first call and cached per instance, and the
			// signature string must match the Java declaration for the lookup to succeed.
			if (id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onRequestFinished", "(Lcom/solletix/net/http/HttpResponse;)V");

			// A single stack-allocated JValue holds the one argument passed to the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_, __args);
		}

		static Delegate cb_onResponseRequestSent;
#pragma warning disable 0169
		static Delegate GetOnResponseRequestSentHandler ()
		{
			if (cb_onResponseRequestSent == null)
				cb_onResponseRequestSent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResponseRequestSent);
			return cb_onResponseRequestSent;
		}

		static void n_OnResponseRequestSent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.Http.IHttpResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.IHttpResponseListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResponseRequestSent ();
		}
#pragma warning restore 0169

		IntPtr id_onResponseRequestSent;
		public void OnResponseRequestSent ()
		{
			// Uses the same lazy, per-instance ID caching as OnRequestFinished, and the call
			// passes no arguments.
			if (id_onResponseRequestSent == IntPtr.Zero)
				id_onResponseRequestSent = JNIEnv.GetMethodID (class_ref, "onResponseRequestSent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onResponseRequestSent);
		}

		/// <summary>
		/// Resolved once when the type is initialized, and used by Validate to check handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/net/http/IHttpResponseListener");
	}

	/// <summary>
	/// Passes the HttpResponse from an onRequestFinished callback to event handlers through the
	/// read-only P0 property.
	/// </summary>
	public class RequestFinishedEventArgs : global::System.EventArgs {
		
		public RequestFinishedEventArgs (global::Com.Solletix.Net.Http.HttpResponse p0)
		{
			this.p0 = p0;
		}
		
		global::Com.Solletix.Net.Http.HttpResponse p0;
		public global::Com.Solletix.Net.Http.HttpResponse P0 {
			get { return p0; }
		}
	}
	[global::Android.Runtime.Register ("mono/com/solletix/net/http/IHttpResponseListenerImplementor")]
	internal sealed class IHttpResponseListenerImplementor : global::Java.Lang.Object, global::Com.Solletix.Net.Http.IHttpResponseListener {
		
		object sender;
		
		/// <summary>
		/// The Java peer is created in two steps: StartCreateInstance yields a local reference that
		/// the base takes over, and FinishCreateInstance then runs the no-argument Java
		/// constructor.
		/// </summary>
		public IHttpResponseListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/net/http/IHttpResponseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		

		#pragma warning disable 0649
		public global::System.EventHandler<RequestFinishedEventArgs> OnRequestFinishedHandler;
		#pragma warning restore 0649
		
		public void OnRequestFinished (global::Com.Solletix.Net.Http.HttpResponse p0)
		{
			// The handler is copied to a local before the null check, so a handler removed by
			// another thread after the check cannot lead to a call on null.
			var __h = OnRequestFinishedHandler;
			if (__h != null)
				__h (sender, new RequestFinishedEventArgs (p0));
		}
		

		#pragma warning disable 0649
		public global::System.EventHandler OnResponseRequestSentHandler;
		#pragma warning restore 0649
		
		public void OnResponseRequestSent ()
		{
			var __h = OnResponseRequestSentHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		
		/// <summary>
		/// Returns true only when both handler fields are null, meaning neither callback has a
		/// subscriber.
		/// </summary>
		internal static bool __IsEmpty (IHttpResponseListenerImplementor value)
		{
			return value.OnRequestFinishedHandler == null && value.OnResponseRequestSentHandler == null;
		}
	}
}
