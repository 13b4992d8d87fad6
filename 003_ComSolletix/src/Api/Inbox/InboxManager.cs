/*
 * Managed peer of a Java inbox manager. Instance obtains the shared Java object by calling its
 * static getInstance. The instance methods fetch inbox messages, change one message's state and
 * report failures, each returning or receiving an error object. Managed callers go through the
 * virtual methods, which make a normal JNI call for this exact type and a nonvirtual call on the
 * Java class for managed subclasses. Java calls into managed overrides arrive at the static n_
 * methods, registered through the Get...Handler delegates. Method IDs are cached in static fields
 * because the class does not vary.
 */
using System;
using Android.Runtime;
using Com.Solletix.Core.Base;

namespace Com.Solletix.Api.Inbox {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.inbox']/class[@name='InboxManager']"
	[global::Android.Runtime.Register ("com/solletix/api/inbox/InboxManager", DoNotGenerateAcw=true)]
	public partial class InboxManager : global::Com.Solletix.Core.Base.BaseManager {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/inbox/InboxManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InboxManager); }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer says whether this peer takes
		/// ownership of it.
		/// </summary>
		protected InboxManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Solletix.Api.Inbox.InboxManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/class[@name='InboxManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solletix/api/inbox/InboxManager;", "GetGetInstanceHandler")]
			get {
				// The static method ID is cached, but every read of Instance still calls
				// getInstance and wraps whatever it returns.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/inbox/InboxManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Inbox.InboxManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_fetchInboxMessages;
#pragma warning disable 0169
		static Delegate GetFetchInboxMessagesHandler ()
		{
			// Built on the first request and reused for every later one.
			if (cb_fetchInboxMessages == null)
				cb_fetchInboxMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchInboxMessages);
			return cb_fetchInboxMessages;
		}

		static IntPtr n_FetchInboxMessages (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns native__this during the callback, so it is wrapped without transfer. The
			// managed result is turned into a new local reference that Java receives as the return
			// value.
			global::Com.Solletix.Api.Inbox.InboxManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Inbox.InboxManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchInboxMessages ());
		}
#pragma warning restore 0169

		static IntPtr id_fetchInboxMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/class[@name='InboxManager']/method[@name='fetchInboxMessages' and count(parameter)=0]"
		[Register ("fetchInboxMessages", "()Lcom/solletix/api/SolleTixError;", "GetFetchInboxMessagesHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchInboxMessages ()
		{
			if (id_fetchInboxMessages == IntPtr.Zero)
				id_fetchInboxMessages = JNIEnv.GetMethodID (class_ref, "fetchInboxMessages", "()Lcom/solletix/api/SolleTixError;");
			// For InboxManager itself, a normal virtual call is enough. For a managed subclass,
			// the Java object is that subclass's peer, so a virtual call would dispatch back
			// through n_FetchInboxMessages into the managed override and recurse. Calling
			// nonvirtually on ThresholdClass runs the Java implementation instead. This branch
			// looks up the method ID on every call instead of using the cached one.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchInboxMessages), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchInboxMessages", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_;
#pragma warning disable 0169
		static Delegate GetUpdateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_Handler ()
		{
			if (cb_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_ == null)
				cb_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_);
			return cb_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_;
		}

		static IntPtr n_UpdateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Inbox.InboxManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Inbox.InboxManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is read without taking ownership of the caller's reference, and the state
			// constant is wrapped the same way.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateInboxMessageState (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/class[@name='InboxManager']/method[@name='updateInboxMessageState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solletix.api.inbox.data.InboxMessage.STATE_TYPES']]"
		[Register ("updateInboxMessageState", "(Ljava/lang/String;Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;)Lcom/solletix/api/SolleTixError;", "GetUpdateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError UpdateInboxMessageState (string p0, global::Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES p1)
		{
			if (id_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_ == IntPtr.Zero)
				id_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_ = JNIEnv.GetMethodID (class_ref, "updateInboxMessageState", "(Ljava/lang/String;Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;)Lcom/solletix/api/SolleTixError;");
			// NewString creates a local reference that must outlive the JNI call. The finally
			// block deletes it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Solletix.Api.SolleTixError __ret;
				// Same dispatch choice as FetchInboxMessages: a virtual call for this exact type,
				// and a nonvirtual call on ThresholdClass for managed subclasses so that the Java
				// implementation runs and no recursion occurs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_updateInboxMessageState_Ljava_lang_String_Lcom_solletix_api_inbox_data_InboxMessage_STATE_TYPES_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateInboxMessageState", "(Ljava/lang/String;Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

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
			// Entry point when Java invokes onFailure on a managed subclass's peer. It forwards
			// the wrapped error to the managed override.
			global::Com.Solletix.Api.Inbox.InboxManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Inbox.InboxManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/class[@name='InboxManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Overrides the base manager's OnFailure. The ID is resolved on InboxManager's class,
			// so this type reaches the Java InboxManager implementation of onFailure.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass takes the nonvirtual path, so base calls from its override reach
			// the Java method and not n_OnFailure again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}
	}
}
