/*
 * Exposes a Java configuration class to managed code through JNI: each managed instance wraps one
 * Java object and reads its values by calling the matching Java getters. The Java class handle and
 * each method ID are looked up on first use and kept in static fields that every instance shares.
 * Calls from managed code go through the property getters and methods. These use a virtual Java
 * call for this exact type, or a nonvirtual call into the Java implementation when the object is a
 * managed subclass. Calls also come back from Java: the n_ callbacks, found through the handler
 * names in the Register attributes, let Java code reach managed overrides.
 */
using System;

using Android.Runtime;

namespace Com.Solletix.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']"
	[global::Android.Runtime.Register ("com/solletix/core/SMPConfig", DoNotGenerateAcw=true)]
	public class SMPConfig : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; it stays IntPtr.Zero
		/// until class_ref is first read, and it hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref parameter on the first read and
		/// returns the cached handle after that, so every method ID lookup below shares one class
		/// lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/SMPConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation the nonvirtual calls below invoke when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value: equal means a plain virtual Java call
		/// is enough, while any subclass takes the nonvirtual path so Java dispatch does not bounce
		/// back into a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SMPConfig); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SMPConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, filled only on the path used for this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/constructor[@name='SMPConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SMPConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created the object and is
			// activating this wrapper for it, so no second Java object may be constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java type to instantiate is found from the managed
				// type itself, so the cached constructor ID of the base class is not used.
				if (GetType () != typeof (SMPConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated; SetHandle must come first, because Handle is
					// read here.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and then reused by every later construction of this exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Keeps the delegate so Java's getAppKey is bound to n_GetAppKey only once, however often
		/// the handler is requested.
		/// </summary>
		static Delegate cb_getAppKey;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the AppKey Register attribute when it
		/// connects Java overrides to managed code.
		/// </summary>
		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Java calls this when it invokes getAppKey on an object backed by managed code. The
		/// wrapper is looked up without taking over the Java reference, the managed AppKey (which
		/// may be an override) is read, and the result goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppKey);
		}
#pragma warning restore 0169

		static IntPtr id_getAppKey;
		public virtual unsafe string AppKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getAppKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				// A zero ID means it has not been looked up yet; the ID found is kept for every
				// later call.
				if (id_getAppKey == IntPtr.Zero)
					id_getAppKey = JNIEnv.GetMethodID (class_ref, "getAppKey", "()Ljava/lang/String;");
				// Exact type: ordinary virtual call. Subclass: nonvirtual call, with a method ID
				// looked up on each call and not cached. In both branches GetString takes
				// ownership of the returned local reference and turns it into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getAppProperties, created on first request and reused after that.
		/// </summary>
		static Delegate cb_getAppProperties;
#pragma warning disable 0169
		static Delegate GetGetAppPropertiesHandler ()
		{
			if (cb_getAppProperties == null)
				cb_getAppProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppProperties);
			return cb_getAppProperties;
		}

		/// <summary>
		/// Here the managed result is an object, not a string, so it goes back to Java as a local
		/// JNI handle to the wrapped Properties object instead of being copied into a new string.
		/// </summary>
		static IntPtr n_GetAppProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppProperties);
		}
#pragma warning restore 0169

		static IntPtr id_getAppProperties;
		public virtual unsafe global::Java.Util.Properties AppProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getAppProperties' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppProperties", "()Ljava/util/Properties;", "GetGetAppPropertiesHandler")]
			get {
				// Lazily resolved and cached in the same way as the other getter IDs.
				if (id_getAppProperties == IntPtr.Zero)
					id_getAppProperties = JNIEnv.GetMethodID (class_ref, "getAppProperties", "()Ljava/util/Properties;");
				// GetObject takes over the returned local reference and gives back a managed
				// Properties wrapper around the Java object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Properties> (JNIEnv.CallObjectMethod  (Handle, id_getAppProperties), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Properties> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppProperties", "()Ljava/util/Properties;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConfigFileName;
#pragma warning disable 0169
		/// <summary>
		/// Hands out the bridge delegate for getConfigFileName, building it the first time only.
		/// </summary>
		static Delegate GetGetConfigFileNameHandler ()
		{
			if (cb_getConfigFileName == null)
				cb_getConfigFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigFileName);
			return cb_getConfigFileName;
		}

		/// <summary>
		/// Takes the same route as n_GetAppKey, reading ConfigFileName and returning it to Java as
		/// a new string.
		/// </summary>
		static IntPtr n_GetConfigFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConfigFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getConfigFileName;
		public virtual unsafe string ConfigFileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getConfigFileName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConfigFileName", "()Ljava/lang/String;", "GetGetConfigFileNameHandler")]
			get {
				if (id_getConfigFileName == IntPtr.Zero)
					id_getConfigFileName = JNIEnv.GetMethodID (class_ref, "getConfigFileName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConfigFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID for getInstance; unlike the instance getters, it is resolved with
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// A static member cannot be overridden, so the getter has no virtual or nonvirtual branch
		/// and calls the static Java method on the class directly.
		/// </summary>
		public static unsafe global::Com.Solletix.Core.SMPConfig Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/core/SMPConfig;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/core/SMPConfig;");
				// The Java getInstance result is wrapped as an SMPConfig, and the wrapper takes
				// over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOAuthAuthEndPoint;
#pragma warning disable 0169
		/// <summary>
		/// Callback binding for getOAuthAuthEndPoint, built lazily like the others.
		/// </summary>
		static Delegate GetGetOAuthAuthEndPointHandler ()
		{
			if (cb_getOAuthAuthEndPoint == null)
				cb_getOAuthAuthEndPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthAuthEndPoint);
			return cb_getOAuthAuthEndPoint;
		}

		/// <summary>
		/// Java calls into the managed OAuthAuthEndPoint value and receives it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetOAuthAuthEndPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthAuthEndPoint);
		}
