/*
 * Makes a Java identity manager object callable from managed code over JNI. Each property or
 * method resolves a Java method ID once and caches it, puts its arguments into JValue slots, and
 * calls into Java. It then wraps the returned local reference as a managed object or copies it
 * into a C# string. The static Get…Handler and n_… pairs form the reverse path: when a managed
 * subclass overrides a member, Java calls them, they rebuild managed arguments from borrowed
 * handles, and they return results as new local references. Every instance call dispatches
 * virtually only when the object's runtime type is exactly IdentityManager, and otherwise calls
 * Java's own implementation nonvirtually. Nested types add a listener interface with an invoker
 * that forwards to Java implementations, plus three Java enums whose constants are read from
 * static fields.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']"
	[global::Android.Runtime.Register ("com/solletix/api/identity/IdentityManager", DoNotGenerateAcw=true)]
	public class IdentityManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController, global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

		/// <summary>
		/// Cached global reference to the Java class, zero until the first read of class_ref fills
		/// it. The new modifier hides the base manager's field of the same name, so this class and
		/// its base each keep a separate handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in this class resolves against this reference. FindClass
		/// with a ref argument searches for the class only while java_class_handle is still zero,
		/// and reuses the stored handle after that.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/identity/IdentityManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the nonvirtual branches call. The runtime
		/// pairs it with ThresholdType to decide when that branch is needed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning exactly IdentityManager makes the check GetType () == ThresholdType true only
		/// for plain wrappers. For a managed subclass the check fails, so each call goes through
		/// CallNonvirtual… and runs Java's own method body.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IdentityManager); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java object, such as the one
		/// getInstance returns. transfer tells the wrapper whether to take over the given reference
		/// or make its own. This is the only constructor declared, so callers get an object through
		/// Instance or through a subclass.
		/// </summary>
		protected IdentityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for the getAppProperties callback, so the marshaling wrapper is built
		/// once however many times the runtime asks for it.
		/// </summary>
		static Delegate cb_getAppProperties;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AppProperties names this method. The runtime calls it when it
		/// registers native methods for a managed subclass, so Java's calls to getAppProperties
		/// land in n_GetAppProperties. No C# code calls it directly; it is found by name.
		/// </summary>
		static Delegate GetGetAppPropertiesHandler ()
		{
			// Built on first request. JNINativeWrapper.CreateDelegate wraps n_GetAppProperties in
			// a delegate the runtime can bind as the native implementation of the Java method.
			if (cb_getAppProperties == null)
				cb_getAppProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppProperties);
			return cb_getAppProperties;
		}

		/// <summary>
		/// Entry point from Java. The environment and receiver arrive as raw pointers; the method
		/// maps the receiver back to its managed wrapper, reads the property (possibly an
		/// override), and returns the value as a JNI handle.
		/// </summary>
		static IntPtr n_GetAppProperties (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the receiver reference belongs to the Java caller's
			// frame, and the wrapper must not delete it.
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Properties object. That
			// reference belongs to the caller from then on.
			return JNIEnv.ToLocalJniHandle (__this.AppProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAppProperties, looked up on first use and kept afterwards. A JNI method
		/// ID stays valid for as long as its class stays loaded.
		/// </summary>
		static IntPtr id_getAppProperties;
		/// <summary>
		/// Returns the java.util.Properties object that Java's getAppProperties yields. The getter
		/// is virtual and registered for callbacks, so when a managed subclass overrides it, Java's
		/// own calls to getAppProperties reach the override.
		/// </summary>
		public virtual global::Java.Util.Properties AppProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getAppProperties' and count(parameter)=0]"
			[Register ("getAppProperties", "()Ljava/util/Properties;", "GetGetAppPropertiesHandler")]
			get {
				// The ID is looked up on class_ref, the IdentityManager class itself, so it works
				// for any instance of that class or of a subclass.
				if (id_getAppProperties == IntPtr.Zero)
					id_getAppProperties = JNIEnv.GetMethodID (class_ref, "getAppProperties", "()Ljava/util/Properties;");
				// Take a plain IdentityManager wrapper: GetType () equals ThresholdType, so Java
				// dispatches the call virtually. Now take a managed subclass that overrides
				// AppProperties and calls base: a virtual call would come back into the override
				// and recurse. The else branch therefore pins the call to the Java class's own
				// getAppProperties, looking its ID up again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Properties> (JNIEnv.CallObjectMethod  (Handle, id_getAppProperties), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Properties> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppProperties", "()Ljava/util/Properties;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for the static getInstance accessor. Static methods need GetStaticMethodID,
		/// not GetMethodID.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Returns the object produced by Java's static getInstance, wrapped as an IdentityManager.
		/// Each read calls into Java again, but GetObject hands back the existing wrapper if one is
		/// already registered for that Java object.
		/// </summary>
		public static global::Com.Solletix.Api.Identity.IdentityManager Instance {
			[Register ("getInstance", "()Lcom/solletix/api/identity/IdentityManager;", "GetGetInstanceHandler")]
			get {
				// A static call has no receiver whose managed type could differ, so there is no
				// virtual/nonvirtual split here.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/identity/IdentityManager;");
				// With TransferLocalRef, the wrapper takes over the local reference the call
				// returns and releases it. No separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the getAppProperties callback, except the value crosses as a Java string
		/// rather than an object wrapper.
		/// </summary>
		static Delegate cb_getOAuthAuthEndPoint;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on OAuthAuthEndPoint when a subclass
		/// overrides that property.
		/// </summary>
		static Delegate GetGetOAuthAuthEndPointHandler ()
		{
			if (cb_getOAuthAuthEndPoint == null)
				cb_getOAuthAuthEndPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthAuthEndPoint);
			return cb_getOAuthAuthEndPoint;
		}

		/// <summary>
		/// Java-facing side of OAuthAuthEndPoint. It reads the managed property, which may be an
		/// override, and JNIEnv.NewString turns the C# string into a new Java string local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetOAuthAuthEndPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthAuthEndPoint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the ID for getOAuthAuthEndPoint, shared by every instance.
		/// </summary>
		static IntPtr id_getOAuthAuthEndPoint;
		/// <summary>
		/// Returns the string from Java's getOAuthAuthEndPoint. JNIEnv.GetString with
		/// TransferLocalRef copies the characters into a C# string and then releases the Java
		/// reference, so nothing on the Java side is retained.
		/// </summary>
		public virtual string OAuthAuthEndPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getOAuthAuthEndPoint' and count(parameter)=0]"
			[Register ("getOAuthAuthEndPoint", "()Ljava/lang/String;", "GetGetOAuthAuthEndPointHandler")]
			get {
				if (id_getOAuthAuthEndPoint == IntPtr.Zero)
					id_getOAuthAuthEndPoint = JNIEnv.GetMethodID (class_ref, "getOAuthAuthEndPoint", "()Ljava/lang/String;");
				// Dispatch choice as in AppProperties: plain wrappers use the cached ID, and
				// subclasses call the Java implementation nonvirtually with a fresh lookup.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthAuthEndPoint), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthAuthEndPoint", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getOAuthClientID callback, created on first request by
		/// GetGetOAuthClientIDHandler.
		/// </summary>
		static Delegate cb_getOAuthClientID;
#pragma warning disable 0169
		static Delegate GetGetOAuthClientIDHandler ()
		{
			if (cb_getOAuthClientID == null)
				cb_getOAuthClientID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthClientID);
			return cb_getOAuthClientID;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides OAuthClientID. The returned handle is
		/// a new Java string holding the override's value.
		/// </summary>
		static IntPtr n_GetOAuthClientID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthClientID);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getOAuthClientID. It is zero until the first read of OAuthClientID.
		/// </summary>
		static IntPtr id_getOAuthClientID;
		/// <summary>
		/// Forwards to Java's getOAuthClientID. The value is copied into managed memory, so a
		/// string already read does not change if the Java side changes later.
		/// </summary>
		public virtual string OAuthClientID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getOAuthClientID' and count(parameter)=0]"
			[Register ("getOAuthClientID", "()Ljava/lang/String;", "GetGetOAuthClientIDHandler")]
			get {
				if (id_getOAuthClientID == IntPtr.Zero)
					id_getOAuthClientID = JNIEnv.GetMethodID (class_ref, "getOAuthClientID", "()Ljava/lang/String;");
				// Virtual call for plain wrappers; nonvirtual call to the Java class's own method
				// for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthClientID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthClientID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getOAuthHostURL callback.
		/// </summary>
		static Delegate cb_getOAuthHostURL;
#pragma warning disable 0169
		static Delegate GetGetOAuthHostURLHandler ()
		{
			if (cb_getOAuthHostURL == null)
				cb_getOAuthHostURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthHostURL);
			return cb_getOAuthHostURL;
		}

		/// <summary>
		/// Works like n_GetOAuthClientID: it reads the managed value and converts it to a Java
		/// string before returning.
		/// </summary>
		static IntPtr n_GetOAuthHostURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthHostURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getOAuthHostURL.
		/// </summary>
		static IntPtr id_getOAuthHostURL;
		/// <summary>
		/// Each read is a new JNI call to getOAuthHostURL. Managed code caches only the method ID,
		/// never the value.
		/// </summary>
		public virtual string OAuthHostURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getOAuthHostURL' and count(parameter)=0]"
			[Register ("getOAuthHostURL", "()Ljava/lang/String;", "GetGetOAuthHostURLHandler")]
			get {
				if (id_getOAuthHostURL == IntPtr.Zero)
					id_getOAuthHostURL = JNIEnv.GetMethodID (class_ref, "getOAuthHostURL", "()Ljava/lang/String;");
				// The same threshold check decides whether the cached ID or a freshly looked-up
				// nonvirtual target is used.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthHostURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthHostURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getOAuthRedirectURI callback.
		/// </summary>
		static Delegate cb_getOAuthRedirectURI;
#pragma warning disable 0169
		static Delegate GetGetOAuthRedirectURIHandler ()
		{
			if (cb_getOAuthRedirectURI == null)
				cb_getOAuthRedirectURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthRedirectURI);
			return cb_getOAuthRedirectURI;
		}

		static IntPtr n_GetOAuthRedirectURI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This member returns an object, not a string, so it uses ToLocalJniHandle instead of
			// NewString; the Uri wrapper already refers to a Java object.
			return JNIEnv.ToLocalJniHandle (__this.OAuthRedirectURI);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getOAuthRedirectURI, whose JNI signature returns android.net.Uri.
		/// </summary>
		static IntPtr id_getOAuthRedirectURI;
		/// <summary>
		/// Returns an android.net.Uri wrapper around the object from getOAuthRedirectURI. Through
		/// TransferLocalRef, the wrapper takes ownership of the returned local reference.
		/// </summary>
		public virtual global::Android.Net.Uri OAuthRedirectURI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getOAuthRedirectURI' and count(parameter)=0]"
			[Register ("getOAuthRedirectURI", "()Landroid/net/Uri;", "GetGetOAuthRedirectURIHandler")]
			get {
				if (id_getOAuthRedirectURI == IntPtr.Zero)
					id_getOAuthRedirectURI = JNIEnv.GetMethodID (class_ref, "getOAuthRedirectURI", "()Landroid/net/Uri;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getOAuthRedirectURI), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthRedirectURI", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getOAuthScope callback.
		/// </summary>
		static Delegate cb_getOAuthScope;
#pragma warning disable 0169
		static Delegate GetGetOAuthScopeHandler ()
		{
			if (cb_getOAuthScope == null)
				cb_getOAuthScope = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthScope);
			return cb_getOAuthScope;
		}

		/// <summary>
		/// Called from Java for an overriding subclass. The override's string goes back as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetOAuthScope (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OAuthScope);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getOAuthScope.
		/// </summary>
		static IntPtr id_getOAuthScope;
		/// <summary>
		/// Returns the string from Java's getOAuthScope, copied into a C# string.
		/// </summary>
		public virtual string OAuthScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getOAuthScope' and count(parameter)=0]"
			[Register ("getOAuthScope", "()Ljava/lang/String;", "GetGetOAuthScopeHandler")]
			get {
				if (id_getOAuthScope == IntPtr.Zero)
					id_getOAuthScope = JNIEnv.GetMethodID (class_ref, "getOAuthScope", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOAuthScope), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthScope", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getOauthTokenEndpointKey callback.
		/// </summary>
		static Delegate cb_getOauthTokenEndpointKey;
#pragma warning disable 0169
		static Delegate GetGetOauthTokenEndpointKeyHandler ()
		{
			if (cb_getOauthTokenEndpointKey == null)
				cb_getOauthTokenEndpointKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthTokenEndpointKey);
			return cb_getOauthTokenEndpointKey;
		}

		/// <summary>
		/// Reverse path for OauthTokenEndpointKey. It converts the managed string into a Java
		/// string handle.
		/// </summary>
		static IntPtr n_GetOauthTokenEndpointKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OauthTokenEndpointKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getOauthTokenEndpointKey.
		/// </summary>
		static IntPtr id_getOauthTokenEndpointKey;
		/// <summary>
		/// The Java method is spelled getOauthTokenEndpointKey, with a lower-case a and u, and
		/// every name string passed to GetMethodID must match that spelling exactly, or the lookup
		/// fails.
		/// </summary>
		public virtual string OauthTokenEndpointKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getOauthTokenEndpointKey' and count(parameter)=0]"
			[Register ("getOauthTokenEndpointKey", "()Ljava/lang/String;", "GetGetOauthTokenEndpointKeyHandler")]
			get {
				if (id_getOauthTokenEndpointKey == IntPtr.Zero)
					id_getOauthTokenEndpointKey = JNIEnv.GetMethodID (class_ref, "getOauthTokenEndpointKey", "()Ljava/lang/String;");
				// Same threshold check as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOauthTokenEndpointKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthTokenEndpointKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument authenticateCoalitionWithToken callback. The Func
		/// takes three IntPtr inputs (environment, receiver, string) and returns one IntPtr.
		/// </summary>
		static Delegate cb_authenticateCoalitionWithToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAuthenticateCoalitionWithToken_Ljava_lang_String_Handler ()
		{
			if (cb_authenticateCoalitionWithToken_Ljava_lang_String_ == null)
				cb_authenticateCoalitionWithToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateCoalitionWithToken_Ljava_lang_String_);
			return cb_authenticateCoalitionWithToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path. The Java string argument is copied to a managed string without taking
		/// ownership, and the managed method's error result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AuthenticateCoalitionWithToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 with the Java caller, whose frame frees it when the
			// native method returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthenticateCoalitionWithToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for authenticateCoalitionWithToken, whose JNI signature takes one String and
		/// returns the error object.
		/// </summary>
		static IntPtr id_authenticateCoalitionWithToken_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='authenticateCoalitionWithToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("authenticateCoalitionWithToken", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAuthenticateCoalitionWithToken_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError AuthenticateCoalitionWithToken (string p0)
		{
			// Passes the string to Java's authenticateCoalitionWithToken and returns Java's error
			// object wrapped for managed code.
			if (id_authenticateCoalitionWithToken_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateCoalitionWithToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateCoalitionWithToken", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The Java string is created before the try block, so the finally clause has a valid
			// reference to delete on every path out of it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc places the one-slot argument array on the stack. That lifetime is
				// enough because JNI reads the arguments before the call returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				// A managed subclass that overrides AuthenticateCoalitionWithToken and calls base
				// takes the nonvirtual branch, which reaches the Java body instead of recursing.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_authenticateCoalitionWithToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateCoalitionWithToken", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				// The result wrapper already owns its own reference, so the finally clause that
				// runs after this return deletes only the argument string.
				return __ret;
			} finally {
				// Frees the argument string even if the Java call throws. Without this, repeated
				// calls on a long-lived native thread would pile up local references until the JNI
				// local reference table overflows.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string authenticateUser callback. Its Func type carries
		/// environment, receiver, two string handles and the returned handle.
		/// </summary>
		static Delegate cb_authenticateUser_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAuthenticateUser_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_authenticateUser_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_authenticateUser_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateUser_Ljava_lang_String_Ljava_lang_String_);
			return cb_authenticateUser_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings become managed strings before the managed AuthenticateUser runs, so an
		/// override works with plain C# values.
		/// </summary>
		static IntPtr n_AuthenticateUser_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthenticateUser (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for authenticateUser with signature (String, String) returning the error
		/// object.
		/// </summary>
		static IntPtr id_authenticateUser_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='authenticateUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAuthenticateUser_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError AuthenticateUser (string p0, string p1)
		{
			// Calls Java's authenticateUser with the two strings in order and returns its error
			// object.
			if (id_authenticateUser_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateUser_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two JValue slots, one for each parameter in the JNI signature.
				JValue* __args = stackalloc JValue [2];
				// Slot order must follow the signature: native_p0 goes in slot 0 and native_p1 in
				// slot 1. Swapping them would hand Java the arguments the wrong way round without
				// any error.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Solletix.Api.SolleTixError __ret;
				// Virtual dispatch for plain wrappers; the nonvirtual Java body for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_authenticateUser_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both argument strings are released after the call. The returned wrapper does not
				// depend on them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string authenticateWithToken callback.
		/// </summary>
		static Delegate cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for AuthenticateWithToken. It copies both Java strings into managed
		/// strings, calls the possibly overridden method, and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_AuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthenticateWithToken (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for authenticateWithToken. It has the same parameter types as authenticateUser
		/// but a different Java name, so it needs its own ID.
		/// </summary>
		static IntPtr id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='authenticateWithToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError AuthenticateWithToken (string p0, string p1)
		{
			// Passes the two strings to Java's authenticateWithToken and returns the error object.
			if (id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Each string handle gets its own JValue slot, in the same order as the
				// parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Solletix.Api.SolleTixError __ret;
				// The threshold check keeps overriding subclasses from recursing into themselves
				// through Java.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The try/finally frees both argument references whether the call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the createUser callback, which takes a data object rather than a
		/// string.
		/// </summary>
		static Delegate cb_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_;
#pragma warning disable 0169
		static Delegate GetCreateUser_Lcom_solletix_api_identity_data_SMPUserCreate_Handler ()
		{
			if (cb_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_ == null)
				cb_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateUser_Lcom_solletix_api_identity_data_SMPUserCreate_);
			return cb_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_;
		}

		/// <summary>
		/// Reverse path for CreateUser. The argument handle is wrapped as SMPUserCreate, and the
		/// result goes back as a local reference.
		/// </summary>
		static IntPtr n_CreateUser_Lcom_solletix_api_identity_data_SMPUserCreate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership. If the Java object already has a managed wrapper,
			// GetObject returns that same wrapper.
			global::Com.Solletix.Api.Identity.Data.SMPUserCreate p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserCreate> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateUser (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for createUser.
		/// </summary>
		static IntPtr id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='createUser' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMPUserCreate']]"
		[Register ("createUser", "(Lcom/solletix/api/identity/data/SMPUserCreate;)Lcom/solletix/api/SolleTixError;", "GetCreateUser_Lcom_solletix_api_identity_data_SMPUserCreate_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError CreateUser (global::Com.Solletix.Api.Identity.Data.SMPUserCreate p0)
		{
			// Sends the user-creation object to Java's createUser and returns its error object.
			if (id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_ == IntPtr.Zero)
				id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_ = JNIEnv.GetMethodID (class_ref, "createUser", "(Lcom/solletix/api/identity/data/SMPUserCreate;)Lcom/solletix/api/SolleTixError;");
			// There is no try/finally here. The argument is already a Java object wrapper, so
			// JValue borrows its handle and nothing is created that would need freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Same threshold dispatch as the string-taking methods.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createUser", "(Lcom/solletix/api/identity/data/SMPUserCreate;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The Action form matches the void return: the callback receives environment, receiver and
		/// callback handle, and returns nothing.
		/// </summary>
		static Delegate cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_;
#pragma warning disable 0169
		static Delegate GetGetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_Handler ()
		{
			if (cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ == null)
				cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_);
			return cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetAccessTokenWithCallback. The
		/// callback handle is turned into the managed IAccessTokenCallback view of the same Java
		/// object.
		/// </summary>
		static void n_GetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.IAccessTokenCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IAccessTokenCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAccessTokenWithCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getAccessTokenWithCallback, whose signature returns void.
		/// </summary>
		static IntPtr id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getAccessTokenWithCallback' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.AccessTokenCallback']]"
		[Register ("getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V", "GetGetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_Handler")]
		public virtual unsafe void GetAccessTokenWithCallback (global::Com.Solletix.Api.Identity.IAccessTokenCallback p0)
		{
			// Hands the callback object to Java's getAccessTokenWithCallback. The call returns
			// nothing, so any result has to reach the caller through that callback object.
			if (id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ == IntPtr.Zero)
				id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ = JNIEnv.GetMethodID (class_ref, "getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses CallVoidMethod and its nonvirtual counterpart because there is no return
			// reference to wrap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the getWebAuthResponseType callback.
		/// </summary>
		static Delegate cb_getWebAuthResponseType;
#pragma warning disable 0169
		static Delegate GetGetWebAuthResponseTypeHandler ()
		{
			if (cb_getWebAuthResponseType == null)
				cb_getWebAuthResponseType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebAuthResponseType);
			return cb_getWebAuthResponseType;
		}

		/// <summary>
		/// Reverse path for GetWebAuthResponseType. The enum constant goes back to Java as a new
		/// local reference to the same constant object.
		/// </summary>
		static IntPtr n_GetWebAuthResponseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWebAuthResponseType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for getWebAuthResponseType, whose return type is the nested WebAuthResponseType
		/// enum.
		/// </summary>
		static IntPtr id_getWebAuthResponseType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='getWebAuthResponseType' and count(parameter)=0]"
		[Register ("getWebAuthResponseType", "()Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;", "GetGetWebAuthResponseTypeHandler")]
		public virtual global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType GetWebAuthResponseType ()
		{
			// Returns Java's current response type wrapped as the nested WebAuthResponseType
			// class, whose declared constants here are AccessToken and AuthCode.
			if (id_getWebAuthResponseType == IntPtr.Zero)
				id_getWebAuthResponseType = JNIEnv.GetMethodID (class_ref, "getWebAuthResponseType", "()Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType> (JNIEnv.CallObjectMethod  (Handle, id_getWebAuthResponseType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebAuthResponseType", "()Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the logOutUser callback.
		/// </summary>
		static Delegate cb_logOutUser;
#pragma warning disable 0169
		static Delegate GetLogOutUserHandler ()
		{
			if (cb_logOutUser == null)
				cb_logOutUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LogOutUser);
			return cb_logOutUser;
		}

		/// <summary>
		/// Reverse path for LogOutUser. It takes no arguments beyond the receiver and returns the
		/// managed result as a local reference.
		/// </summary>
		static IntPtr n_LogOutUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogOutUser ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for logOutUser.
		/// </summary>
		static IntPtr id_logOutUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='logOutUser' and count(parameter)=0]"
		[Register ("logOutUser", "()Lcom/solletix/api/SolleTixError;", "GetLogOutUserHandler")]
		public virtual global::Com.Solletix.Api.SolleTixError LogOutUser ()
		{
			// Calls Java's logOutUser and wraps its error object. No arguments are marshaled, so
			// there are no local references to clean up.
			if (id_logOutUser == IntPtr.Zero)
				id_logOutUser = JNIEnv.GetMethodID (class_ref, "logOutUser", "()Lcom/solletix/api/SolleTixError;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_logOutUser), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOutUser", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the onAuthCodeFailure callback.
		/// </summary>
		static Delegate cb_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnAuthCodeFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthCodeFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java calls this for an overriding subclass. The error handle is wrapped without
		/// ownership before the managed OnAuthCodeFailure runs.
		/// </summary>
		static void n_OnAuthCodeFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthCodeFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onAuthCodeFailure.
		/// </summary>
		static IntPtr id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='onAuthCodeFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onAuthCodeFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnAuthCodeFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public virtual unsafe void OnAuthCodeFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Forwards an error object to Java's onAuthCodeFailure. The argument is already a Java
			// object wrapper, so it is passed by handle and not copied.
			if (id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onAuthCodeFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAuthCodeFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for IdentityManager's own onAuthCodeRequested callback. The invoker below
		/// keeps a separate cache of the same name for the listener interface.
		/// </summary>
		static Delegate cb_onAuthCodeRequested_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAuthCodeRequested_Ljava_lang_String_Handler ()
		{
			if (cb_onAuthCodeRequested_Ljava_lang_String_ == null)
				cb_onAuthCodeRequested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthCodeRequested_Ljava_lang_String_);
			return cb_onAuthCodeRequested_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for OnAuthCodeRequested. The Java string is copied to a managed string
		/// first.
		/// </summary>
		static void n_OnAuthCodeRequested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthCodeRequested (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onAuthCodeRequested on the IdentityManager class.
		/// </summary>
		static IntPtr id_onAuthCodeRequested_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='onAuthCodeRequested' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAuthCodeRequested", "(Ljava/lang/String;)V", "GetOnAuthCodeRequested_Ljava_lang_String_Handler")]
		public virtual unsafe void OnAuthCodeRequested (string p0)
		{
			// Sends a string to Java's onAuthCodeRequested. The method matches the listener
			// interface's method by name and signature.
			if (id_onAuthCodeRequested_Ljava_lang_String_ == IntPtr.Zero)
				id_onAuthCodeRequested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAuthCodeRequested", "(Ljava/lang/String;)V");
			// Created before the try block so the finally clause can always release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAuthCodeRequested_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAuthCodeRequested", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the argument string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the onAuthStateUpdated callback.
		/// </summary>
		static Delegate cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
#pragma warning disable 0169
		static Delegate GetOnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler ()
		{
			if (cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ == null)
				cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_);
			return cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
		}

		/// <summary>
		/// The AuthState argument arrives as a handle to a Java enum constant and is wrapped as the
		/// nested AuthState class before the managed method runs.
		/// </summary>
		static void n_OnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthStateUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onAuthStateUpdated, keyed by a signature that names the nested AuthState
		/// class.
		/// </summary>
		static IntPtr id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='onAuthStateUpdated' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.IdentityManager.AuthState']]"
		[Register ("onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V", "GetOnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler")]
		public virtual unsafe void OnAuthStateUpdated (global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0)
		{
			// Passes an AuthState constant, such as Authenticated or LoggedOut, to Java's
			// onAuthStateUpdated.
			if (id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ == IntPtr.Zero)
				id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNIEnv.GetMethodID (class_ref, "onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onFailure callback.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides OnFailure. The error handle is wrapped
		/// before the call.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onFailure, looked up on IdentityManager's class even though a base type
		/// also declares the member.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// This member is declared override, so a base type already has a virtual OnFailure
			// with this signature. The Register attribute here still routes Java's onFailure to
			// this class's handler.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The threshold check compares against IdentityManager, so a subclass of
			// IdentityManager calls the Java onFailure body of IdentityManager's class, not the
			// base type's.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument onUserProgress callback.
		/// </summary>
		static Delegate cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ == null)
				cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_);
			return cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Reverse path for OnUserProgress. It wraps the stage constant and the error object from
		/// their handles, then calls the managed method.
		/// </summary>
		static void n_OnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserProgress (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onUserProgress, whose signature takes a stage enum and an error object.
		/// </summary>
		static IntPtr id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='onUserProgress' and count(parameter)=2 and parameter[1][@type='com.solletix.api.identity.IdentityManager.IdentityAuthenticateStage'] and parameter[2][@type='com.solletix.api.SolleTixError']]"
		[Register ("onUserProgress", "(Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;Lcom/solletix/api/SolleTixError;)V", "GetOnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_Handler")]
		public virtual unsafe void OnUserProgress (global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage p0, global::Com.Solletix.Api.SolleTixError p1)
		{
			// Reports a stage constant (such as Starting or Complete) together with an error
			// object to Java's onUserProgress.
			if (id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onUserProgress", "(Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;Lcom/solletix/api/SolleTixError;)V");
			// Slot 0 holds the stage and slot 1 the error, matching the JNI signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserProgress", "(Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the provideSolleTixOAuthTokenData callback, which takes a Java Map.
		/// </summary>
		static Delegate cb_provideSolleTixOAuthTokenData_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProvideSolleTixOAuthTokenData_Ljava_util_Map_Handler ()
		{
			if (cb_provideSolleTixOAuthTokenData_Ljava_util_Map_ == null)
				cb_provideSolleTixOAuthTokenData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProvideSolleTixOAuthTokenData_Ljava_util_Map_);
			return cb_provideSolleTixOAuthTokenData_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for ProvideSolleTixOAuthTokenData. The Java Map is exposed as an
		/// IDictionary before the managed method runs.
		/// </summary>
		static IntPtr n_ProvideSolleTixOAuthTokenData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle wraps the Java Map without taking ownership. The
			// managed view is the non-generic IDictionary, so keys and values come out typed as
			// object.
			global::System.Collections.IDictionary p0 = JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideSolleTixOAuthTokenData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for provideSolleTixOAuthTokenData, whose signature takes java.util.Map.
		/// </summary>
		static IntPtr id_provideSolleTixOAuthTokenData_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='provideSolleTixOAuthTokenData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;", "GetProvideSolleTixOAuthTokenData_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ProvideSolleTixOAuthTokenData (global::System.Collections.IDictionary p0)
		{
			// Hands a dictionary to Java's provideSolleTixOAuthTokenData and returns its error
			// object.
			if (id_provideSolleTixOAuthTokenData_Ljava_util_Map_ == IntPtr.Zero)
				id_provideSolleTixOAuthTokenData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;");
			// JavaDictionary.ToLocalJniHandle produces a Java Map local reference for the
			// dictionary. Because it is created before the try block, the finally clause always
			// has it to delete.
			IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				// Same threshold dispatch as the other methods that return the error object.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_provideSolleTixOAuthTokenData_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the Map reference whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the requestAuthCode callback.
		/// </summary>
		static Delegate cb_requestAuthCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestAuthCode_Ljava_lang_String_Handler ()
		{
			if (cb_requestAuthCode_Ljava_lang_String_ == null)
				cb_requestAuthCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAuthCode_Ljava_lang_String_);
			return cb_requestAuthCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for RequestAuthCode. It copies the string argument, calls the managed
		/// method, and returns its result.
		/// </summary>
		static IntPtr n_RequestAuthCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestAuthCode (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for requestAuthCode.
		/// </summary>
		static IntPtr id_requestAuthCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='requestAuthCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetRequestAuthCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError RequestAuthCode (string p0)
		{
			// Sends a string to Java's requestAuthCode and returns the error object it gives back.
			if (id_requestAuthCode_Ljava_lang_String_ == IntPtr.Zero)
				id_requestAuthCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The Java string is created outside the try block and freed in the finally clause,
			// the same discipline as the other string-taking calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_requestAuthCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setAuthCodeListener callback.
		/// </summary>
		static Delegate cb_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_;
#pragma warning disable 0169
		static Delegate GetSetAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_Handler ()
		{
			if (cb_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_ == null)
				cb_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_);
			return cb_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as IAuthCodeListener. For a listener implemented in Java,
		/// the interface's Register attribute points GetObject at IAuthCodeListenerInvoker.
		/// </summary>
		static void n_SetAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthCodeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for setAuthCodeListener, whose signature names the nested AuthCodeListener
		/// interface.
		/// </summary>
		static IntPtr id_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='setAuthCodeListener' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.IdentityManager.AuthCodeListener']]"
		[Register ("setAuthCodeListener", "(Lcom/solletix/api/identity/IdentityManager$AuthCodeListener;)V", "GetSetAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_Handler")]
		public virtual unsafe void SetAuthCodeListener (global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener p0)
		{
			// Hands a listener to Java's setAuthCodeListener. JValue passes the listener's Java
			// handle, and IAuthCodeListener extends IJavaObject, so a managed implementation needs
			// a Java peer object.
			if (id_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_ == IntPtr.Zero)
				id_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_ = JNIEnv.GetMethodID (class_ref, "setAuthCodeListener", "(Lcom/solletix/api/identity/IdentityManager$AuthCodeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAuthCodeListener_Lcom_solletix_api_identity_IdentityManager_AuthCodeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthCodeListener", "(Lcom/solletix/api/identity/IdentityManager$AuthCodeListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the one-argument startWebAuthorization callback.
		/// </summary>
		static Delegate cb_startWebAuthorization_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetStartWebAuthorization_Landroid_app_Activity_Handler ()
		{
			if (cb_startWebAuthorization_Landroid_app_Activity_ == null)
				cb_startWebAuthorization_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWebAuthorization_Landroid_app_Activity_);
			return cb_startWebAuthorization_Landroid_app_Activity_;
		}

		/// <summary>
		/// Reverse path for the Activity-only overload. The Activity handle is wrapped before the
		/// call.
		/// </summary>
		static IntPtr n_StartWebAuthorization_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartWebAuthorization (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for the one-argument startWebAuthorization overload.
		/// </summary>
		static IntPtr id_startWebAuthorization_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='startWebAuthorization' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;", "GetStartWebAuthorization_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError StartWebAuthorization (global::Android.App.Activity p0)
		{
			// Calls Java's startWebAuthorization with the given Activity and returns its error
			// object. Unlike the overload below, it passes no WebAuthResponseType.
			if (id_startWebAuthorization_Landroid_app_Activity_ == IntPtr.Zero)
				id_startWebAuthorization_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Same threshold dispatch. The nonvirtual branch finds the right overload through the
			// full signature string.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_startWebAuthorization_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument startWebAuthorization callback. The field name
		/// spells out the parameter list so it cannot collide with the overload above.
		/// </summary>
		static Delegate cb_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_;
#pragma warning disable 0169
		static Delegate GetStartWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_Handler ()
		{
			if (cb_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_ == null)
				cb_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_);
			return cb_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_;
		}

		/// <summary>
		/// Reverse path for the two-argument overload. It wraps both the Activity and the
		/// response-type constant.
		/// </summary>
		static IntPtr n_StartWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Identity.IdentityManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartWebAuthorization (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Both overloads share one Java name, so each gets its own ID field, keyed by the full
		/// parameter list.
		/// </summary>
		static IntPtr id_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/method[@name='startWebAuthorization' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.solletix.api.identity.IdentityManager.WebAuthResponseType']]"
		[Register ("startWebAuthorization", "(Landroid/app/Activity;Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;)Lcom/solletix/api/SolleTixError;", "GetStartWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError StartWebAuthorization (global::Android.App.Activity p0, global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType p1)
		{
			// Two-argument overload: the Activity goes in slot 0 and a WebAuthResponseType
			// constant such as AccessToken or AuthCode in slot 1, each passed by handle.
			if (id_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_ == IntPtr.Zero)
				id_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_ = JNIEnv.GetMethodID (class_ref, "startWebAuthorization", "(Landroid/app/Activity;Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Returns the error object wrapped with TransferLocalRef, as in the other overload.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_startWebAuthorization_Landroid_app_Activity_Lcom_solletix_api_identity_IdentityManager_WebAuthResponseType_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWebAuthorization", "(Landroid/app/Activity;Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/interface[@name='IdentityManager.AuthCodeListener']"
		[Register ("com/solletix/api/identity/IdentityManager$AuthCodeListener", "", "Com.Solletix.Api.Identity.IdentityManager/IAuthCodeListenerInvoker")]
		public interface IAuthCodeListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager']/interface[@name='IdentityManager.AuthCodeListener']/method[@name='onAuthCodeRequested' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onAuthCodeRequested", "(Ljava/lang/String;)V", "GetOnAuthCodeRequested_Ljava_lang_String_Handler:Com.Solletix.Api.Identity.IdentityManager/IAuthCodeListenerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnAuthCodeRequested (string p0);

		}

		/// <summary>
		/// Wraps a Java object that implements AuthCodeListener so managed code can call it through
		/// IAuthCodeListener. Validate rejects handles of any other class, and the constructor
		/// keeps a global reference to the object's runtime class for method lookups.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/api/identity/IdentityManager$AuthCodeListener", DoNotGenerateAcw=true)]
		internal class IAuthCodeListenerInvoker : global::Java.Lang.Object, IAuthCodeListener {

			/// <summary>
			/// Global reference to the listener interface class, found once when the invoker type
			/// is first used. Validate checks every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/IdentityManager$AuthCodeListener");

			/// <summary>
			/// Returns the instance's runtime class, not the interface, because the methods are
			/// looked up on the concrete implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAuthCodeListenerInvoker); }
			}

			/// <summary>
			/// Inside the invoker, this instance field hides IdentityManager's static class_ref, so
			/// every lookup here uses the wrapped object's own class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gives the runtime the managed view of a Java listener. GetObject reuses an existing
			/// wrapper when one is registered for the handle.
			/// </summary>
			public static IAuthCodeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAuthCodeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong class throws
			/// InvalidCastException and no wrapper is built. The message names the object's actual
			/// class and the listener interface it was expected to implement.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.IdentityManager.AuthCodeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose skips
			/// the delete. The base class then releases the object reference itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-call argument, before anything else in the
			/// constructor.
			/// </summary>
			public IAuthCodeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives this JNI frame, and then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for calls from Java into a managed IAuthCodeListener implementation.
			/// </summary>
			static Delegate cb_onAuthCodeRequested_Ljava_lang_String_;

#pragma warning disable 0169
			// This method is representative of the com.solletix.api.identity.IdentityManager.AuthCodeListener.GetOnAuthCodeRequested_Ljava_lang_String_Handler:Com.Solletix.Api.Identity.IdentityManager/IAuthCodeListenerInvoker, SolleTix.SDK.Android.Bindings
			static Delegate GetOnAuthCodeRequested_Ljava_lang_String_Handler ()
			{
				if (cb_onAuthCodeRequested_Ljava_lang_String_ == null)
					cb_onAuthCodeRequested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthCodeRequested_Ljava_lang_String_);
				return cb_onAuthCodeRequested_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for a listener written in C#. It wraps the receiver and the
			/// string, then calls the managed OnAuthCodeRequested.
			/// </summary>
			static void n_OnAuthCodeRequested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthCodeRequested (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike IdentityManager's static IDs, because each invoker may
			/// wrap a different concrete class and a method ID belongs to the class it was looked
			/// up on.
			/// </summary>
			IntPtr id_onAuthCodeRequested_Ljava_lang_String_;
			/// <summary>
			/// Calls the wrapped listener's onAuthCodeRequested. The invoker has no threshold
			/// check, so it always dispatches virtually.
			/// </summary>
			public unsafe void OnAuthCodeRequested (string p0)
			{
				if (id_onAuthCodeRequested_Ljava_lang_String_ == IntPtr.Zero)
					id_onAuthCodeRequested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAuthCodeRequested", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onAuthCodeRequested_Ljava_lang_String_, __args);
				// Frees the Java string created for the argument after Java returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onFailure, which IAuthCodeListener inherits from the base
			/// manager's callback interface.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			// This method is representative of the com.solletix.api.identity.IdentityManager.AuthCodeListener.GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Identity.IdentityManager/IAuthCodeListenerInvoker, SolleTix.SDK.Android.Bindings
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Java-to-managed path for onFailure. The cast on the call selects the OnFailure
			/// declared on the inherited callback interface, since IAuthCodeListener itself
			/// declares only OnAuthCodeRequested.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IAuthCodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				((global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager) __this).OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID cache for onFailure, looked up on the wrapped object's concrete
			/// class.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Forwards an error object to the wrapped listener's onFailure, passing it by handle.
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']"
		[global::Android.Runtime.Register ("com/solletix/api/identity/IdentityManager$AuthState", DoNotGenerateAcw=true)]
		public sealed class AuthState : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID for the Authenticated constant. Like method IDs, static field IDs are
			/// looked up once and reused.
			/// </summary>
			static IntPtr Authenticated_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']/field[@name='Authenticated']"
			[Register ("Authenticated")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.AuthState Authenticated {
				get {
					if (Authenticated_jfieldId == IntPtr.Zero)
						Authenticated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Authenticated", "Lcom/solletix/api/identity/IdentityManager$AuthState;");
					// Each read fetches the static field and wraps the returned local reference.
					// GetObject can return the same wrapper for the same constant object across
					// reads.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (JNIEnv.GetStaticObjectField (class_ref, Authenticated_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Failed, resolved on first read.
			/// </summary>
			static IntPtr Failed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']/field[@name='Failed']"
			[Register ("Failed")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.AuthState Failed {
				get {
					if (Failed_jfieldId == IntPtr.Zero)
						Failed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Failed", "Lcom/solletix/api/identity/IdentityManager$AuthState;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (JNIEnv.GetStaticObjectField (class_ref, Failed_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LoggedOut, resolved on first read.
			/// </summary>
			static IntPtr LoggedOut_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']/field[@name='LoggedOut']"
			[Register ("LoggedOut")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.AuthState LoggedOut {
				get {
					if (LoggedOut_jfieldId == IntPtr.Zero)
						LoggedOut_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoggedOut", "Lcom/solletix/api/identity/IdentityManager$AuthState;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (JNIEnv.GetStaticObjectField (class_ref, LoggedOut_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Unknown, resolved on first read.
			/// </summary>
			static IntPtr Unknown_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']/field[@name='Unknown']"
			[Register ("Unknown")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.AuthState Unknown {
				get {
					if (Unknown_jfieldId == IntPtr.Zero)
						Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lcom/solletix/api/identity/IdentityManager$AuthState;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own class handle. new hides Java.Lang.Enum's member so the field and
			/// method lookups above resolve against the AuthState class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/identity/IdentityManager$AuthState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Part of the threshold pair. The class is sealed, so the runtime type always equals
			/// ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AuthState); }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping Java constants through the field
			/// getters, ValueOf or Values.
			/// </summary>
			internal AuthState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/IdentityManager$AuthState;", "")]
			public static unsafe global::Com.Solletix.Api.Identity.IdentityManager.AuthState ValueOf (string p0)
			{
				// Maps a constant name to its constant through Java's static valueOf; for example
				// "Failed" yields the Failed constant. For a name that matches no constant, Java's
				// valueOf throws IllegalArgumentException.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/IdentityManager$AuthState;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Api.Identity.IdentityManager.AuthState __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the name string on every path, including when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// ID cache for the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.AuthState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/api/identity/IdentityManager$AuthState;", "")]
			public static unsafe global::Com.Solletix.Api.Identity.IdentityManager.AuthState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/identity/IdentityManager$AuthState;");
				// JNIEnv.GetArray converts the returned Java array into a managed AuthState array,
				// keeping Java's declaration order.
				return (global::Com.Solletix.Api.Identity.IdentityManager.AuthState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Identity.IdentityManager.AuthState));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']"
		[global::Android.Runtime.Register ("com/solletix/api/identity/IdentityManager$IdentityAuthenticateStage", DoNotGenerateAcw=true)]
		public sealed class IdentityAuthenticateStage : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID for Authenticated in the stage enum. It is a separate field from
			/// AuthState.Authenticated even though the names match, because it lives on another
			/// class.
			/// </summary>
			static IntPtr Authenticated_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='Authenticated']"
			[Register ("Authenticated")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage Authenticated {
				get {
					if (Authenticated_jfieldId == IntPtr.Zero)
						Authenticated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Authenticated", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					// Wraps the constant read from the static field. The local reference returned
					// by GetStaticObjectField is handed to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, Authenticated_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Complete, resolved on first read.
			/// </summary>
			static IntPtr Complete_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='Complete']"
			[Register ("Complete")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage Complete {
				get {
					if (Complete_jfieldId == IntPtr.Zero)
						Complete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Complete", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, Complete_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Created, resolved on first read.
			/// </summary>
			static IntPtr Created_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='Created']"
			[Register ("Created")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage Created {
				get {
					if (Created_jfieldId == IntPtr.Zero)
						Created_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Created", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, Created_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Failed in the stage enum. It is a different field from
			/// AuthState.Failed.
			/// </summary>
			static IntPtr Failed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='Failed']"
			[Register ("Failed")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage Failed {
				get {
					if (Failed_jfieldId == IntPtr.Zero)
						Failed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Failed", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, Failed_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for SessionLoggedIn, resolved on first read.
			/// </summary>
			static IntPtr SessionLoggedIn_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='SessionLoggedIn']"
			[Register ("SessionLoggedIn")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage SessionLoggedIn {
				get {
					if (SessionLoggedIn_jfieldId == IntPtr.Zero)
						SessionLoggedIn_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SessionLoggedIn", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, SessionLoggedIn_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for SessionLoggedOut, resolved on first read.
			/// </summary>
			static IntPtr SessionLoggedOut_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='SessionLoggedOut']"
			[Register ("SessionLoggedOut")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage SessionLoggedOut {
				get {
					if (SessionLoggedOut_jfieldId == IntPtr.Zero)
						SessionLoggedOut_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SessionLoggedOut", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, SessionLoggedOut_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Starting, resolved on first read.
			/// </summary>
			static IntPtr Starting_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='Starting']"
			[Register ("Starting")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage Starting {
				get {
					if (Starting_jfieldId == IntPtr.Zero)
						Starting_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Starting", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, Starting_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for Unknown in the stage enum.
			/// </summary>
			static IntPtr Unknown_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/field[@name='Unknown']"
			[Register ("Unknown")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage Unknown {
				get {
					if (Unknown_jfieldId == IntPtr.Zero)
						Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the stage enum. It hides the base member so the lookups in this
			/// nested class target IdentityAuthenticateStage.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/identity/IdentityManager$IdentityAuthenticateStage", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IdentityAuthenticateStage); }
			}

			/// <summary>
			/// Internal constructor, used only when the runtime wraps a Java constant of this enum.
			/// </summary>
			internal IdentityAuthenticateStage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;", "")]
			public static unsafe global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage ValueOf (string p0)
			{
				// Looks up a stage by name, for example "Starting" for the Starting constant. An
				// unknown name makes Java's valueOf throw.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the name string after valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.IdentityAuthenticateStage']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;", "")]
			public static unsafe global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;");
				// Returns all stage constants as a managed array, in Java's declaration order.
				return (global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.WebAuthResponseType']"
		[global::Android.Runtime.Register ("com/solletix/api/identity/IdentityManager$WebAuthResponseType", DoNotGenerateAcw=true)]
		public sealed class WebAuthResponseType : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID for the AccessToken constant.
			/// </summary>
			static IntPtr AccessToken_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.WebAuthResponseType']/field[@name='AccessToken']"
			[Register ("AccessToken")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType AccessToken {
				get {
					if (AccessToken_jfieldId == IntPtr.Zero)
						AccessToken_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AccessToken", "Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;");
					// Wraps the AccessToken constant read from Java. It is one of the values the
					// two-argument StartWebAuthorization accepts.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType> (JNIEnv.GetStaticObjectField (class_ref, AccessToken_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AuthCode constant.
			/// </summary>
			static IntPtr AuthCode_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.WebAuthResponseType']/field[@name='AuthCode']"
			[Register ("AuthCode")]
			public static global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType AuthCode {
				get {
					if (AuthCode_jfieldId == IntPtr.Zero)
						AuthCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AuthCode", "Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType> (JNIEnv.GetStaticObjectField (class_ref, AuthCode_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the response-type enum, hiding the base member like the other
			/// nested enums do.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/identity/IdentityManager$WebAuthResponseType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WebAuthResponseType); }
			}

			/// <summary>
			/// Internal constructor; instances come only from wrapping Java constants.
			/// </summary>
			internal WebAuthResponseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.WebAuthResponseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;", "")]
			public static unsafe global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType ValueOf (string p0)
			{
				// Looks up a response type by name, for example "AuthCode" for the AuthCode
				// constant. An unknown name makes Java's valueOf throw.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the name string on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='IdentityManager.WebAuthResponseType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;", "")]
			public static unsafe global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/identity/IdentityManager$WebAuthResponseType;");
				// Returns the response-type constants as a managed array in Java's declaration
				// order.
				return (global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Identity.IdentityManager.WebAuthResponseType));
			}

		}
	}
}
