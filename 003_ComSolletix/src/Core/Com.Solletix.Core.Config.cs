/*
 * Exposes a Java configuration class to C# through JNI, so managed code can read its settings and
 * Java can call managed overrides of the same methods. Each member caches its JNI method or field
 * ID on first use and then calls into Java. It calls virtually when the object is exactly Config,
 * and nonvirtually on Config's own Java class when it is a managed subclass. Each overridable
 * member also has a lazily built delegate and an n_ callback that turns JNI handles into managed
 * values, calls the managed member and turns the result back into a Java reference. The nested
 * ServerType wraps a Java enum whose constants and lookups are read from Java statics on each
 * access.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	/// <java-name>
	/// com/solletix/core/Config
	/// </java-name>
	[global::Android.Runtime.Register ("com/solletix/core/Config", DoNotGenerateAcw=true)]
	public partial class Config : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by FindClass on the first class_ref read and reused afterwards; `new` hides
		/// the base field so Config keeps its own cached handle apart from other wrapped types.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every method and field lookup in Config starts from this handle, so the class is
		/// resolved by name once and the cached value is returned on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/Config", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementation runs when a managed subclass reaches a member; the
		/// nonvirtual calls below pass it so Config's Java code runs rather than an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this; equal means the instance is exactly Config and
		/// a plain virtual call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Config); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer tells the wrapper whether it
		/// takes over the given reference. With no public constructor, instances come from Instance
		/// or from Java.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These C# const strings mirror Java static fields; Register names the Java field each
		/// matches. Because they are const, their values are copied into calling assemblies at
		/// build time, so a changed value needs those callers rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("ADS_URL_DEFAULT")]
		public const string AdsUrlDefault = "ads.server.url.default";
		[global::Android.Runtime.Register ("API_VERSION")]
		public const string ApiVersion = "api.version";
		[global::Android.Runtime.Register ("COLLECT_LOCATION_KEY")]
		public const string CollectLocationKey = "com.solletix.location.collect";
		[global::Android.Runtime.Register ("GEOFENCE_EVENTS_KEY")]
		public const string GeofenceEventsKey = "com.solletix.geofence.events";
		[global::Android.Runtime.Register ("GEOFENCE_EVENTS_URL_KEY")]
		public const string GeofenceEventsUrlKey = "com.solletix.geofence.eventsurl";
		[global::Android.Runtime.Register ("GEOFENCE_FILE")]
		public const string GeofenceFile = "com.solletix.geofence";
		[global::Android.Runtime.Register ("GEOFENCE_IS_DEBUG_MODE_KEY")]
		public const string GeofenceIsDebugModeKey = "com.solletix.geofence.debugmode";
		[global::Android.Runtime.Register ("GEOFENCE_STARTED_KEY")]
		public const string GeofenceStartedKey = "com.solletix.geofence.started";
		[global::Android.Runtime.Register ("KEY_SOLLETIX_UUID")]
		public const string KeySolletixUuid = "uuid";
		[global::Android.Runtime.Register ("LOCATION_FILE")]
		public const string LocationFile = "com.solletix.location";
		[global::Android.Runtime.Register ("PORTAL_SERVER_URL_DEFAULT")]
		public const string PortalServerUrlDefault = "portal.server.url.default";
		[global::Android.Runtime.Register ("PUSH_NOTIFICATION_BUNDLE_SWITCH_KEY")]
		public const string PushNotificationBundleSwitchKey = "com.solletix.push.notification.bundle.enabled";
		[global::Android.Runtime.Register ("PUSH_NOTIFICATION_FILE")]
		public const string PushNotificationFile = "com.solletix.push.notification";
		[global::Android.Runtime.Register ("PUSH_NOTIFICATION_SWITCH_KEY")]
		public const string PushNotificationSwitchKey = "com.solletix.push.notification.enabled";
		[global::Android.Runtime.Register ("SDK_VERSION")]
		public const string SdkVersion = "sdk.version";
		[global::Android.Runtime.Register ("SERVER_URL_DEFAULT")]
		public const string ServerUrlDefault = "api.server.url.default";
		[global::Android.Runtime.Register ("SESSION_START_KEY")]
		public const string SessionStartKey = "com.solletix.session.stats.start";
		[global::Android.Runtime.Register ("SESSION_STAT_FILE")]
		public const string SessionStatFile = "com.solletix.session.stats";
		[global::Android.Runtime.Register ("UUID_FILE")]
		public const string UuidFile = "deviceIDFile";

		/// <summary>
		/// Holds the callback delegate once built so later registrations reuse the same object
		/// instead of creating another.
		/// </summary>
		static Delegate cb_getAdsUrl;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on the AdsUrl getter, and run when a
		/// Java subclass that overrides getAdsUrl is registered; nothing here calls it directly,
		/// which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetAdsUrlHandler ()
		{
			// Built on the first request only; CreateDelegate wraps n_GetAdsUrl so it can be
			// called from Java through JNI.
			if (cb_getAdsUrl == null)
				cb_getAdsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdsUrl);
			return cb_getAdsUrl;
		}

		/// <summary>
		/// Entry point from Java into managed code: finds the managed object for native__this,
		/// reads its AdsUrl (which may be a managed override) and returns the text as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetAdsUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the wrapper must not
			// release it.
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local Java string reference, which becomes the Java method's
			// return value.
			return JNIEnv.NewString (__this.AdsUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getAdsUrl' and count(parameter)=0]"
		public virtual unsafe string AdsUrl {
			// The signature "()Ljava/lang/String;" means no arguments and a Java String result;
			// the third argument names the handler method above.
			[global::Android.Runtime.Register ("getAdsUrl", "()Ljava/lang/String;", "GetGetAdsUrlHandler")]
			get {
				// Zero means the method ID has not been looked up yet; after the first read it is
				// reused by every instance.
				if (id_getAdsUrl == IntPtr.Zero)
					id_getAdsUrl = JNIEnv.GetMethodID (class_ref, "getAdsUrl", "()Ljava/lang/String;");
				// When the object is a managed subclass, a virtual call could reach the subclass
				// override through Java and loop back; calling nonvirtually on ThresholdClass runs
				// Config's own Java method instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdsUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static, so one lookup serves all Config objects.
		/// </summary>
		static IntPtr id_getAdsUrl;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe Com.Solletix.Core.Config Instance {
			// Static Java method, so it is called on class_ref rather than on an instance handle,
			// and no virtual/nonvirtual choice arises.
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/core/Config;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/core/Config;");
				// GetObject may hand back an existing wrapper for the same Java object or create
				// one with the protected constructor; TransferLocalRef releases the local
				// reference the call returned.
				return Java.Lang.Object.GetObject<Com.Solletix.Core.Config> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;

		/// <summary>
		/// Same lazy delegate cache as cb_getAdsUrl, for getMinimumSupportedVersion.
		/// </summary>
		static Delegate cb_getMinimumSupportedVersion;
#pragma warning disable 0169
		static Delegate GetGetMinimumSupportedVersionHandler ()
		{
			if (cb_getMinimumSupportedVersion == null)
				cb_getMinimumSupportedVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumSupportedVersion);
			return cb_getMinimumSupportedVersion;
		}

		/// <summary>
		/// Returns the managed property's int straight to Java; a primitive needs no Java object or
		/// reference.
		/// </summary>
		static int n_GetMinimumSupportedVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumSupportedVersion;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getMinimumSupportedVersion' and count(parameter)=0]"
		public virtual unsafe int MinimumSupportedVersion {
			// "()I" is the JNI signature for no arguments and an int result.
			[global::Android.Runtime.Register ("getMinimumSupportedVersion", "()I", "GetGetMinimumSupportedVersionHandler")]
			get {
				if (id_getMinimumSupportedVersion == IntPtr.Zero)
					id_getMinimumSupportedVersion = JNIEnv.GetMethodID (class_ref, "getMinimumSupportedVersion", "()I");
				// CallIntMethod returns a plain int, so unlike the string getters there is no
				// reference to convert or release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinimumSupportedVersion);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumSupportedVersion", "()I"));
			}
		}

		static IntPtr id_getMinimumSupportedVersion;

		/// <summary>
		/// Delegate cache for getPortalUrl, built on first request like the others.
		/// </summary>
		static Delegate cb_getPortalUrl;
#pragma warning disable 0169
		static Delegate GetGetPortalUrlHandler ()
		{
			if (cb_getPortalUrl == null)
				cb_getPortalUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortalUrl);
			return cb_getPortalUrl;
		}

		/// <summary>
		/// Reads the managed PortalUrl and hands it to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetPortalUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PortalUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getPortalUrl' and count(parameter)=0]"
		public virtual unsafe string PortalUrl {
			[global::Android.Runtime.Register ("getPortalUrl", "()Ljava/lang/String;", "GetGetPortalUrlHandler")]
			get {
				if (id_getPortalUrl == IntPtr.Zero)
					id_getPortalUrl = JNIEnv.GetMethodID (class_ref, "getPortalUrl", "()Ljava/lang/String;");
				// Same exact-type check as AdsUrl; the subclass branch looks the method ID up on
				// ThresholdClass for each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPortalUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPortalUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPortalUrl;

		/// <summary>
		/// Delegate cache for getServerURL.
		/// </summary>
		static Delegate cb_getServerURL;
#pragma warning disable 0169
		static Delegate GetGetServerURLHandler ()
		{
			if (cb_getServerURL == null)
				cb_getServerURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerURL);
			return cb_getServerURL;
		}

		/// <summary>
		/// Java-to-managed path for ServerURL, returning a new Java string.
		/// </summary>
		static IntPtr n_GetServerURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ServerURL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getServerURL' and count(parameter)=0]"
		public virtual unsafe string ServerURL {
			[global::Android.Runtime.Register ("getServerURL", "()Ljava/lang/String;", "GetGetServerURLHandler")]
			get {
				if (id_getServerURL == IntPtr.Zero)
					id_getServerURL = JNIEnv.GetMethodID (class_ref, "getServerURL", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServerURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getServerURL;

		/// <summary>
		/// Delegate cache for getGeoDbPath, whose callback takes one Context argument.
		/// </summary>
		static Delegate cb_getGeoDbPath_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetGeoDbPath_Landroid_content_Context_Handler ()
		{
			if (cb_getGeoDbPath_Landroid_content_Context_ == null)
				cb_getGeoDbPath_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGeoDbPath_Landroid_content_Context_);
			return cb_getGeoDbPath_Landroid_content_Context_;
		}

		/// <summary>
		/// Receives two handles, the target object and the Context argument, both still owned by
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetGeoDbPath_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context is wrapped with DoNotTransfer so the Java caller's reference stays valid
			// after the managed call.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetGeoDbPath (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getGeoDbPath' and count(parameter)=1 and parameter[1][@type='Context']]"
		[global::Android.Runtime.Register ("getGeoDbPath", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetGeoDbPath_Landroid_content_Context_Handler")]
		public virtual unsafe string GetGeoDbPath (global::Android.Content.Context p0)
		{
			if (id_getGeoDbPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getGeoDbPath_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getGeoDbPath", "(Landroid/content/Context;)Ljava/lang/String;");
			// Arguments are placed in a stack buffer that lives only for this call, so nothing is
			// allocated on the heap.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Context's existing handle; no new reference is created, so unlike
			// GetValue there is nothing to delete afterwards.
			__args [0] = new JValue (p0);
			string __ret;
			// Same dispatch rule as the properties: virtual for an exact Config, nonvirtual on
			// ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGeoDbPath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeoDbPath", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getGeoDbPath_Landroid_content_Context_;

		static Delegate cb_getServerType;
#pragma warning disable 0169
		static Delegate GetGetServerTypeHandler ()
		{
			if (cb_getServerType == null)
				cb_getServerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerType);
			return cb_getServerType;
		}

		/// <summary>
		/// Java-to-managed path for getServerType.
		/// </summary>
		static IntPtr n_GetServerType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed enum wrapper into a local reference Java can
			// receive as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetServerType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getServerType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getServerType", "()Lcom/solletix/core/Config$ServerType;", "GetGetServerTypeHandler")]
		public virtual unsafe global::Com.Solletix.Core.Config.ServerType GetServerType ()
		{
			if (id_getServerType == IntPtr.Zero)
				id_getServerType = JNIEnv.GetMethodID (class_ref, "getServerType", "()Lcom/solletix/core/Config$ServerType;");
			// In the signature, the $ in Config$ServerType is how JNI names a nested class; the
			// result is wrapped as the nested ServerType type.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (JNIEnv.CallObjectMethod  (Handle, id_getServerType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerType", "()Lcom/solletix/core/Config$ServerType;")), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getServerType;

		static Delegate cb_getValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getValue: converts the Java string argument, calls the managed
		/// GetValue and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's string reference alone; only its text is copied
			// into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetValue (string p0)
		{
			if (id_getValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;)Ljava/lang/String;");
			// NewString creates a local reference that this method owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally makes the release below run even if the Java call throws; otherwise
			// each failed call would leave a local reference behind.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Released only after the call has returned, since Java reads the argument during
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getValue_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getWebCachePath, taking one Context like getGeoDbPath.
		/// </summary>
		static Delegate cb_getWebCachePath_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetWebCachePath_Landroid_content_Context_Handler ()
		{
			if (cb_getWebCachePath_Landroid_content_Context_ == null)
				cb_getWebCachePath_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWebCachePath_Landroid_content_Context_);
			return cb_getWebCachePath_Landroid_content_Context_;
		}

		/// <summary>
		/// Mirrors the getGeoDbPath callback: wraps both handles without taking ownership and
		/// returns a new Java string.
		/// </summary>
		static IntPtr n_GetWebCachePath_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetWebCachePath (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getWebCachePath' and count(parameter)=1 and parameter[1][@type='Context']]"
		[global::Android.Runtime.Register ("getWebCachePath", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetWebCachePath_Landroid_content_Context_Handler")]
		public virtual unsafe string GetWebCachePath (global::Android.Content.Context p0)
		{
			if (id_getWebCachePath_Landroid_content_Context_ == IntPtr.Zero)
				id_getWebCachePath_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getWebCachePath", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The Context handle is passed as it is; no local reference is created here, so none
			// is freed.
			__args [0] = new JValue (p0);
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWebCachePath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebCachePath", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getWebCachePath_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for getWebDbPath.
		/// </summary>
		static Delegate cb_getWebDbPath_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetWebDbPath_Landroid_content_Context_Handler ()
		{
			if (cb_getWebDbPath_Landroid_content_Context_ == null)
				cb_getWebDbPath_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWebDbPath_Landroid_content_Context_);
			return cb_getWebDbPath_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for getWebDbPath, same shape as the other Context callbacks.
		/// </summary>
		static IntPtr n_GetWebDbPath_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetWebDbPath (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='getWebDbPath' and count(parameter)=1 and parameter[1][@type='Context']]"
		[global::Android.Runtime.Register ("getWebDbPath", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetWebDbPath_Landroid_content_Context_Handler")]
		public virtual unsafe string GetWebDbPath (global::Android.Content.Context p0)
		{
			if (id_getWebDbPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getWebDbPath_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getWebDbPath", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret;
			// Virtual or nonvirtual call chosen by exact type, as in the other members.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWebDbPath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebDbPath", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getWebDbPath_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for setServerType; an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_Handler ()
		{
			if (cb_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ == null)
				cb_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_);
			return cb_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setServerType, taking the enum value and a String[] from Java.
		/// </summary>
		static void n_SetServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Config.ServerType p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array's elements into a new managed string[] for the managed method.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetServerType (p0, p1);
			// Writes the managed array back into the Java array so any element changes made by the
			// managed override reach the Java caller; skipped when p1 is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config']/method[@name='setServerType' and count(parameter)=2 and parameter[1][@type='com.solletix.core.Config.ServerType'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("setServerType", "(Lcom/solletix/core/Config$ServerType;[Ljava/lang/String;)V", "GetSetServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetServerType (global::Com.Solletix.Core.Config.ServerType p0, params string[] p1)
		{
			// The JNI signature takes the enum and a String[] and returns void; params lets C#
			// callers pass the strings as separate arguments.
			if (id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setServerType", "(Lcom/solletix/core/Config$ServerType;[Ljava/lang/String;)V");
			// NewArray builds a Java String[] from the managed array; for example, two strings
			// passed after p0 become a two-element Java array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The enum wrapper's existing handle is passed as it is, without a new reference.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setServerType", "(Lcom/solletix/core/Config$ServerType;[Ljava/lang/String;)V"), __args);
			} finally {
				// After the call, elements Java changed are copied back into the caller's managed
				// array, then the Java array's local reference is released; this block runs only
				// when p1 is not null.
				if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_setServerType_Lcom_solletix_core_Config_ServerType_arrayLjava_lang_String_;

		[global::Android.Runtime.Register ("com/solletix/core/Config$ServerType", DoNotGenerateAcw=true)]
		public sealed partial class ServerType : global::Java.Lang.Enum {

			/// <summary>
			/// Class-handle cache for the nested ServerType enum, filled by its own class_ref on
			/// first use and kept separate from Config's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested class by its JNI name with $, once, then returns the cached
			/// handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/Config$ServerType", ref java_class_handle);
				}
			}

			/// <summary>
			/// ServerType is sealed, so this threshold only serves the base wrapper's handling;
			/// ServerType calls no instance methods of its own.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ServerType); }
			}

			/// <summary>
			/// Internal, so outside code gets ServerType values only from Config, Custom, ValueOf
			/// or Values.
			/// </summary>
			internal ServerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the static valueOf method, filled on first ValueOf call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config.ServerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/Config$ServerType;", "")]
			public static unsafe global::Com.Solletix.Core.Config.ServerType ValueOf (string p0)
			{
				// Static methods are looked up with GetStaticMethodID and called on class_ref
				// rather than on an instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/Config$ServerType;");
				// Local string reference for the name, released in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf throws for a name with no matching constant; otherwise
					// the constant comes back as a local reference that TransferLocalRef releases
					// once wrapped.
					global::Com.Solletix.Core.Config.ServerType __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs whether valueOf succeeded or threw, so the name's local reference never
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Config.ServerType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/solletix/core/Config$ServerType;", "")]
			public static unsafe global::Com.Solletix.Core.Config.ServerType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/Config$ServerType;");
				// values returns a new Java array of the constants; GetArray converts it into a
				// managed ServerType[] and releases the array reference.
				return (global::Com.Solletix.Core.Config.ServerType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Config.ServerType));
			}

			/// <summary>
			/// Cached ID of the static CONFIG field, looked up once.
			/// </summary>
			static IntPtr CONFIG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Config.ServerType']/field[@name='CONFIG']"
			[global::Android.Runtime.Register ("CONFIG")]
			public static global::Com.Solletix.Core.Config.ServerType Config {
				get {
					// The field ID is resolved on the first read only; the field's value is still
					// read from Java on every access.
					if (CONFIG_jfieldId == IntPtr.Zero)
						CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG", "Lcom/solletix/core/Config$ServerType;");
					// GetStaticObjectField returns a local reference that TransferLocalRef
					// releases after wrapping; repeated reads may return the same wrapper for the
					// same Java constant.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (JNIEnv.GetStaticObjectField  (class_ref, CONFIG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID of the static CUSTOM field.
			/// </summary>
			static IntPtr CUSTOM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Config.ServerType']/field[@name='CUSTOM']"
			[global::Android.Runtime.Register ("CUSTOM")]
			public static global::Com.Solletix.Core.Config.ServerType Custom {
				get {
					// Same lazy lookup as Config: the field ID is found once and reused.
					if (CUSTOM_jfieldId == IntPtr.Zero)
						CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUSTOM", "Lcom/solletix/core/Config$ServerType;");
					// Reads the CUSTOM constant from Java on each access and wraps it as a
					// ServerType.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (JNIEnv.GetStaticObjectField  (class_ref, CUSTOM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