#pragma warning restore 0169

		static IntPtr id_getOAuthAuthEndPoint;
		public virtual unsafe string OAuthAuthEndPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOAuthAuthEndPoint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOAuthAuthEndPoint", "()Ljava/lang/String;", "GetGetOAuthAuthEndPointHandler")]
			get {
				if (id_getOAuthAuthEndPoint == IntPtr.Zero)
					id_getOAuthAuthEndPoint = JNIEnv.GetMethodID (class_ref, "getOAuthAuthEndPoint", "()Ljava/lang/String;");
				// Same dispatch choice as AppKey; only the Java method name differs.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthAuthEndPoint), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthAuthEndPoint", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOAuthClientID;
#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for the no-argument getOAuthClientID, kept apart from the
		/// one-argument overload further down.
		/// </summary>
		static Delegate GetGetOAuthClientIDHandler ()
		{
			if (cb_getOAuthClientID == null)
				cb_getOAuthClientID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthClientID);
			return cb_getOAuthClientID;
		}

		static IntPtr n_GetOAuthClientID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthClientID);
		}
#pragma warning restore 0169

		static IntPtr id_getOAuthClientID;
		/// <summary>
		/// Refers to the no-argument Java getOAuthClientID; the overload that takes a String has
		/// its own method ID and delegate.
		/// </summary>
		public virtual unsafe string OAuthClientID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOAuthClientID' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOAuthClientID", "()Ljava/lang/String;", "GetGetOAuthClientIDHandler")]
			get {
				if (id_getOAuthClientID == IntPtr.Zero)
					id_getOAuthClientID = JNIEnv.GetMethodID (class_ref, "getOAuthClientID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthClientID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthClientID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOAuthHostURL;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created callback delegate for getOAuthHostURL.
		/// </summary>
		static Delegate GetGetOAuthHostURLHandler ()
		{
			if (cb_getOAuthHostURL == null)
				cb_getOAuthHostURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthHostURL);
			return cb_getOAuthHostURL;
		}

		static IntPtr n_GetOAuthHostURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthHostURL);
		}
#pragma warning restore 0169

		static IntPtr id_getOAuthHostURL;
		/// <summary>
		/// Reads the Java getOAuthHostURL value through the shared virtual/nonvirtual choice.
		/// </summary>
		public virtual unsafe string OAuthHostURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOAuthHostURL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOAuthHostURL", "()Ljava/lang/String;", "GetGetOAuthHostURLHandler")]
			get {
				if (id_getOAuthHostURL == IntPtr.Zero)
					id_getOAuthHostURL = JNIEnv.GetMethodID (class_ref, "getOAuthHostURL", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthHostURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthHostURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOAuthRedirectURI;
#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for getOAuthRedirectURI, created once.
		/// </summary>
		static Delegate GetGetOAuthRedirectURIHandler ()
		{
			if (cb_getOAuthRedirectURI == null)
				cb_getOAuthRedirectURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthRedirectURI);
			return cb_getOAuthRedirectURI;
		}

		/// <summary>
		/// Because the managed value is an Android Uri wrapper, it goes back to Java as a local
		/// handle to the wrapped object, not as a new string.
		/// </summary>
		static IntPtr n_GetOAuthRedirectURI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OAuthRedirectURI);
		}
#pragma warning restore 0169

		static IntPtr id_getOAuthRedirectURI;
		public virtual unsafe global::Android.Net.Uri OAuthRedirectURI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOAuthRedirectURI' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOAuthRedirectURI", "()Landroid/net/Uri;", "GetGetOAuthRedirectURIHandler")]
			get {
				if (id_getOAuthRedirectURI == IntPtr.Zero)
					id_getOAuthRedirectURI = JNIEnv.GetMethodID (class_ref, "getOAuthRedirectURI", "()Landroid/net/Uri;");
				// The returned Java Uri is wrapped by GetObject, which takes over its local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getOAuthRedirectURI), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthRedirectURI", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOauthScope;
#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for getOauthScope, kept in a static field after the first request.
		/// </summary>
		static Delegate GetGetOauthScopeHandler ()
		{
			if (cb_getOauthScope == null)
				cb_getOauthScope = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthScope);
			return cb_getOauthScope;
		}

		static IntPtr n_GetOauthScope (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OauthScope);
		}
