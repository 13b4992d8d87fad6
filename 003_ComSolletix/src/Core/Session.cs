/*
 * Exposes the Java class com/solletix/core/Session to C# through JNI, so managed code can read its
 * fields and call its methods, and Java can call back into managed overrides. Each wrapped field
 * or method keeps its JNI ID in a static IntPtr that is looked up on first use and then reused.
 * The class reference is cached the same way through class_ref. Accessors call into Java and pick
 * a virtual or nonvirtual call by comparing the runtime type to ThresholdType. In the other
 * direction, each Register attribute names a handler getter that builds one delegate around an n_
 * method, which maps the Java this to its managed Session and forwards to the matching virtual
 * property.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core
{
	/// <summary>
	/// <para>The <c>Session</c> class is responsible for managing user <c>Session</c>s with the SolleTix service, logging <c>Action</c>s, and other core services required to communicate with our backend services. <c>Session</c> instances are not directly instantiable, and must be begun by calling <tt>SolleTix.start()</tt>. The session is stored in the <tt>SolleTix</tt> object, and methods to operate on it are provided to the developer for convenience.</para>
	/// </summary>
	/// <java-name>
	/// com/solletix/core/Session
	/// </java-name>
	[Register("com/solletix/core/Session", DoNotGenerateAcw=true)]
	public partial class Session : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestQueueListener {
		/// <summary>
		/// Register links this constant to the Java static field of the same name; the value is
		/// held in C#, so reading it makes no JNI call.
		/// </summary>
		[Register ("SOLLETIX_SESSION_THREAD")]
		public const string SolleTixSessionThread = "SolleTix Session Thread";

		[Register ("TAG")]
		public const string Tag = "SolleTix.Session";

		/// <summary>
		/// JNI field IDs for the three wrapped Java fields; IntPtr.Zero means the ID has not been
		/// looked up yet, and whichever accessor runs first fills it in.
		/// </summary>
		static IntPtr isRetrievingAdvertisingID_jfieldId;
		static IntPtr sessionAuthenticityToken_jfieldId;
		static IntPtr shouldEnableBackButton_jfieldId;

		/// <summary>
		/// Holds the Java class reference that class_ref fills on its first read; it is passed by
		/// ref so the class lookup is done once and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The cb_ and id_ fields work in pairs. A cb_ field caches the delegate Java invokes when
		/// it calls a method that C# may override, and an id_ field caches the JNI method ID used
		/// when C# calls the Java method. Both start as null or zero and are filled on first use.
		/// </summary>
		static Delegate cb_getAdURL;
		static IntPtr id_getAdURL;

		static IntPtr id_isAllowAllSSLCertificatesEnabled;
		static IntPtr id_setAllowAllSSLCertificatesEnabled_Z;
		static IntPtr id_getAppKeyHelper;
		static IntPtr id_getApplicationContext;
		static IntPtr id_setApplicationContext_Landroid_content_Context_;
		static IntPtr id_isAutopresentMode;
		static IntPtr id_setAutopresentMode_Z;
		static Delegate cb_getCurrentActivity;
		static IntPtr id_getCurrentActivity;
		static Delegate cb_getCustomLocale;
		static Delegate cb_setCustomLocale_Ljava_util_Locale_;
		static IntPtr id_getCustomLocale;
		static IntPtr id_setCustomLocale_Ljava_util_Locale_;
		static Delegate cb_getDeviceID;
		static IntPtr id_getDeviceID;
		static Delegate cb_getDeviceInfo;
		static IntPtr id_getDeviceInfo;
		static Delegate cb_getEnrollWithEmailResultType;
		static IntPtr id_getEnrollWithEmailResultType;
		static Delegate cb_getEventsURL;
		static IntPtr id_getEventsURL;
		static Delegate cb_isExpandedPresentationMode;
		static Delegate cb_setExpandedPresentationMode_Z;
		static IntPtr id_isExpandedPresentationMode;
		static IntPtr id_setExpandedPresentationMode_Z;
		static Delegate cb_getFileCache;
		static Delegate cb_setFileCache_Lcom_solletix_core_FileCache_;
		static IntPtr id_getFileCache;
		static IntPtr id_setFileCache_Lcom_solletix_core_FileCache_;
		static Delegate cb_getFragmentFrameLayoutId;
		static Delegate cb_setFragmentFrameLayoutId_I;
		static IntPtr id_getFragmentFrameLayoutId;
		static IntPtr id_setFragmentFrameLayoutId_I;
		static Delegate cb_hasPendingEvents;
		static IntPtr id_hasPendingEvents;
		static Delegate cb_getHttpClient;
		static Delegate cb_setHttpClient_Lcom_solletix_net_http_HttpClient_;
		static IntPtr id_getHttpClient;
		static IntPtr id_setHttpClient_Lcom_solletix_net_http_HttpClient_;
		static Delegate cb_isHardwareAccelerationDisabled;
		static IntPtr id_isHardwareAccelerationDisabled;
		static Delegate cb_isShouldSchemeOpenCurrentApp;
		static IntPtr id_isShouldSchemeOpenCurrentApp;
		static Delegate cb_getLatestDeviceInfo;
		static IntPtr id_getLatestDeviceInfo;
		static Delegate cb_getListenerHandler;
		static Delegate cb_setListenerHandler_Landroid_os_Handler_;
		static IntPtr id_getListenerHandler;
		static IntPtr id_setListenerHandler_Landroid_os_Handler_;
		static Delegate cb_getLoginURL;
		static IntPtr id_getLoginURL;
		static Delegate cb_getMetaData;
		static Delegate cb_setMetaData_Ljava_util_Map_;
		static IntPtr id_getMetaData;
		static IntPtr id_setMetaData_Ljava_util_Map_;
		static Delegate cb_getOptoutURL;
		static IntPtr id_getOptoutURL;
		static Delegate cb_getPluginSDKName;
		static IntPtr id_getPluginSDKName;
		static Delegate cb_getPluginSDKVersion;
		static IntPtr id_getPluginSDKVersion;
		static Delegate cb_getPortalURL;
		static IntPtr id_getPortalURL;
		static Delegate cb_getRequestCount;
		static IntPtr id_getRequestCount;
		static Delegate cb_getRequestQueue;
		static IntPtr id_getRequestQueue;
		static Delegate cb_getResponseErrorMessage;
		static IntPtr id_getResponseErrorMessage;
		static Delegate cb_getSDKVersion;
		static IntPtr id_getSDKVersion;
		static Delegate cb_isSessionAutoStartEnabled;
		static Delegate cb_setSessionAutoStartEnabled_Z;
		static IntPtr id_isSessionAutoStartEnabled;
		static IntPtr id_setSessionAutoStartEnabled_Z;
		static Delegate cb_getSessionData;
		static Delegate cb_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_;
		static Delegate cb_getApiKeyHelper_Landroid_content_Context_;
		static Delegate cb_getLocation_Z;
		static Delegate cb_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_isPushNotificationEnabled_Landroid_content_Context_;
		static Delegate cb_logAction_Ljava_lang_String_I;
		static Delegate cb_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_;
		static Delegate cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static Delegate cb_logInWithEmail_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_logOutUser;
		static Delegate cb_onActivityPause_Landroid_app_Activity_;
		static Delegate cb_onActivityResume_Landroid_app_Activity_;
		static IntPtr id_onActivityResume_Landroid_app_Activity_;
		static Delegate cb_onActivityStart_Landroid_app_Activity_;
		static IntPtr id_onActivityStart_Landroid_app_Activity_;
		static Delegate cb_onActivityStop_Landroid_app_Activity_;
		static IntPtr id_onActivityStop_Landroid_app_Activity_;
		static Delegate cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_;
		static IntPtr id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_;
		static Delegate cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_;
		static IntPtr id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_;
		static Delegate cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		static IntPtr id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		static Delegate cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		static IntPtr id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		static Delegate cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_;
		static IntPtr id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_;
		static Delegate cb_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_;
		static IntPtr id_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_;
		static IntPtr id_resetClient_Landroid_content_Context_Lcom_solletix_core_Session_ClientResetListener_;
		static Delegate cb_resetCollectsLocation;
		static IntPtr id_resetCollectsLocation;
		static Delegate cb_resetDeviceID;
		static IntPtr id_resetDeviceID;
		static Delegate cb_resetEnrollResult;
		static IntPtr id_resetEnrollResult;
		static IntPtr id_resetHosts;
		static IntPtr id_resetRequestQueue;
		static IntPtr id_resetSession;
		static IntPtr id_resetSessionCount;
		static IntPtr id_restartSession_Ljava_lang_String_;
		static IntPtr id_setAppKey_Ljava_lang_String_;
		static IntPtr id_setCollectionLocation_Z;
		static IntPtr id_setDisableStatusCode_I;
		static IntPtr id_setEnabled;
		static IntPtr id_setFlushActionsInterval_I;
		static IntPtr id_setHardwareAccelrationDisabled_Z;
		static IntPtr id_setMetaData_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setPushNotificationEnabled_ZLandroid_content_Context_;
		static IntPtr id_setRestartTimeThreshold_J;
		static IntPtr id_setSessionTimeoutInterval_I;
		static IntPtr id_setSkipBlacklist_Z;
		static IntPtr id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_;
		static Delegate cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		static IntPtr id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
		static Delegate cb_signUpUserWithData_Ljava_util_Map_;
		static IntPtr id_signUpUserWithData_Ljava_util_Map_;
		static Delegate cb_stopSession;
		static IntPtr id_stopSession;
		static Delegate cb_trackMessage_arrayLjava_lang_String_;
		static IntPtr id_trackMessage_arrayLjava_lang_String_;
		static Delegate cb_updateAchievementsList;
		static IntPtr id_updateAchievementsList;
		static Delegate cb_updateCurrentUser_I;
		static IntPtr id_updateCurrentUser_I;
		static Delegate cb_updatePushNotificationToken_Ljava_lang_String_;
		static IntPtr id_updatePushNotificationToken_Ljava_lang_String_;
		static Delegate cb_updateSessionData_Lcom_solletix_json_JSONObject_;
		static IntPtr id_updateSessionData_Lcom_solletix_json_JSONObject_;

		/// <java-name>
		/// isRetrievingAdvertisingID
		/// </java-name>
		[Register ("isRetrievingAdvertisingID")]
		public static bool IsRetrievingAdvertisingID {
			get {
				// The signature "Z" is the JNI code for boolean; the field is static, so the
				// lookup and the read go through class_ref rather than an instance Handle.
				if (isRetrievingAdvertisingID_jfieldId == IntPtr.Zero)
					isRetrievingAdvertisingID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isRetrievingAdvertisingID", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, isRetrievingAdvertisingID_jfieldId);
			}
			set {
				// Shares the cached ID with the getter, so the lookup happens in whichever
				// accessor runs first.
				if (isRetrievingAdvertisingID_jfieldId == IntPtr.Zero)
					isRetrievingAdvertisingID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isRetrievingAdvertisingID", "Z");
				JNIEnv.SetStaticField (class_ref, isRetrievingAdvertisingID_jfieldId, value);
			}
		}

		/// <summary>
		/// Instance field read and written through Handle, the JNI reference of this wrapper's Java
		/// object; it is protected, so only subclasses of Session can reach the Java string.
		/// </summary>
		[Register ("sessionAuthenticityToken")]
		protected string SessionAuthenticityToken {
			get {
				if (sessionAuthenticityToken_jfieldId == IntPtr.Zero)
					sessionAuthenticityToken_jfieldId = JNIEnv.GetFieldID (class_ref, "sessionAuthenticityToken", "Ljava/lang/String;");
				// GetObjectField returns a local reference; TransferLocalRef lets GetString
				// convert it to a .NET string and release that reference, so repeated reads do not
				// pile up local references.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, sessionAuthenticityToken_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sessionAuthenticityToken_jfieldId == IntPtr.Zero)
					sessionAuthenticityToken_jfieldId = JNIEnv.GetFieldID (class_ref, "sessionAuthenticityToken", "Ljava/lang/String;");
				// NewString copies value into a new Java string held as a local reference, and
				// SetField stores it in the Java field.
				IntPtr jnew = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sessionAuthenticityToken_jfieldId, jnew);
				} finally {
					// Deleting the local reference in finally keeps the JNI local reference table
					// from growing even when SetField throws; the Java field keeps its own
					// reference to the string.
					JNIEnv.DeleteLocalRef (jnew);
				}
			}
		}

		/// <java-name>
		/// shouldEnableBackButton
		/// </java-name>
		[Register ("shouldEnableBackButton")]
		public bool ShouldEnableBackButton {
			get {
				if (shouldEnableBackButton_jfieldId == IntPtr.Zero)
					shouldEnableBackButton_jfieldId = JNIEnv.GetFieldID (class_ref, "shouldEnableBackButton", "Z");
				// Reads the boolean from this particular Java object, so unlike
				// IsRetrievingAdvertisingID each Session instance has its own value.
				return JNIEnv.GetBooleanField (Handle, shouldEnableBackButton_jfieldId);
			}
			set {
				if (shouldEnableBackButton_jfieldId == IntPtr.Zero)
					shouldEnableBackButton_jfieldId = JNIEnv.GetFieldID (class_ref, "shouldEnableBackButton", "Z");
				JNIEnv.SetField (Handle, shouldEnableBackButton_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// FindClass returns java_class_handle when it is already set; otherwise it looks
				// the class up and stores the reference there. Every field and method ID lookup in
				// this class goes through this property.
				return JNIEnv.FindClass ("com/solletix/core/Session", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the accessors which Java class and which managed
		/// type this wrapper stands for; the accessors compare GetType() to ThresholdType to choose
		/// how to call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Session); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java Session; transfer says
		/// whether the new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Reached only by name, through the third argument of the Register attribute on the AdURL
		/// getter, which is why warning 0169 is suppressed around it. It builds the delegate once
		/// and returns the cached one afterwards. JNINativeWrapper.CreateDelegate wraps n_GetAdURL
		/// so that a managed exception is reported back across the JNI boundary.
		/// </summary>
		static Delegate GetGetAdURLHandler ()
		{
			if (cb_getAdURL == null)
				cb_getAdURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdURL);
			return cb_getAdURL;
		}

		/// <summary>
		/// Java calls this entry point for getAdURL on an object whose managed class overrides
		/// AdURL. DoNotTransfer leaves the incoming this reference with the Java caller, so
		/// GetObject finds or creates the managed peer without taking ownership. The result goes
		/// back to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetAdURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdURL);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAdURL
		/// </java-name>
		public virtual unsafe string AdURL {
			[Register ("getAdURL", "()Ljava/lang/String;", "GetGetAdURLHandler")]
			get {
				if (id_getAdURL == IntPtr.Zero)
					id_getAdURL = JNIEnv.GetMethodID (class_ref, "getAdURL", "()Ljava/lang/String;");
				// When GetType() equals ThresholdType, the object is a plain Session and a normal
				// virtual call with the cached ID is used. For a managed subclass, a virtual call
				// would reach Java's getAdURL, which would dispatch back into the subclass
				// override and recurse. The nonvirtual call on ThresholdClass runs Session's own
				// Java getAdURL instead, as base.AdURL would, and it looks up the method ID on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAdURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate Java uses for isAllowAllSSLCertificatesEnabled; the handler below
		/// builds it on first request.
		/// </summary>
		static Delegate cb_isAllowAllSSLCertificatesEnabled;
#pragma warning disable 0169
		static Delegate GetIsAllowAllSSLCertificatesEnabledHandler ()
		{
			if (cb_isAllowAllSSLCertificatesEnabled == null)
				cb_isAllowAllSSLCertificatesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowAllSSLCertificatesEnabled);
			return cb_isAllowAllSSLCertificatesEnabled;
		}

		static bool n_IsAllowAllSSLCertificatesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed getter, so a C# override of
			// AllowAllSSLCertificatesEnabled also answers Java code; the bool is passed back
			// directly with no handle conversion.
			return __this.AllowAllSSLCertificatesEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setAllowAllSSLCertificatesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowAllSSLCertificatesEnabled_ZHandler ()
		{
			if (cb_setAllowAllSSLCertificatesEnabled_Z == null)
				cb_setAllowAllSSLCertificatesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowAllSSLCertificatesEnabled_Z);
			return cb_setAllowAllSSLCertificatesEnabled_Z;
		}

		static void n_SetAllowAllSSLCertificatesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the boolean Java passed in; assigning it to the virtual property runs a
			// managed override if one exists.
			__this.AllowAllSSLCertificatesEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns whether all SSL Certificates are allowed or not.</para>
		/// </summary>
		/// <returns>
		 /// <para>Whether all SSL Certificates are allowed (true) or not (false).</para>
		 /// </returns>
		/// <java-name>
		 /// isAllowAllSSLCertificatesEnabled
		 /// </java-name>
		public virtual unsafe bool AllowAllSSLCertificatesEnabled {
			[Register ("isAllowAllSSLCertificatesEnabled", "()Z", "GetIsAllowAllSSLCertificatesEnabledHandler")]
			get {
				if (id_isAllowAllSSLCertificatesEnabled == IntPtr.Zero)
					id_isAllowAllSSLCertificatesEnabled = JNIEnv.GetMethodID (class_ref, "isAllowAllSSLCertificatesEnabled", "()Z");
				// Uses the same virtual or nonvirtual choice as AdURL, with CallBooleanMethod
				// because the signature ()Z returns a boolean.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAllowAllSSLCertificatesEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowAllSSLCertificatesEnabled", "()Z"));
			}
			[Register ("setAllowAllSSLCertificatesEnabled", "(Z)V", "GetSetAllowAllSSLCertificatesEnabled_ZHandler")]
			set {
				if (id_setAllowAllSSLCertificatesEnabled_Z == IntPtr.Zero)
					id_setAllowAllSSLCertificatesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAllowAllSSLCertificatesEnabled", "(Z)V");
				// The single boolean argument is packed into a one-element JValue array on the
				// stack, which is why the property is unsafe; the array lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAllowAllSSLCertificatesEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowAllSSLCertificatesEnabled", "(Z)V"), __args);
			}
		}

		static Delegate cb_getAppKeyHelper;
#pragma warning disable 0169
		static Delegate GetGetAppKeyHelperHandler ()
		{
			if (cb_getAppKeyHelper == null)
				cb_getAppKeyHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKeyHelper);
			return cb_getAppKeyHelper;
		}

		static IntPtr n_GetAppKeyHelper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed AppKeyHelper into a local JNI reference that Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AppKeyHelper);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Retrieves the <tt>AppKeyHelper</tt> object, which represents the App Key currently associated with the framework.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of <tt>AppKeyHelper</tt> that stores the App Key data.</para>
		/// </returns>
		/// <java-name>
		/// getAppKeyHelper
		/// </java-name>
		public virtual unsafe global::Com.Solletix.Core.AppKeyHelper AppKeyHelper {
			[Register ("getAppKeyHelper", "()Lcom/solletix/core/AppKeyHelper;", "GetGetAppKeyHelperHandler")]
			get {
				if (id_getAppKeyHelper == IntPtr.Zero)
					id_getAppKeyHelper = JNIEnv.GetMethodID (class_ref, "getAppKeyHelper", "()Lcom/solletix/core/AppKeyHelper;");
				// GetObject with TransferLocalRef wraps the returned local reference in an
				// AppKeyHelper peer and takes ownership of it, so the caller does not release it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.AppKeyHelper> (JNIEnv.CallObjectMethod (Handle, id_getAppKeyHelper), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.AppKeyHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppKeyHelper", "()Lcom/solletix/core/AppKeyHelper;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getApplicationContext;
#pragma warning disable 0169
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Context as a local JNI reference, so a C# override of
			// ApplicationContext decides what Java sees.
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}
#pragma warning restore 0169

		static Delegate cb_setApplicationContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetApplicationContext_Landroid_content_Context_Handler ()
		{
			if (cb_setApplicationContext_Landroid_content_Context_ == null)
				cb_setApplicationContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationContext_Landroid_content_Context_);
			return cb_setApplicationContext_Landroid_content_Context_;
		}

		static void n_SetApplicationContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to Java, so it is wrapped with DoNotTransfer; p0
			// becomes a managed Context peer before it reaches the property setter.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationContext = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Retrieves the <tt>Context</tt> object bound to the SolleTix application.</para>
		/// </summary>
		/// <returns>
		/// <para>The Context of the application</para>
		/// </returns>
		/// <java-name>
		/// getApplicationContext
		/// </java-name>
		public virtual unsafe global::Android.Content.Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// Same dispatch as AdURL; the returned local reference is wrapped as a Context and
				// owned by the wrapper through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationContext", "(Landroid/content/Context;)V", "GetSetApplicationContext_Landroid_content_Context_Handler")]
			set {
				if (id_setApplicationContext_Landroid_content_Context_ == IntPtr.Zero)
					id_setApplicationContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setApplicationContext", "(Landroid/content/Context;)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(value) passes the Context's JNI handle as the one object argument of
				// setApplicationContext, whose signature (Landroid/content/Context;)V takes a
				// Context and returns nothing.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setApplicationContext_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationContext", "(Landroid/content/Context;)V"), __args);
			}
		}

		static Delegate cb_isAutopresentMode;
#pragma warning disable 0169
		/// <summary>
		/// Builds once and caches the delegate that lets Java's isAutopresentMode reach
		/// n_IsAutopresentMode.
		/// </summary>
		static Delegate GetIsAutopresentModeHandler ()
		{
			if (cb_isAutopresentMode == null)
				cb_isAutopresentMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutopresentMode);
			return cb_isAutopresentMode;
		}

		static bool n_IsAutopresentMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed AutopresentMode value to the Java caller, so a C# override
			// decides the result.
			return __this.AutopresentMode;
		}
#pragma warning restore 0169

		static Delegate cb_setAutopresentMode_Z;
#pragma warning disable 0169
		static Delegate GetSetAutopresentMode_ZHandler ()
		{
			if (cb_setAutopresentMode_Z == null)
				cb_setAutopresentMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutopresentMode_Z);
			return cb_setAutopresentMode_Z;
		}

		static void n_SetAutopresentMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Applies the boolean from Java through the AutopresentMode setter on the managed
			// peer.
			__this.AutopresentMode = p0;
		}
#pragma warning restore 0169
	}
}
