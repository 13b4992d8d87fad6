/*
 * Exposes a Java token-request object and its nested builder to C# through JNI, with every value
 * kept in the Java object. Each property or method finds its JNI field or method ID the first time
 * it is used and caches it in a static field. Each call then passes the wrapper's Handle to the
 * Java side and wraps the returned reference in a managed object, releasing temporary local
 * references in finally blocks. Instances are made by the Builder's Build call or by the static
 * JsonDeserialize overloads. The static n_ callbacks let Java reach C# overrides of the virtual
 * members.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;
using Java.Lang;
using Org.Json;
using Android.Net;

namespace Com.Solletix.Webauth.Core.Appauth
{
	/// <summary>
	/// Managed peer of the Java TokenRequest class. It holds no state of its own; every property
	/// reads or writes the Java instance behind Handle, so two wrappers of one Java object see the
	/// same values.
	/// </summary>
	[Register ("com/solletix/webauth/core/appauth/TokenRequest", DoNotGenerateAcw=true)]
	public class TokenRequest : Java.Lang.Object {

		/// <summary>
		/// Grant-type value for a client-credentials request. As a C# const it is copied into
		/// calling assemblies when they compile, not read from the Java static field named in
		/// Register.
		/// </summary>
		[Register ("GRANT_TYPE_CLIENT_CREDENTIALS")]
		public const string GrantTypeClientCredentials = "client_credentials";

		/// <summary>
		/// Grant-type value for a password request. Like the other constants, it is a compile-time
		/// copy and is not read from the Java static field.
		/// </summary>
		[Register ("GRANT_TYPE_PASSWORD")]
		public const string GrantTypePassword = "password";

		/// <summary>
		/// Key string for the client id parameter. It is a compile-time constant, like the
		/// grant-type values above.
		/// </summary>
		[Register ("PARAM_CLIENT_ID")]
		public const string ParamClientId = "client_id";

		/// <summary>
		/// Cached JNI field ID, shared by the getter and the setter. It stays zero until either
		/// accessor runs for the first time.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;

		/// <summary>
		/// Maps straight to the Java field of type java.util.Map. Unlike RequestParameters, it
		/// comes back as a non-generic IDictionary.
		/// </summary>
		[Register ("additionalParameters")]
		public System.Collections.IDictionary AdditionalParameters {
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// TransferLocalRef hands the local reference from GetObjectField to the new
				// dictionary wrapper, so it is not deleted here.
				return Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// The map is converted to a local reference that exists only for this call. After
				// SetField, the Java field holds its own reference, which lets the finally block
				// delete the local one without affecting the stored value.
				IntPtr local_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, local_value);
				} finally {
					// Deleting in finally keeps the JNI local reference table from growing, even
					// when SetField throws.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for authorizationCode. It is filled on the first get or set.
		/// </summary>
		static IntPtr authorizationCode_jfieldId;

		[Register ("authorizationCode")]
		public string AuthorizationCode {
			get {
				if (authorizationCode_jfieldId == IntPtr.Zero)
					authorizationCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				// GetString builds a .NET string from the Java string and takes over the local
				// reference from GetObjectField.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, authorizationCode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authorizationCode_jfieldId == IntPtr.Zero)
					authorizationCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				// NewString makes a Java string copy of the managed value. The setter deletes that
				// copy's local reference after storing it.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, authorizationCode_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for clientId. It uses the same lazy lookup as the other fields.
		/// </summary>
		static IntPtr clientId_jfieldId;

		[Register ("clientId")]
		public string ClientId {
			get {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, clientId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientId_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for codeVerifier.
		/// </summary>
		static IntPtr codeVerifier_jfieldId;

		[Register ("codeVerifier")]
		public string CodeVerifier {
			get {
				if (codeVerifier_jfieldId == IntPtr.Zero)
					codeVerifier_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, codeVerifier_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (codeVerifier_jfieldId == IntPtr.Zero)
					codeVerifier_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, codeVerifier_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for configuration. Its JNI type signature names the
		/// AuthorizationServiceConfiguration class.
		/// </summary>
		static IntPtr configuration_jfieldId;

		[Register ("configuration")]
		public AuthorizationServiceConfiguration Configuration {
			get {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;");
				// GetObject returns a managed wrapper typed as AuthorizationServiceConfiguration
				// for the Java reference stored in the field.
				return Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration> (JNIEnv.GetObjectField (Handle, configuration_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;");
				// For a Java-backed object, ToLocalJniHandle yields a fresh local reference to the
				// same Java instance. That reference is what the finally block deletes.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, configuration_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for grantType. The constants above hold the values this field can be
		/// compared with.
		/// </summary>
		static IntPtr grantType_jfieldId;

		[Register ("grantType")]
		public string GrantType {
			get {
				if (grantType_jfieldId == IntPtr.Zero)
					grantType_jfieldId = JNIEnv.GetFieldID (class_ref, "grantType", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, grantType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (grantType_jfieldId == IntPtr.Zero)
					grantType_jfieldId = JNIEnv.GetFieldID (class_ref, "grantType", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, grantType_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for redirectUri, which is stored as an android.net.Uri.
		/// </summary>
		static IntPtr redirectUri_jfieldId;

		[Register ("redirectUri")]
		public Android.Net.Uri RedirectUri {
			get {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				return Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.GetObjectField (Handle, redirectUri_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, redirectUri_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for refreshToken.
		/// </summary>
		static IntPtr refreshToken_jfieldId;

		[Register ("refreshToken")]
		public string RefreshToken {
			get {
				if (refreshToken_jfieldId == IntPtr.Zero)
					refreshToken_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, refreshToken_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (refreshToken_jfieldId == IntPtr.Zero)
					refreshToken_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, refreshToken_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for scope. Its value is a single string, while ScopeSet returns a set.
		/// </summary>
		static IntPtr scope_jfieldId;

		[Register ("scope")]
		public string Scope {
			get {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, scope_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, scope_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Cached global class reference for TokenRequest. FindClass fills it on first use through
		/// the ref parameter. The new modifier hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every ID lookup in the outer class resolves through this property, so the class is
		/// looked up at most once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/TokenRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the virtual members to call the Java implementation non-virtually when the
		/// runtime type is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual member to decide whether the instance is exactly
		/// TokenRequest.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (TokenRequest); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The shown code declares no public
		/// constructor, so instances come from Builder.Build or JsonDeserialize.
		/// </summary>
		protected TokenRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate Java calls when a C# subclass overrides RequestParameters. It is
		/// created once and then reused.
		/// </summary>
		static Delegate cb_getRequestParameters;

		/// <summary>
		/// Named as the third Register argument on the getter below. The runtime calls it when it
		/// registers native methods for a C# subclass.
		/// </summary>
		static Delegate GetGetRequestParametersHandler ()
		{
			if (cb_getRequestParameters == null)
				cb_getRequestParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestParameters);
			return cb_getRequestParameters;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the caller owns native__this. The
		/// managed dictionary is turned into a local reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetRequestParameters (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestParameters);
		}

		static IntPtr id_getRequestParameters;
		/// <summary>
		/// Returns the map that Java builds from the request's fields, converted to a generic
		/// string dictionary.
		/// </summary>
		public virtual System.Collections.Generic.IDictionary<string, string> RequestParameters {
			[Register ("getRequestParameters", "()Ljava/util/Map;", "GetGetRequestParametersHandler")]
			get {
				if (id_getRequestParameters == IntPtr.Zero)
					id_getRequestParameters = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "()Ljava/util/Map;");

				// Suppose a subclass overrides this property and calls base. GetType() then
				// differs from ThresholdType, so the non-virtual call runs Java's own
				// getRequestParameters. A virtual call would dispatch back into the override and
				// recurse.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestParameters), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestParameters", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for ScopeSet overrides. It works the same way as
		/// cb_getRequestParameters.
		/// </summary>
		static Delegate cb_getScopeSet;

		static Delegate GetGetScopeSetHandler ()
		{
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		/// <summary>
		/// Java-to-C# bridge for getScopeSet. The managed collection is converted to a Java set
		/// reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaSet<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScopeSet);
		}

		static IntPtr id_getScopeSet;
		/// <summary>
		/// Returns the Java set of scopes as a string collection. It is a set view distinct from
		/// the single Scope string field.
		/// </summary>
		public virtual System.Collections.Generic.ICollection<string> ScopeSet {
			[Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");

				// Same dispatch choice as RequestParameters: a virtual call for the exact type,
				// and a non-virtual call on ThresholdClass for subclasses, so an override is not
				// re-entered.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		/// <summary>
		/// Static factory that parses a JSON string on the Java side and wraps the resulting
		/// TokenRequest. Any parse failure is raised by the Java method.
		/// </summary>
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest;", "")]
		public static unsafe Com.Solletix.Webauth.Core.Appauth.TokenRequest JsonDeserialize (string json)
		{
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest;");
			// The Java copy of the input string is a local reference, so it is released in the
			// finally block whether or not the call throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				// Arguments are passed as a stack-allocated JValue array with one slot per Java
				// parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_json);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args);
				return Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.TokenRequest> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}


		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		/// <summary>
		/// Overload that takes an already-parsed JSONObject. The JValue carries the wrapper's
		/// existing handle, so no local reference is created and none needs deleting.
		/// </summary>
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/TokenRequest;", "")]
		public static unsafe Com.Solletix.Webauth.Core.Appauth.TokenRequest JsonDeserialize (Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/TokenRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (json);
			var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args);
			return Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.TokenRequest> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for overrides of JsonSerialize.
		/// </summary>
		static Delegate cb_jsonSerialize;

		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Java-to-C# bridge for jsonSerialize. It converts the managed JSONObject back to a local
		/// JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle( Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).JsonSerialize ());
		}

		/// <summary>
		/// Method ID cache for jsonSerialize, used by JsonSerialize below.
		/// </summary>
		static IntPtr id_jsonSerialize;
		static Delegate cb_jsonSerializeString;

		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Bridge for jsonSerializeString. The managed result is copied into a new Java string that
		/// is returned to the caller.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).JsonSerializeString ());
		}

		static IntPtr id_jsonSerializeString;
		/// <summary>
		/// Produces a JSONObject of the request from the Java side, using the same exact-type
		/// versus subclass dispatch as the properties.
		/// </summary>
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");

			// The returned local reference is handed to the JSONObject wrapper through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// String form of the serialized request. The cached ID comes from id_jsonSerializeString,
		/// which is declared above the JsonSerialize method.
		/// </summary>
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");

			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Managed peer of the nested Java builder. The constructor creates the Java builder, each
		/// Set call forwards one value and returns a Builder wrapper for chaining, and Build asks
		/// Java for the finished TokenRequest.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/TokenRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object {


			/// <summary>
			/// The Builder's own class reference cache. It hides the outer TokenRequest member, so
			/// class_ref inside Builder resolves to the builder class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/TokenRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Only this class's own type checks use these threshold values. Because Builder is
			/// sealed, its methods call Java directly without a subclass branch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps a Java builder that already exists, for example one returned by a Set call.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_;
			/// <summary>
			/// The base constructor runs with a zero handle, and the Java builder is created here
			/// from the configuration and client id.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration configuration, string clientId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the object is already bound to a Java instance, so
				// creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The client id is converted to a local Java string that both creation paths below
				// use.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					const string __id = "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V";
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (configuration);
					__args [1] = new JValue (native_clientId);
					// Runtime type differs from Builder: the instance is created by type and
					// signature, so the Java class matching that runtime type is instantiated.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// Exact Builder path: the constructor ID is cached and the Java builder class
					// is instantiated directly.
					if (id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_, __args);
				} finally {
					// Only the client id string needs releasing. The configuration was passed as
					// its wrapper's existing handle.
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			static IntPtr id_build;
			/// <summary>
			/// Calls the Java build method and wraps the TokenRequest it returns. This C# code
			/// checks none of the values set on the builder.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/solletix/webauth/core/appauth/TokenRequest;", "")]
			public global::Com.Solletix.Webauth.Core.Appauth.TokenRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/webauth/core/appauth/TokenRequest;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			/// <summary>
			/// Each Set method returns a Builder wrapper for the reference Java returns, which
			/// allows calls to be chained.
			/// </summary>
			[global::Android.Runtime.Register ("setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				// The dictionary is converted to a Java map that exists only for this call, so its
				// local reference is deleted once Java has returned.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			static IntPtr id_setAuthorizationCode_Ljava_lang_String_;
			/// <summary>
			/// String setter pattern: create a Java string, pass it, wrap the returned builder,
			/// then delete the local string reference in finally.
			/// </summary>
			[global::Android.Runtime.Register ("setAuthorizationCode", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetAuthorizationCode (string authorizationCode)
			{
				if (id_setAuthorizationCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAuthorizationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationCode", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_authorizationCode = JNIEnv.NewString (authorizationCode);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_authorizationCode);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAuthorizationCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_authorizationCode);
				}
			}

			static IntPtr id_setClientId_Ljava_lang_String_;
			/// <summary>
			/// Overrides the client id given to the constructor with a new value.
			/// </summary>
			[global::Android.Runtime.Register ("setClientId", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetClientId (string clientId)
			{
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_clientId);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setClientId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			static IntPtr id_setCodeVerifier_Ljava_lang_String_;
			/// <summary>
			/// Same local-string lifecycle as the other string setters.
			/// </summary>
			[global::Android.Runtime.Register ("setCodeVerifier", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetCodeVerifier (string codeVerifier)
			{
				if (id_setCodeVerifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeVerifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeVerifier", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_codeVerifier);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCodeVerifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_codeVerifier);
				}
			}

			static IntPtr id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_;
			/// <summary>
			/// The configuration wrapper's handle is passed directly, so there is no local
			/// reference to clean up.
			/// </summary>
			[global::Android.Runtime.Register ("setConfiguration", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetConfiguration (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration configuration)
			{
				if (id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
					id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "setConfiguration", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (configuration);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			static IntPtr id_setGrantType_Ljava_lang_String_;
			/// <summary>
			/// The constants GrantTypeClientCredentials and GrantTypePassword are values that can
			/// be passed here.
			/// </summary>
			[global::Android.Runtime.Register ("setGrantType", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetGrantType (string grantType)
			{
				if (id_setGrantType_Ljava_lang_String_ == IntPtr.Zero)
					id_setGrantType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGrantType", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_grantType = JNIEnv.NewString (grantType);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_grantType);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGrantType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_grantType);
				}
			}

			static IntPtr id_setRedirectUri_Landroid_net_Uri_;
			/// <summary>
			/// The Uri's existing handle goes straight into the argument slot, so there is no try
			/// or finally here.
			/// </summary>
			[global::Android.Runtime.Register ("setRedirectUri", "(Landroid/net/Uri;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetRedirectUri (global::Android.Net.Uri redirectUri)
			{
				if (id_setRedirectUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRedirectUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRedirectUri", "(Landroid/net/Uri;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (redirectUri);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRedirectUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			static IntPtr id_setRefreshToken_Ljava_lang_String_;
			/// <summary>
			/// The refresh token is copied into a local Java string, and that reference is released
			/// after the call.
			/// </summary>
			[global::Android.Runtime.Register ("setRefreshToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetRefreshToken (string refreshToken)
			{
				if (id_setRefreshToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRefreshToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRefreshToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_refreshToken);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRefreshToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_refreshToken);
				}
			}

			static IntPtr id_setScope_Ljava_lang_String_;
			/// <summary>
			/// Sets the scope as a single string. The SetScopes overloads below take separate scope
			/// values instead.
			/// </summary>
			[global::Android.Runtime.Register ("setScope", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetScope (string scope)
			{
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scope);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			/// <summary>
			/// Takes a Java Iterable of scopes and passes its existing handle unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("setScopes", "(Ljava/lang/Iterable;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetScopes (global::Java.Lang.IIterable scopes)
			{
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (scopes);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScopes_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			static IntPtr id_setScopes_arrayLjava_lang_String_;
			/// <summary>
			/// Takes scopes as a C# params array. NewArray copies it into a local Java string array
			/// before the call.
			/// </summary>
			[global::Android.Runtime.Register ("setScopes", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenRequest$Builder;");
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scopes);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScopes_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// After the call, any elements Java changed are copied back into the managed
					// array, and the Java array is then released. Both steps are skipped when
					// scopes is null.
					if (scopes != null) {
						JNIEnv.CopyArray (native_scopes, scopes);
						JNIEnv.DeleteLocalRef (native_scopes);
					}
				}
			}

		}
	}
}