#pragma warning restore 0169

		static IntPtr id_getOauthScope;
		/// <summary>
		/// The lower-case "auth" in this name and in the Java name getOauthScope must match the
		/// Java method exactly, or the ID lookup fails.
		/// </summary>
		public virtual unsafe string OauthScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOauthScope' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOauthScope", "()Ljava/lang/String;", "GetGetOauthScopeHandler")]
			get {
				if (id_getOauthScope == IntPtr.Zero)
					id_getOauthScope = JNIEnv.GetMethodID (class_ref, "getOauthScope", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOauthScope), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthScope", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOauthTokenEndpointKey;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getOauthTokenEndpointKey, created on first use.
		/// </summary>
		static Delegate GetGetOauthTokenEndpointKeyHandler ()
		{
			if (cb_getOauthTokenEndpointKey == null)
				cb_getOauthTokenEndpointKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthTokenEndpointKey);
			return cb_getOauthTokenEndpointKey;
		}

		static IntPtr n_GetOauthTokenEndpointKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OauthTokenEndpointKey);
		}
#pragma warning restore 0169

		static IntPtr id_getOauthTokenEndpointKey;
		/// <summary>
		/// Spelled to match the Java method getOauthTokenEndpointKey, in the same way as
		/// OauthScope.
		/// </summary>
		public virtual unsafe string OauthTokenEndpointKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOauthTokenEndpointKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOauthTokenEndpointKey", "()Ljava/lang/String;", "GetGetOauthTokenEndpointKeyHandler")]
			get {
				if (id_getOauthTokenEndpointKey == IntPtr.Zero)
					id_getOauthTokenEndpointKey = JNIEnv.GetMethodID (class_ref, "getOauthTokenEndpointKey", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOauthTokenEndpointKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthTokenEndpointKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServer;
#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for getServer, built once and then reused.
		/// </summary>
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Server);
		}
#pragma warning restore 0169

		static IntPtr id_getServer;
		/// <summary>
		/// String getter for getServer, following the same caching and dispatch steps as AppKey.
		/// </summary>
		public virtual unsafe string Server {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getServer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get {
				if (id_getServer == IntPtr.Zero)
					id_getServer = JNIEnv.GetMethodID (class_ref, "getServer", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the one-argument getOAuthClientID; its Func has an extra IntPtr for the
		/// String parameter.
		/// </summary>
		static Delegate cb_getOAuthClientID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOAuthClientID_Ljava_lang_String_Handler ()
		{
			if (cb_getOAuthClientID_Ljava_lang_String_ == null)
				cb_getOAuthClientID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOAuthClientID_Ljava_lang_String_);
			return cb_getOAuthClientID_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java String argument belongs to the Java caller, so it is read with DoNotTransfer.
		/// The managed overload is called and its result is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetOAuthClientID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetOAuthClientID (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getOAuthClientID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getOAuthClientID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getOAuthClientID", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOAuthClientID_Ljava_lang_String_Handler")]
		public unsafe virtual string GetOAuthClientID (string p0)
		{
			if (id_getOAuthClientID_Ljava_lang_String_ == IntPtr.Zero)
				id_getOAuthClientID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getOAuthClientID", "(Ljava/lang/String;)Ljava/lang/String;");
			// NewString makes a local reference that nothing else will release; the finally block
			// deletes it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack is enough for the single String argument and needs
				// no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __rm;
				// Uses the same dispatch choice as the getters, passing the argument array to
				// whichever call is made.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOAuthClientID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthClientID", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs after the result string has been copied into managed memory, so deleting
				// the argument reference cannot affect __rm.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID of the static Java getString that takes an Integer, resolved once from the class
		/// reference.
		/// </summary>
		static IntPtr id_getString_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string GetString (global::Java.Lang.Integer p0)
		{
			if (id_getString_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getString_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Ljava/lang/Integer;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The Integer wrapper's Java handle is passed as is; no new local reference is made
			// here, so nothing has to be deleted afterwards.
			__args [0] = new JValue (p0);
			// GetString takes over the returned local reference while converting it into a managed
			// string.
			string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Bridge delegate for init; it is an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_init_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Application_Handler ()
		{
			if (cb_init_Landroid_app_Application_ == null)
				cb_init_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Application_);
			return cb_init_Landroid_app_Application_;
		}

		/// <summary>
		/// Lets Java's init reach a managed override. Both this object and the Application argument
		/// are looked up without taking over their references, which stay with the Java caller.
		/// </summary>
		static void n_Init_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.SMPConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPConfig']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("init", "(Landroid/app/Application;)V", "GetInit_Landroid_app_Application_Handler")]
		protected unsafe virtual void Init (global::Android.App.Application p0)
		{
			// The init method ID is cached on first use, like the getter IDs.
			if (id_init_Landroid_app_Application_ == IntPtr.Zero)
				id_init_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Application;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type: virtual void call. Subclass: nonvirtual call to the Java init with a
			// method ID looked up on each call. No result is returned, so no local reference needs
			// to be taken over.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_app_Application_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Application;)V"), __args);
		}

	}
}
