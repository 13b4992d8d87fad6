/*
 * Connects the Java interface com.solletix.net.IRequestQueueListener and managed code through six
 * callbacks. Two report queue state changes and two report request sends and replies. The other
 * two, ShouldAttemptReconnect and ShouldRetryRequest, return a bool decision to the caller.
 * IRequestQueueListenerInvoker wraps a Java object that implements the interface: its managed
 * methods cache a method ID on that object's class and call into Java, and its static n_ methods
 * receive Java calls, wrap the handles and forward them. The EventArgs classes carry those
 * arguments, and the two decision ones add a settable Handled flag.
 */
using Android.Runtime;
using Com.Solletix.Net;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Solletix.Net {
	/// <summary>
	/// Registered under the Java interface name without a Java callable wrapper. Instances only
	/// wrap Java objects passed in by handle, and each of those must implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/net/IRequestQueueListener", DoNotGenerateAcw=true)]
	internal class IRequestQueueListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestQueueListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, held from the constructor until
		/// Dispose; all six method ID lookups use it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static, lazily built delegate for the onQueueTransitionedToNetworkState path. Its Action
		/// takes four handles: environment, receiver and the two arguments.
		/// </summary>
		static Delegate cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_;
#pragma warning disable 0169
		static Delegate GetOnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_Handler ()
		{
			if (cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ == null)
				cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_);
			return cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_;
		}

		/// <summary>
		/// Java calls this with raw handles that stay owned by the caller, which is why each one is
		/// resolved with DoNotTransfer.
		/// </summary>
		static void n_OnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.IRequestQueueListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestQueueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The network state arrives as a Java object handle, not a primitive, so it is
			// resolved into its RequestQueueNetworkState wrapper just like the queue.
			global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnQueueTransitionedToNetworkState (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first managed call.
		/// </summary>
		IntPtr id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_;
		public unsafe void OnQueueTransitionedToNetworkState (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState p1)
		{
			// Resolved by name and by a signature that names RequestQueueNetworkState as a nested
			// class of RequestQueue, with $ in the JNI name.
			if (id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ == IntPtr.Zero)
				id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ = JNIEnv.GetMethodID (class_ref, "onQueueTransitionedToNetworkState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueNetworkState;)V");
			// Two JValues, one per argument, filled in Java parameter order: queue first, then
			// state.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_, __args);
		}

		/// <summary>
		/// Same lazy, static delegate cache as above, for onQueueTransitionedToQueueState.
		/// </summary>
		static Delegate cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_;
#pragma warning disable 0169
		static Delegate GetOnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_Handler ()
		{
			if (cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ == null)
				cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_);
			return cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_;
		}

		static void n_OnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.IRequestQueueListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestQueueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The send state is resolved to its RequestQueueSendState wrapper, the counterpart of
			// the network state in the previous callback.
			global::Com.Solletix.Net.RequestQueue.RequestQueueSendState p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue.RequestQueueSendState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnQueueTransitionedToQueueState (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_;
		public unsafe void OnQueueTransitionedToQueueState (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.RequestQueue.RequestQueueSendState p1)
		{
			// Same as OnQueueTransitionedToNetworkState apart from the method name and the
			// RequestQueue$RequestQueueSendState parameter type in the signature.
			if (id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ == IntPtr.Zero)
				id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ = JNIEnv.GetMethodID (class_ref, "onQueueTransitionedToQueueState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueSendState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_, __args);
		}

		/// <summary>
		/// Cached delegate for onRequestQueueReplyReceived, which carries the queue and the request
		/// the reply belongs to.
		/// </summary>
		static Delegate cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
#pragma warning disable 0169
		static Delegate GetOnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler ()
		{
			if (cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == null)
				cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_);
			return cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		}

		static void n_OnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.IRequestQueueListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestQueueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.SolleTixRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestQueueReplyReceived (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		public unsafe void OnRequestQueueReplyReceived (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
		{
			// The method ID is looked up only on the first call; the arguments are then passed
			// queue first and request second.
			if (id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
				id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID (class_ref, "onRequestQueueReplyReceived", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_, __args);
		}

		/// <summary>
		/// Cached delegate for onRequestQueueRequestSent, built and reused the same way as the
		/// reply callback.
		/// </summary>
		static Delegate cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
#pragma warning disable 0169
		static Delegate GetOnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler ()
		{
			if (cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == null)
				cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_);
			return cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		}

		static void n_OnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.IRequestQueueListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestQueueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.SolleTixRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestQueueRequestSent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		public unsafe void OnRequestQueueRequestSent (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
		{
			if (id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
				id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID (class_ref, "onRequestQueueRequestSent", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V");
			// Two arguments again, queue then the sent request, matching the order in the JNI
			// signature above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_, __args);
		}

		/// <summary>
		/// Delegate cache for shouldAttemptReconnect, the first callback here that returns a
		/// result.
		/// </summary>
		static Delegate cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_;
#pragma warning disable 0169
		static Delegate GetShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_Handler ()
		{
			// The delegate is a Func returning bool rather than an Action, so the managed answer
			// goes back to the Java caller as the JNI boolean result.
			if (cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ == null)
				cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_);
			return cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_;
		}

		static bool n_ShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.IRequestQueueListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestQueueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed implementation returns is handed back to Java unchanged.
			bool __ret = __this.ShouldAttemptReconnect (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_;
		public unsafe bool ShouldAttemptReconnect (global::Com.Solletix.Net.RequestQueue p0)
		{
			// The signature ends in Z, the JNI code for boolean, which matches the
			// CallBooleanMethod below.
			if (id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ == IntPtr.Zero)
				id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ = JNIEnv.GetMethodID (class_ref, "shouldAttemptReconnect", "(Lcom/solletix/net/RequestQueue;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod returns the Java method's answer, so a true or false from the Java
			// listener becomes this method's result.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_, __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for shouldRetryRequest, which decides per request rather than per queue.
		/// </summary>
		static Delegate cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
#pragma warning disable 0169
		static Delegate GetShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler ()
		{
			// Func over four handles returning bool: environment, receiver, queue and request.
			if (cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == null)
				cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_);
			return cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		}

		static bool n_ShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.IRequestQueueListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestQueueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.SolleTixRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwarded with the queue first and the request second; the boolean answer is
			// returned to Java.
			bool __ret = __this.ShouldRetryRequest (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		public unsafe bool ShouldRetryRequest (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
		{
			// The signature takes RequestQueue and SolleTixRequest and returns Z (boolean).
			if (id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
				id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID (class_ref, "shouldRetryRequest", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_, __args);
			return __ret;
		}

		/// <summary>
		/// Interface class found once at type initialization; Validate checks each handle against
		/// it, while class_ref holds the concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/net/IRequestQueueListener");

		/// <summary>
		/// Both overrides hand the Java.Lang.Object base this wrapper's class_ref and its managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IRequestQueueListenerInvoker); }
		}

		/// <summary>
		/// Resolves a handle to an IRequestQueueListener through Java.Lang.Object.GetObject;
		/// transfer decides who owns the passed reference.
		/// </summary>
		public static  IRequestQueueListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Solletix.Net.IRequestQueueListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle does not
		/// implement com.solletix.net.IRequestQueueListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements the interface, including subclasses
			// of an implementing class, so the concrete type need not be known in advance.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.net.IRequestQueueListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference at most once: the field is zeroed after deletion, so
		/// a second Dispose finds IntPtr.Zero and skips it. base.Dispose runs last to release the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a non-implementing handle throws
		/// before the base takes ownership according to transfer.
		/// </summary>
		public IRequestQueueListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame. It is
			// promoted to a global one kept in class_ref, and the local is deleted at once so it
			// does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Holds the queue and its new network state from onQueueTransitionedToNetworkState. Both are
	/// set in the constructor and exposed read-only as P0 and P1.
	/// </summary>
	public class QueueTransitionedToNetworkStateEventArgs : global::System.EventArgs {

		public QueueTransitionedToNetworkStateEventArgs (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Solletix.Net.RequestQueue p0;
		public global::Com.Solletix.Net.RequestQueue P0 {
			get { return p0; }
		}

		global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState p1;
		public global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState P1 {
			get { return p1; }
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Same shape as the network-state args, with P1 holding a RequestQueueSendState instead.
	/// </summary>
	public class QueueTransitionedToQueueStateEventArgs : global::System.EventArgs {

		public QueueTransitionedToQueueStateEventArgs (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.RequestQueue.RequestQueueSendState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Solletix.Net.RequestQueue p0;
		public global::Com.Solletix.Net.RequestQueue P0 {
			get { return p0; }
		}

		global::Com.Solletix.Net.RequestQueue.RequestQueueSendState p1;
		public global::Com.Solletix.Net.RequestQueue.RequestQueueSendState P1 {
			get { return p1; }
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Pairs the queue (P0) with the request whose reply arrived (P1); both are read-only after
	/// construction.
	/// </summary>
	public class RequestQueueReplyReceivedEventArgs : global::System.EventArgs {

		public RequestQueueReplyReceivedEventArgs (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Solletix.Net.RequestQueue p0;
		public global::Com.Solletix.Net.RequestQueue P0 {
			get { return p0; }
		}

		global::Com.Solletix.Net.SolleTixRequest p1;
		public global::Com.Solletix.Net.SolleTixRequest P1 {
			get { return p1; }
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Pairs the queue (P0) with the request that was sent (P1); both are read-only after
	/// construction.
	/// </summary>
	public class RequestQueueRequestSentEventArgs : global::System.EventArgs {

		public RequestQueueRequestSentEventArgs (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Solletix.Net.RequestQueue p0;
		public global::Com.Solletix.Net.RequestQueue P0 {
			get { return p0; }
		}

		global::Com.Solletix.Net.SolleTixRequest p1;
		public global::Com.Solletix.Net.SolleTixRequest P1 {
			get { return p1; }
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Args for the reconnect decision. Unlike the notification args, it carries a mutable Handled
	/// flag whose starting value comes from the constructor.
	/// </summary>
	public class ShouldAttemptReconnectEventArgs : global::System.EventArgs {

		public ShouldAttemptReconnectEventArgs (bool handled, global::Com.Solletix.Net.RequestQueue p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		/// <summary>
		/// Handlers may change Handled after construction, for example from false to true.
		/// </summary>
		public bool Handled {
			get { return handled; }
			set { this.handled = value; }
		}

		global::Com.Solletix.Net.RequestQueue p0;
		public global::Com.Solletix.Net.RequestQueue P0 {
			get { return p0; }
		}
	}
}

namespace Com.Solletix.Net {
	/// <summary>
	/// Args for the per-request retry decision: the queue as P0, the request as P1, plus a settable
	/// Handled flag.
	/// </summary>
	public class ShouldRetryRequestEventArgs : global::System.EventArgs {

		public ShouldRetryRequestEventArgs (bool handled, global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		/// <summary>
		/// Readable and writable, starting at the value given to the constructor.
		/// </summary>
		public bool Handled {
			get { return handled; }
			set { this.handled = value; }
		}

		global::Com.Solletix.Net.RequestQueue p0;
		public global::Com.Solletix.Net.RequestQueue P0 {
			get { return p0; }
		}

		global::Com.Solletix.Net.SolleTixRequest p1;
		public global::Com.Solletix.Net.SolleTixRequest P1 {
			get { return p1; }
		}
	}
}
