/*
 * Lets managed code call a Java object that implements the MessagesListener interface through
 * IMessagesListener, and passes calls from Java into a managed listener. The constructor checks
 * the Java handle, then keeps a global reference to its runtime class. Each outgoing call looks up
 * its Java method ID on first use against that class and invokes it through JNI. The static n_
 * methods, wrapped by their Get…Handler delegates, take raw JNI pointers, find the managed objects
 * behind them and forward the call.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Message {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.message']/interface[@name='MessagesListener']"
	[global::Android.Runtime.Register ("com/solletix/api/message/MessagesListener", DoNotGenerateAcw=true)]
	internal class IMessagesListenerInvoker : global::Java.Lang.Object, IMessagesListener {

		/// <summary>
		/// Returns the per-instance class reference, so the value becomes zero once Dispose has
		/// run.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessagesListenerInvoker); }
		}
		/// <summary>
		/// Looked up once when the type is first used, and only read by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/message/MessagesListener");
		IntPtr class_ref;

		public static IMessagesListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessagesListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.message.MessagesListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose skips DeleteGlobalRef
			// instead of freeing the reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessagesListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is promoted to a global one so it outlives the current JNI
			// frame, then freed so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			// Built on first request and cached in the static field, so later requests return the
			// same delegate.
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both Java references owned by the caller; the null-forgiving
			// operators assume neither pointer is null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.IMessagesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// A zero ID means not yet resolved; the ID is found once per instance on the object's
			// runtime class and reused on later calls.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// Java receives a single argument, so a one-slot array on the stack holds the JValue
			// made from p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
#pragma warning disable 0169
		static Delegate GetOnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler ()
		{
			if (cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ == null)
				cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_);
			return cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		}

		static void n_OnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.IMessagesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved as the managed INotificationMessage interface, not a
			// concrete class.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotificationMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		public unsafe void OnNotificationMessage (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0)
		{
			// Same lazy lookup as OnFailure, using this method's own JNI signature.
			if (id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ == IntPtr.Zero)
				id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_, __args);
		}

	}
}
