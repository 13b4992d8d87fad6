/*
 * Connects a Java inbox listener to .NET in both directions. IInboxListenerInvoker wraps a JNI
 * handle to a Java object implementing com/solletix/api/inbox/InboxListener. It forwards each of
 * the four listener calls to the matching Java method, looking up each method ID on first use
 * against a cached global class reference. In the other direction, the static n_ methods receive
 * calls from Java, turn the native handles into managed listener and argument objects, and call
 * the managed implementation; the Get…Handler methods create and cache the delegates that wrap
 * them. Construction validates the handle first, and Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api;
using Com.Solletix.Core.Base;
using Com.Solletix.Api.Inbox.Data;

namespace Com.Solletix.Api.Inbox
{
	// This interface has been created to deal with the limitation of the binding generator of not
	// being able to generate Callbacks.Interface and Callbacks.Invoker binding types.
	public partial interface IInboxListener : BaseManager.ICallbackFromManager
	{
		// empty
	}

	[Register("com/solletix/api/inbox/InboxListener", DoNotGenerateAcw = true)]
	internal class IInboxListenerInvoker : Java.Lang.Object, IInboxListener
	{
		/// <summary>
		/// Resolved once for the type; Validate uses it to check that an incoming handle is an
		/// instance of the listener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/solletix/api/inbox/InboxListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class; every
		/// method ID is looked up against it. Set in the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The static delegates are shared by all invokers, while each id_ field is per instance
		/// and starts as IntPtr.Zero until its method is first called.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;

		static Delegate cb_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_;
		IntPtr id_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_;

		static Delegate cb_onInboxMessagesFetched_Ljava_util_List_;
		IntPtr id_onInboxMessagesFetched_Ljava_util_List_;

		static Delegate cb_onInboxMessagesStateUpdated_Ljava_util_List_;
		IntPtr id_onInboxMessagesStateUpdated_Ljava_util_List_;

		/// <summary>
		/// Returns the class reference captured in the constructor, so it is IntPtr.Zero after
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IInboxListenerInvoker); }
		}

		public static IInboxListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInboxListener>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Rejects handles of any other class with an InvalidCastException that names the
			// actual Java class.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.solletix.api.inbox.InboxListener"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip DeleteGlobalRef instead
			// of releasing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Validate runs while the base-constructor argument is evaluated, so an incompatible
		/// handle throws before the base object takes the handle.
		/// </summary>
		public IInboxListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. Promoting it to a global reference lets it outlive the frame, and the local
			// one is then deleted.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler()
		{
			// Built on the first request and reused after that, so all later registrations share
			// one wrapped delegate.
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnFailure_Lcom_solletix_api_SolleTixError_));
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer leaves the caller's references owned by
		/// Java, so nothing here deletes them.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IInboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = Java.Lang.Object.GetObject<SolleTixError>(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnFailure(error);
		}

		public unsafe void OnFailure(SolleTixError p0)
		{
			// Looked up only on the first call on this instance, using the name and the JNI
			// signature of the Java method.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// A single-slot argument array is allocated on the stack for the one parameter of the
			// Java call.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, args);
		}

		static Delegate GetOnInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_Handler()
		{
			if (cb_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_ == null)
				cb_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_));
			return cb_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_;
		}

		static void n_OnInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IInboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = Java.Lang.Object.GetObject<IInboxMessage>(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnInboxMessageCreated(message);
		}

		public unsafe void OnInboxMessageCreated(IInboxMessage p0)
		{
			if (id_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_ == IntPtr.Zero)
				id_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_ = JNIEnv.GetMethodID(class_ref, "onInboxMessageCreated", "(Lcom/solletix/api/inbox/data/InboxMessage;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_, args);
		}

		static Delegate GetOnInboxMessagesFetched_Ljava_util_List_Handler()
		{
			if (cb_onInboxMessagesFetched_Ljava_util_List_ == null)
				cb_onInboxMessagesFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnInboxMessagesFetched_Ljava_util_List_));
			return cb_onInboxMessagesFetched_Ljava_util_List_;
		}

		static void n_OnInboxMessagesFetched_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IInboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as an IList of messages, with the same non-owning
			// handle rule as the listener.
			IList<IInboxMessage> messages = JavaList<IInboxMessage>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnInboxMessagesFetched(messages);
		}

		public unsafe void OnInboxMessagesFetched(IList<IInboxMessage> p0)
		{
			if (id_onInboxMessagesFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onInboxMessagesFetched_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onInboxMessagesFetched", "(Ljava/util/List;)V");
			// Converts the managed list into a Java list held by a local reference. Deleting it
			// after the call keeps repeated calls from piling up local references.
			IntPtr nativeList = JavaList<IInboxMessage>.ToLocalJniHandle(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeList);
			JNIEnv.CallVoidMethod(Handle, id_onInboxMessagesFetched_Ljava_util_List_, args);
			JNIEnv.DeleteLocalRef(nativeList);
		}

		static Delegate GetOnInboxMessagesStateUpdated_Ljava_util_List_Handler()
		{
			if (cb_onInboxMessagesStateUpdated_Ljava_util_List_ == null)
				cb_onInboxMessagesStateUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnInboxMessagesStateUpdated_Ljava_util_List_));
			return cb_onInboxMessagesStateUpdated_Ljava_util_List_;
		}

		static void n_OnInboxMessagesStateUpdated_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IInboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<IInboxMessage> messages = JavaList<IInboxMessage>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnInboxMessagesStateUpdated(messages);
		}

		public unsafe void OnInboxMessagesStateUpdated(IList<IInboxMessage> p0)
		{
			if (id_onInboxMessagesStateUpdated_Ljava_util_List_ == IntPtr.Zero)
				id_onInboxMessagesStateUpdated_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onInboxMessagesStateUpdated", "(Ljava/util/List;)V");
			// Follows the same order as the fetched callback: convert the list, call the Java
			// method, then delete the local reference.
			IntPtr nativeList = JavaList<IInboxMessage>.ToLocalJniHandle(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeList);
			JNIEnv.CallVoidMethod(Handle, id_onInboxMessagesStateUpdated_Ljava_util_List_, args);
			JNIEnv.DeleteLocalRef(nativeList);
		}
	}
}
