/*
 * Calls into the Java SolleTix object through JNI. Each member caches its Java method ID in a
 * static field on first use, packs arguments into a stackalloc JValue array, calls on this
 * object's Handle, and converts the result into a managed string, bool or wrapper. Managed strings
 * and arrays become Java local refs that finally blocks delete after the call. Of the members
 * here, only RemoveSessionListener and ResponseErrorMessage are virtual, and they switch to a
 * nonvirtual call when the runtime type is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api {

	public partial class SolleTix {

		/// <summary>
		/// Callback delegate slots, one per Java method; the part after cb_ repeats the method name
		/// and its mangled parameter types, so overloads such as the two logAction forms get
		/// separate slots.
		/// </summary>
		static Delegate cb_getExtension;
		static Delegate cb_getInboxManager;
		static Delegate cb_getListenerHandler;
		static Delegate cb_getLoyaltyCardsManager;
		static Delegate cb_getMessageManager;
		static Delegate cb_getPlacesManager;
		static Delegate cb_getPluginSDKName;
		static Delegate cb_getPluginSDKVersion;
		static Delegate cb_getPushNotificationEnabled;
		static Delegate cb_getReceiptsManager;
		static Delegate cb_getReferralsManager;
		static Delegate cb_getResponseErrorMessage;
		static Delegate cb_isActivityPresented;
		static Delegate cb_isExpandedPresentationMode;
		static Delegate cb_isSupportedPlatform;
		static Delegate cb_logAction_Ljava_lang_String_I;
		static Delegate cb_logAction_Ljava_lang_String_ILorg_json_JSONObject_;
		static Delegate cb_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_logOutUser;
		static Delegate cb_onActivityCreate_Landroid_app_Activity_;
		static Delegate cb_onActivityPause_Landroid_app_Activity_;
		static Delegate cb_onActivityResume_Landroid_app_Activity_;
		static Delegate cb_onActivityStart_Landroid_app_Activity_;
		static Delegate cb_onActivityStop_Landroid_app_Activity_;
		static Delegate cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_;
		static Delegate cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_;
		static Delegate cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_;
		static Delegate cb_removeSessionListener_Lcom_solletix_api_SessionListener_;
		static Delegate cb_setExpandedPresentationMode_Z;
		static Delegate cb_setListenerHandler_Landroid_os_Handler_;
		static Delegate cb_startWithConfigFile_Landroid_app_Application_;
		static Delegate cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_;
		static Delegate cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_;
		static Delegate cb_stopSession;
		static Delegate cb_updateAchievementsList;
		/// <summary>
		/// Static JNI method IDs that stay zero until looked up; the suffix mirrors the JNI
		/// signature, so id_logAction_Ljava_lang_String_I stands for logAction(String, int) and is
		/// kept apart from the other logAction overloads.
		/// </summary>
		static IntPtr id_getEventsManager;
		static IntPtr id_getExtension;
		static IntPtr id_getInboxManager;
		static IntPtr id_getInstance;
		static IntPtr id_getListenerHandler;
		static IntPtr id_getLoyaltyCardsManager;
		static IntPtr id_getMessageManager;
		static IntPtr id_getPlacesManager;
		static IntPtr id_getPluginSDKName;
		static IntPtr id_getPluginSDKVersion;
		static IntPtr id_getPushNotificationEnabled;
		static IntPtr id_getReceiptsManager;
		static IntPtr id_getReferralsManager;
		static IntPtr id_isActivityPresented;
		static IntPtr id_isExpandedPresentationMode;
		static IntPtr id_isSupportedPlatform;
		static IntPtr id_logAction_Ljava_lang_String_;
		static IntPtr id_logAction_Ljava_lang_String_I;
		static IntPtr id_logAction_Ljava_lang_String_ILorg_json_JSONObject_;
		static IntPtr id_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_logOutUser;
		static IntPtr id_onActivityCreate_Landroid_app_Activity_;
		static IntPtr id_onActivityPause_Landroid_app_Activity_;
		static IntPtr id_onActivityResume_Landroid_app_Activity_;
		static IntPtr id_onActivityStart_Landroid_app_Activity_;
		static IntPtr id_onActivityStop_Landroid_app_Activity_;
		static IntPtr id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_;
		static IntPtr id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_;
		static IntPtr id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_;
		static IntPtr id_setExpandedPresentationMode_Z;
		static IntPtr id_setListenerHandler_Landroid_os_Handler_;
		static IntPtr id_startSession_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_startWithConfigFile_Landroid_app_Application_;
		static IntPtr id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_;
		static IntPtr id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_;
		static IntPtr id_stopSession;
		static IntPtr id_updateAchievementsList;
		WeakReference weak_implementor___SetSessionListener;

		static IntPtr id_setApplicationContext_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setApplicationContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setApplicationContext", "(Landroid/content/Context;)V", "")]
		public unsafe void SetApplicationContext (global::Android.Content.Context p0)
		{
			// A method ID stays valid for as long as its class is loaded, so the lookup on the
			// first call serves every later call.
			if (id_setApplicationContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setApplicationContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setApplicationContext", "(Landroid/content/Context;)V");
			// One stack JValue carries the Context; JValue takes the wrapper's existing Java
			// handle, so no extra local ref is created or freed here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setApplicationContext_Landroid_content_Context_, __args);
		}

		static IntPtr id_getSessionListener;
		static IntPtr id_setSessionListener_Lcom_solletix_api_SessionListener_;
		/// <summary>
		/// The property pairs the Java getSessionListener and setSessionListener methods, each with
		/// its own cached method ID.
		/// </summary>
		public unsafe global::Com.Solletix.Api.ISessionListener SessionListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getSessionListener' and count(parameter)=0]"
			[Register ("getSessionListener", "()Lcom/solletix/api/SessionListener;", "")]
			get {
				if (id_getSessionListener == IntPtr.Zero)
					id_getSessionListener = JNIEnv.GetMethodID (class_ref, "getSessionListener", "()Lcom/solletix/api/SessionListener;");
				// The returned local ref goes to GetObject with TransferLocalRef, so the resulting
				// ISessionListener wrapper takes ownership of it and the local ref is released.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.ISessionListener> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSessionListener), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setSessionListener' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SessionListener']]"
			[Register ("setSessionListener", "(Lcom/solletix/api/SessionListener;)V", "")]
			set {
				// Like SetApplicationContext, the setter always uses a plain CallVoidMethod; its
				// Register entry names no connector, so there is no split between virtual and
				// nonvirtual calls.
				if (id_setSessionListener_Lcom_solletix_api_SessionListener_ == IntPtr.Zero)
					id_setSessionListener_Lcom_solletix_api_SessionListener_ = JNIEnv.GetMethodID (class_ref, "setSessionListener", "(Lcom/solletix/api/SessionListener;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSessionListener_Lcom_solletix_api_SessionListener_, __args);
			}
		}

		static IntPtr id_removeSessionListener_Lcom_solletix_api_SessionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='removeSessionListener' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SessionListener']]"
		[Register ("removeSessionListener", "(Lcom/solletix/api/SessionListener;)V", "GetRemoveSessionListener_Lcom_solletix_api_SessionListener_Handler")]
		public virtual unsafe void RemoveSessionListener (global::Com.Solletix.Api.ISessionListener p0)
		{
			if (id_removeSessionListener_Lcom_solletix_api_SessionListener_ == IntPtr.Zero)
				id_removeSessionListener_Lcom_solletix_api_SessionListener_ = JNIEnv.GetMethodID (class_ref, "removeSessionListener", "(Lcom/solletix/api/SessionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For an exact SolleTix a normal virtual call lets Java dispatch. For a managed
			// subclass, CallNonvirtualVoidMethod on ThresholdClass forces the Java SolleTix
			// implementation, so a base call from a managed override does not bounce back into
			// that override and recurse. The nonvirtual path looks its method ID up on every call
			// instead of using the cache.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeSessionListener_Lcom_solletix_api_SessionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSessionListener", "(Lcom/solletix/api/SessionListener;)V"), __args);
		}

		static IntPtr id_getResponseErrorMessage;
		public virtual unsafe string ResponseErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getResponseErrorMessage' and count(parameter)=0]"
			[Register ("getResponseErrorMessage", "()Ljava/lang/String;", "GetGetResponseErrorMessageHandler")]
			get {
				if (id_getResponseErrorMessage == IntPtr.Zero)
					id_getResponseErrorMessage = JNIEnv.GetMethodID (class_ref, "getResponseErrorMessage", "()Ljava/lang/String;");
				// Uses the same dispatch split as RemoveSessionListener. GetString with
				// TransferLocalRef turns the returned Java string into a managed one and frees the
				// local ref.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getResponseErrorMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setServerType' and count(parameter)=2 and parameter[1][@type='com.solletix.core.Config.ServerType'] and parameter[2][@type='java.lang.String...']]"
		[Register ("setServerType", "(Lcom/solletix/core/Config$ServerType;[Ljava/lang/String;)V", "")]
		public unsafe void SetServerType (global::Com.Solletix.Core.Config.ServerType p0, params string[] p1)
		{
			if (id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setServerType", "(Lcom/solletix/core/Config$ServerType;[Ljava/lang/String;)V");
			// NewArray builds a Java String[] local ref from the params array. For example,
			// SetServerType(type, "a", "b") passes a two-element array, and native_p1 is copied
			// back and freed only when p1 is non-null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// p0 is a Java-backed enum wrapper, so JValue carries its handle directly.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_, __args);
			} finally {
				if (p1 != null) {
					// Elements the Java method wrote into the array are copied back into the
					// caller's p1 before the local ref is deleted; if Java replaces element 0,
					// p1[0] holds the new string afterwards.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setPluginSDK' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPluginSDK", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetPluginSDK (string p0, string p1)
		{
			if (id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPluginSDK", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both arguments become Java string local refs, which the finally block deletes
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The refs are freed right away because local refs created from managed code
				// otherwise stay alive until the thread's JNI frame ends, and the table that holds
				// them has a limited size.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='authenticateWithToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public unsafe bool AuthenticateWithToken (string p0, string p1)
		{
			if (id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Same conversion and cleanup as SetPluginSDK; the bool from CallBooleanMethod is
			// returned after the finally block has freed both string refs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getUser;
		public unsafe global::Com.Solletix.Api.IUser User {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getUser' and count(parameter)=0]"
			[Register ("getUser", "()Lcom/solletix/api/User;", "")]
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/solletix/api/User;");
				// Like SessionListener, this is a non-virtual getter; GetObject<IUser> adopts the
				// returned local ref through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IUser> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
