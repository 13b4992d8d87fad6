/*
 * Exposes a Java message-controller class to C# through JNI, so C# callers can invoke its Java
 * methods and C# subclasses can override them. Each bound method looks up its JNI method ID on
 * first use and keeps it in a static field. It packs its arguments into a stack-allocated JValue
 * array, then calls either virtually or nonvirtually depending on whether the instance is a
 * managed subclass. Each overridable method is paired with a static n_ entry point and a delegate
 * getter, which carry calls from Java into a managed override. A nested invoker wraps Java objects
 * that implement the listener interface, and a nested enum wrapper exposes the Java enum's
 * constants and name lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Core.Message
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']"
	[global::Android.Runtime.Register ("com/solletix/core/message/MessagesController", DoNotGenerateAcw=true)]
	public class MessagesController : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Holds the JNI class reference after the first lookup. The new modifier hides the base
		/// controller's member of the same name, so this class keeps its own Java class handle for
		/// the message controller rather than sharing the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first read and stores it in java_class_handle through the ref
		/// argument; later reads return the stored handle. Every instance method ID in this class
		/// is resolved against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/message/MessagesController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where dispatch stops being virtual. The bound
		/// methods compare GetType () with ThresholdType, and for any managed subclass they call
		/// the Java method nonvirtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning this exact type makes GetType () == ThresholdType true only for direct
		/// MessagesController instances, never for managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MessagesController); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the passed reference. No Java object is created here.
		/// </summary>
		protected MessagesController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved once and reused. Only the exact-type path below needs
		/// it; subclasses are created through their own type.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/constructor[@name='MessagesController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe MessagesController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means a Java object is
			// already bound to this peer. The constructor then stops instead of creating a second
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The callback is marshalled as its Java handle. The array lives on this stack frame,
			// so it is valid only until the constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the subclass's own type, so
			// that Java calls reach the subclass's overrides. Creation is split into Start and
			// Finish so the handle is set on this peer before the Java constructor body runs.
			if (GetType () != typeof (MessagesController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Exact-type path: resolve the constructor that takes the callback, then allocate and
			// initialise the Java object with it.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands the new local reference to SetHandle, which takes ownership
			// of it, so no separate DeleteLocalRef follows.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed bridge of baseURL. It is created on the first
		/// request and returned on later requests, so the same delegate stays referenced.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BaseURL. The runtime asks for it when a managed
		/// subclass overrides BaseURL, so that Java calls to baseURL land in n_BaseURL.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point from Java. The Java this and the arguments are wrapped with DoNotTransfer
		/// because those references belong to the Java caller for the duration of the call. It then
		/// dispatches to the virtual BaseURL, so a managed override runs.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map arrives as a non-generic IDictionary, matching the parameter type of
			// BaseURL.
			global::System.Collections.IDictionary p1 = (global::System.Collections.IDictionary)global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of baseURL on this class, resolved on the first call.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			// Resolved against class_ref. If two threads make the first call at the same time,
			// both look up and store the same ID.
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The dictionary is turned into a new Java Map local reference before the call. The
			// finally below deletes it whether the Java call returns or throws, so repeated calls
			// do not pile up local references.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For the exact type this is an ordinary virtual Java call. For a subclass it is a
				// nonvirtual call to this class's Java implementation: a virtual call would reach
				// the subclass's Java counterpart, which routes back into the managed override,
				// and an override that calls base.BaseURL would then recurse without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached bridge delegate for executePendingMessage. Its shape adds an int parameter and
		/// returns an IntPtr carrying the result object.
		/// </summary>
		static Delegate cb_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I;
#pragma warning disable 0169
		static Delegate GetExecutePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_IHandler ()
		{
			if (cb_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I == null)
				cb_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecutePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I);
			return cb_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I;
		}

		/// <summary>
		/// Entry from Java: it wraps the message without taking ownership, passes the int unchanged
		/// and hands the managed result back as a JNI handle.
		/// </summary>
		static IntPtr n_ExecutePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message is requested as the interface type, since the Java parameter is declared
			// through that interface.
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.ExecutePendingMessage (p0, p1);
			// The returned SolleTixError becomes a new local reference owned by the Java caller. A
			// null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executePendingMessage, resolved on first call.
		/// </summary>
		static IntPtr id_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='executePendingMessage' and count(parameter)=2 and parameter[1][@type='com.solletix.api.message.notification.data.NotificationMessage'] and parameter[2][@type='int']]"
		[Register ("executePendingMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;I)Lcom/solletix/api/SolleTixError;", "GetExecutePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_IHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ExecutePendingMessage (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0, int p1)
		{
			if (id_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I == IntPtr.Zero)
				id_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I = JNIEnv.GetMethodID (class_ref, "executePendingMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;I)Lcom/solletix/api/SolleTixError;");
			// Two slots: the message handle and the int, which is passed as a Java int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			// The split between virtual and nonvirtual calls follows the rule in BaseURL.
			// GetObject adopts the returned local reference through TransferLocalRef, and a null
			// Java result gives a null managed result.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_executePendingMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executePendingMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;I)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Bridge delegate for executePendingMessageFromPush, built on first request.
		/// </summary>
		static Delegate cb_executePendingMessageFromPush_Landroid_os_Bundle_I;
#pragma warning disable 0169
		static Delegate GetExecutePendingMessageFromPush_Landroid_os_Bundle_IHandler ()
		{
			if (cb_executePendingMessageFromPush_Landroid_os_Bundle_I == null)
				cb_executePendingMessageFromPush_Landroid_os_Bundle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecutePendingMessageFromPush_Landroid_os_Bundle_I);
			return cb_executePendingMessageFromPush_Landroid_os_Bundle_I;
		}

		/// <summary>
		/// Entry from Java for the Bundle variant. The Bundle is wrapped without taking ownership
		/// and the int passes through.
		/// </summary>
		static IntPtr n_ExecutePendingMessageFromPush_Landroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.ExecutePendingMessageFromPush (p0, p1);
			// Same return convention as n_ExecutePendingMessage: the result becomes a new local
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executePendingMessageFromPush, resolved on first call.
		/// </summary>
		static IntPtr id_executePendingMessageFromPush_Landroid_os_Bundle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='executePendingMessageFromPush' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='int']]"
		[Register ("executePendingMessageFromPush", "(Landroid/os/Bundle;I)Lcom/solletix/api/SolleTixError;", "GetExecutePendingMessageFromPush_Landroid_os_Bundle_IHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ExecutePendingMessageFromPush (global::Android.OS.Bundle p0, int p1)
		{
			if (id_executePendingMessageFromPush_Landroid_os_Bundle_I == IntPtr.Zero)
				id_executePendingMessageFromPush_Landroid_os_Bundle_I = JNIEnv.GetMethodID (class_ref, "executePendingMessageFromPush", "(Landroid/os/Bundle;I)Lcom/solletix/api/SolleTixError;");
			// A Bundle is already a Java object, so its handle goes straight into the array.
			// Unlike the Map-taking methods, nothing needs deleting afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Dispatch follows the rule in BaseURL, and the returned wrapper adopts the result
			// handle.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_executePendingMessageFromPush_Landroid_os_Bundle_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executePendingMessageFromPush", "(Landroid/os/Bundle;I)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Bridge for the Bundle overload of getPendingNotificationMessage. The Map overload has
		/// its own delegate and ID because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate cb_getPendingNotificationMessage_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetPendingNotificationMessage_Landroid_os_Bundle_Handler ()
		{
			if (cb_getPendingNotificationMessage_Landroid_os_Bundle_ == null)
				cb_getPendingNotificationMessage_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPendingNotificationMessage_Landroid_os_Bundle_);
			return cb_getPendingNotificationMessage_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point for the Bundle overload. The returned message becomes a new local reference,
		/// or a zero handle when the override returns null.
		/// </summary>
		static IntPtr n_GetPendingNotificationMessage_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __ret = __this.GetPendingNotificationMessage (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both overloads share the Java name getPendingNotificationMessage, so this ID is selected
		/// by the full signature string.
		/// </summary>
		static IntPtr id_getPendingNotificationMessage_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='getPendingNotificationMessage' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("getPendingNotificationMessage", "(Landroid/os/Bundle;)Lcom/solletix/api/message/notification/data/NotificationMessage;", "GetGetPendingNotificationMessage_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage GetPendingNotificationMessage (global::Android.OS.Bundle p0)
		{
			if (id_getPendingNotificationMessage_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getPendingNotificationMessage_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingNotificationMessage", "(Landroid/os/Bundle;)Lcom/solletix/api/message/notification/data/NotificationMessage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __ret;
			// The result, typed as the interface, is wrapped through GetObject with
			// TransferLocalRef; dispatch follows the rule in BaseURL.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallObjectMethod  (Handle, id_getPendingNotificationMessage_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingNotificationMessage", "(Landroid/os/Bundle;)Lcom/solletix/api/message/notification/data/NotificationMessage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Bridge for the Map overload of getPendingNotificationMessage.
		/// </summary>
		static Delegate cb_getPendingNotificationMessage_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetPendingNotificationMessage_Ljava_util_Map_Handler ()
		{
			if (cb_getPendingNotificationMessage_Ljava_util_Map_ == null)
				cb_getPendingNotificationMessage_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPendingNotificationMessage_Ljava_util_Map_);
			return cb_getPendingNotificationMessage_Ljava_util_Map_;
		}

		static IntPtr n_GetPendingNotificationMessage_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Map is viewed as IDictionary<string, string>, matching the overload's
			// parameter type. DoNotTransfer leaves ownership of the Map reference with the Java
			// caller.
			global::System.Collections.Generic.IDictionary<string, string> p0 = (global::System.Collections.Generic.IDictionary<string, string>)global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __ret = __this.GetPendingNotificationMessage (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Map overload, selected by its signature.
		/// </summary>
		static IntPtr id_getPendingNotificationMessage_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='getPendingNotificationMessage' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("getPendingNotificationMessage", "(Ljava/util/Map;)Lcom/solletix/api/message/notification/data/NotificationMessage;", "GetGetPendingNotificationMessage_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage GetPendingNotificationMessage (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_getPendingNotificationMessage_Ljava_util_Map_ == IntPtr.Zero)
				id_getPendingNotificationMessage_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getPendingNotificationMessage", "(Ljava/util/Map;)Lcom/solletix/api/message/notification/data/NotificationMessage;");
			// The managed dictionary becomes a Java Map local reference that only this call uses.
			// The finally deletes it after the call, including when the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __ret;
				// The Map reference is still live here because the delete sits in finally, and
				// finally runs only after the result has been wrapped.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallObjectMethod  (Handle, id_getPendingNotificationMessage_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingNotificationMessage", "(Ljava/util/Map;)Lcom/solletix/api/message/notification/data/NotificationMessage;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Bridge for isPushNotificationEnabled. The delegate returns bool directly, so the result
		/// needs no conversion to a handle on the way back.
		/// </summary>
		static Delegate cb_isPushNotificationEnabled_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsPushNotificationEnabled_Landroid_content_Context_Handler ()
		{
			if (cb_isPushNotificationEnabled_Landroid_content_Context_ == null)
				cb_isPushNotificationEnabled_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPushNotificationEnabled_Landroid_content_Context_);
			return cb_isPushNotificationEnabled_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry from Java: it wraps the Context and returns the override's boolean unchanged.
		/// </summary>
		static bool n_IsPushNotificationEnabled_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPushNotificationEnabled (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isPushNotificationEnabled, resolved on first call.
		/// </summary>
		static IntPtr id_isPushNotificationEnabled_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='isPushNotificationEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isPushNotificationEnabled", "(Landroid/content/Context;)Z", "GetIsPushNotificationEnabled_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsPushNotificationEnabled (global::Android.Content.Context p0)
		{
			if (id_isPushNotificationEnabled_Landroid_content_Context_ == IntPtr.Zero)
				id_isPushNotificationEnabled_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isPushNotificationEnabled", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// CallBooleanMethod returns the Java boolean as a managed bool; dispatch follows the
			// rule in BaseURL.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isPushNotificationEnabled_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushNotificationEnabled", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Bridge for isUseBundleExtrasEnabled; it has the same shape as the push-notification
		/// query.
		/// </summary>
		static Delegate cb_isUseBundleExtrasEnabled_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsUseBundleExtrasEnabled_Landroid_content_Context_Handler ()
		{
			if (cb_isUseBundleExtrasEnabled_Landroid_content_Context_ == null)
				cb_isUseBundleExtrasEnabled_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsUseBundleExtrasEnabled_Landroid_content_Context_);
			return cb_isUseBundleExtrasEnabled_Landroid_content_Context_;
		}

		static bool n_IsUseBundleExtrasEnabled_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsUseBundleExtrasEnabled (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isUseBundleExtrasEnabled, resolved on first call.
		/// </summary>
		static IntPtr id_isUseBundleExtrasEnabled_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='isUseBundleExtrasEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isUseBundleExtrasEnabled", "(Landroid/content/Context;)Z", "GetIsUseBundleExtrasEnabled_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsUseBundleExtrasEnabled (global::Android.Content.Context p0)
		{
			if (id_isUseBundleExtrasEnabled_Landroid_content_Context_ == IntPtr.Zero)
				id_isUseBundleExtrasEnabled_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isUseBundleExtrasEnabled", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Dispatch follows the rule in BaseURL; the boolean result is returned as is.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isUseBundleExtrasEnabled_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseBundleExtrasEnabled", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Bridge for onComplete, which takes three object parameters: a request kind, the request
		/// and the response.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Entry from Java, with all three arguments wrapped without ownership. p0 arrives as the
		/// IKINDS interface, so any Java object implementing it can be passed, a MESSAGES_KINDS
		/// constant among them.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComplete, resolved on first call.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// Three handles in parameter order. The order must match the JNI signature, because
			// JNI maps argument slots by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// OnComplete overrides a base-controller method, so the nonvirtual path here targets
			// this class's Java implementation and not the base class's.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Bridge for onRequestFailed, built on first request.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Entry from Java: the error object is wrapped without ownership and passed to the virtual
		/// OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestFailed, resolved on first call.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Bridge for setPushNotificationEnabled. The boolean comes first in the JNI signature (Z),
		/// so it comes before the Context handle in the delegate's parameters.
		/// </summary>
		static Delegate cb_setPushNotificationEnabled_ZLandroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetPushNotificationEnabled_ZLandroid_content_Context_Handler ()
		{
			if (cb_setPushNotificationEnabled_ZLandroid_content_Context_ == null)
				cb_setPushNotificationEnabled_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetPushNotificationEnabled_ZLandroid_content_Context_);
			return cb_setPushNotificationEnabled_ZLandroid_content_Context_;
		}

		/// <summary>
		/// Entry from Java: the flag arrives as a managed bool, and only the Context needs
		/// wrapping.
		/// </summary>
		static void n_SetPushNotificationEnabled_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationEnabled (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPushNotificationEnabled, resolved on first call.
		/// </summary>
		static IntPtr id_setPushNotificationEnabled_ZLandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='setPushNotificationEnabled' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setPushNotificationEnabled", "(ZLandroid/content/Context;)V", "GetSetPushNotificationEnabled_ZLandroid_content_Context_Handler")]
		public virtual unsafe void SetPushNotificationEnabled (bool p0, global::Android.Content.Context p1)
		{
			if (id_setPushNotificationEnabled_ZLandroid_content_Context_ == IntPtr.Zero)
				id_setPushNotificationEnabled_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationEnabled", "(ZLandroid/content/Context;)V");
			// Slot 0 carries the flag as a Java boolean and slot 1 the Context handle, matching
			// (ZLandroid/content/Context;)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationEnabled_ZLandroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationEnabled", "(ZLandroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Bridge for setUseBundleExtrasEnabled; its parameter layout matches
		/// setPushNotificationEnabled.
		/// </summary>
		static Delegate cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetUseBundleExtrasEnabled_ZLandroid_content_Context_Handler ()
		{
			if (cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_ == null)
				cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetUseBundleExtrasEnabled_ZLandroid_content_Context_);
			return cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_;
		}

		static void n_SetUseBundleExtrasEnabled_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Message.MessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetUseBundleExtrasEnabled (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setUseBundleExtrasEnabled, resolved on first call.
		/// </summary>
		static IntPtr id_setUseBundleExtrasEnabled_ZLandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/method[@name='setUseBundleExtrasEnabled' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setUseBundleExtrasEnabled", "(ZLandroid/content/Context;)V", "GetSetUseBundleExtrasEnabled_ZLandroid_content_Context_Handler")]
		public virtual unsafe void SetUseBundleExtrasEnabled (bool p0, global::Android.Content.Context p1)
		{
			if (id_setUseBundleExtrasEnabled_ZLandroid_content_Context_ == IntPtr.Zero)
				id_setUseBundleExtrasEnabled_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setUseBundleExtrasEnabled", "(ZLandroid/content/Context;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatch follows the rule in BaseURL; the method returns nothing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUseBundleExtrasEnabled_ZLandroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseBundleExtrasEnabled", "(ZLandroid/content/Context;)V"), __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/interface[@name='MessagesController.FromMessagesController']"
		[Register ("com/solletix/core/message/MessagesController$FromMessagesController", "", "Com.Solletix.Core.Message.MessagesController/IFromMessagesControllerInvoker")]
		public interface IFromMessagesController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController, IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/interface[@name='MessagesController.FromMessagesController']/method[@name='onNotificationMessage' and count(parameter)=1 and parameter[1][@type='com.solletix.api.message.notification.data.NotificationMessage']]"
			[Register ("onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V", "GetOnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler:Com.Solletix.Core.Message.MessagesController/IFromMessagesControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnNotificationMessage (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController']/interface[@name='MessagesController.FromMessagesController']"
		[global::Android.Runtime.Register ("com/solletix/core/message/MessagesController$FromMessagesController", DoNotGenerateAcw=true)]
		internal class IFromMessagesControllerInvoker : global::Java.Lang.Object, global::Com.Solletix.Core.Message.MessagesController.IFromMessagesController {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not to the
			/// interface. Method IDs are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class reference, looked up once when the type is initialised and used only
			/// by Validate to check instances.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/message/MessagesController$FromMessagesController");

			/// <summary>
			/// Unlike the outer class, ThresholdClass here is the per-instance concrete class
			/// rather than a shared static one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromMessagesControllerInvoker); }
			}

			/// <summary>
			/// Typed entry point that returns the object at handle as the listener interface.
			/// transfer decides whether ownership of the handle passes to the result.
			/// </summary>
			public static new MessagesController.IFromMessagesController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Solletix.Core.Message.MessagesController.IFromMessagesController> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. If the Java object does not implement the
			/// interface, construction fails with an InvalidCastException that names the object's
			/// actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.message.MessagesController.FromMessagesController"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a second Dispose sees zero
			/// and does not delete it again. Base disposal runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle before base construction. The body then promotes the
			/// object's class to a global reference, because a local reference would be freed when
			/// the native frame returns, while this one must last as long as the invoker.
			/// </summary>
			public IFromMessagesControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var __class = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (__class);
				JNIEnv.DeleteLocalRef (__class);
			}

			/// <summary>
			/// Bridge used when a managed class implements the listener interface and Java calls
			/// onNotificationMessage on it.
			/// </summary>
			static Delegate cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
#pragma warning disable 0169
			static Delegate GetOnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler ()
			{
				if (cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ == null)
					cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_);
				return cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
			}

			/// <summary>
			/// Entry from Java: this is resolved as the interface, so the call reaches whichever
			/// managed implementation is bound to the Java object.
			/// </summary>
			static void n_OnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Message.MessagesController.IFromMessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController.IFromMessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNotificationMessage (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is resolved on this
			/// invoker's class_ref, which can differ between instances.
			/// </summary>
			IntPtr id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
			/// <summary>
			/// Always a virtual Java call, with no threshold check: the invoker forwards each call
			/// to the wrapped Java object's own implementation.
			/// </summary>
			public unsafe void OnNotificationMessage (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0)
			{
				if (id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ == IntPtr.Zero)
					id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The cast selects the Handle of Java.Lang.Object explicitly for the call target.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_, __args);
			}

			/// <summary>
			/// Bridge for onFailure, delivered the same way as onNotificationMessage.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Message.MessagesController.IFromMessagesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Message.MessagesController.IFromMessagesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, like the one for onNotificationMessage, because it depends on
			/// class_ref.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Forwards the error object to onFailure on the wrapped Java object, using the method
			/// ID resolved on class_ref.
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController.MESSAGES_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/message/MessagesController$MESSAGES_KINDS", DoNotGenerateAcw=true)]
		public sealed class MESSAGES_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {


			/// <summary>
			/// Class handle for the enum, stored on the first use of class_ref below.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/message/MessagesController$MESSAGES_KINDS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Being internal, this constructor is not available outside the assembly. Callers get
			/// constants through ValueOf and Values, which wrap the handles Java returns.
			/// </summary>
			internal MESSAGES_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MESSAGES_KINDS); }
			}

			/// <summary>
			/// Static method ID, resolved with GetStaticMethodID because valueOf belongs to the
			/// class rather than to an instance.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController.MESSAGES_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/message/MessagesController$MESSAGES_KINDS;", "")]
			public static unsafe MessagesController.MESSAGES_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/message/MessagesController$MESSAGES_KINDS;");
				// The name becomes a Java string local reference. The finally deletes it after the
				// call, whether the call succeeds or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The wrapper adopts the returned constant's local reference through
					// TransferLocalRef.
					var __result = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<Com.Solletix.Core.Message.MessagesController.MESSAGES_KINDS> (__result, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the static values () accessor, resolved on first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.message']/class[@name='MessagesController.MESSAGES_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/message/MessagesController$MESSAGES_KINDS;", "")]
			public static MessagesController.MESSAGES_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/message/MessagesController$MESSAGES_KINDS;");
				// The Java array is converted into a managed MESSAGES_KINDS array.
				// TransferLocalRef hands the array's local reference to GetArray, so it is not
				// kept after the conversion.
				return (MessagesController.MESSAGES_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (MessagesController.MESSAGES_KINDS));
			}
		}

	}
}
