/*
 * Exposes a Java token-response class and its nested builder to C# through JNI. Managed code can
 * read and write the Java object's fields, call its JSON serialize and deserialize methods, and
 * assemble instances step by step. Each member resolves its Java class, method or field ID on
 * first use and caches it in a static field. It then marshals arguments into JNI local references,
 * makes the call, and frees the references it created, while results come back as managed wrappers
 * or strings that take over the returned reference. For overridable members, a handler delegate
 * lets Java reach a managed subclass's override, and the instance calls pick virtual or nonvirtual
 * dispatch so an override that calls its base does not loop back into itself.
 */
using Android.Runtime;
using System;

namespace Com.Solletix.Webauth.Core.Appauth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse']"
	[global::Android.Runtime.Register("com/solletix/webauth/core/appauth/TokenResponse", DoNotGenerateAcw=true)]
	public partial class TokenResponse : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on the first access to class_ref
		/// and reuses afterwards. The new modifier hides the inherited member of the same name, so
		/// this type resolves its own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/TokenResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of nonvirtual calls when the runtime type is a managed
		/// subclass. It is always this type's own class, never a subclass's Java counterpart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in the instance members. Equality means the object is a plain
		/// wrapper, so ordinary virtual dispatch can be used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TokenResponse); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer tells the
		/// wrapper whether it takes over the passed reference or must leave it to the caller.
		/// </summary>
		protected TokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate for getScopeSet, created once by GetGetScopeSetHandler and then
		/// reused, so the same instance is handed to JNI on every registration.
		/// </summary>
		static Delegate cb_getScopeSet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ScopeSet getter. The runtime calls it when it
		/// registers native methods for a managed subclass that overrides ScopeSet, so Java calls
		/// to getScopeSet reach the override.
		/// </summary>
		static Delegate GetGetScopeSetHandler ()
		{
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		/// <summary>
		/// Entry point Java invokes for getScopeSet on such a subclass. The receiver is looked up
		/// with DoNotTransfer because the reference belongs to the JNI caller. The managed ScopeSet
		/// result is turned into a new local reference, which becomes the Java method's return
		/// value.
		/// </summary>
		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.TokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getScopeSet, zero until the first read of ScopeSet resolves it against
		/// class_ref.
		/// </summary>
		static IntPtr id_getScopeSet;
		/// <summary>
		/// Presents the Java set of scope strings as an ICollection&lt;string&gt;. Each read makes
		/// a fresh call into Java and builds a new wrapper.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> ScopeSet {
			[global::Android.Runtime.Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");
				try {

					// For an exact TokenResponse the call dispatches virtually. For a managed
					// subclass, say MyResponse, GetType() differs, so the method is called
					// nonvirtually on this class. Otherwise an override that calls base.ScopeSet
					// would be routed by Java back to the override and recurse. The nonvirtual
					// branch looks the method ID up on every call rather than using the cached
					// one.
					if (GetType () == ThresholdType)
						return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
					else
						return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static jsonDeserialize(String), resolved with GetStaticMethodID because
		/// the method has no receiver.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse JsonDeserialize (string jsonStr)
		{
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse;");
			// Copies jsonStr into a new Java string. Its local reference is released in the
			// finally block even when the Java call throws, so repeated calls do not pile up
			// references in the JNI local reference table.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				// One JValue slot per Java parameter, allocated on the stack, so nothing on the
				// heap has to be pinned or freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_jsonStr);
				// TransferLocalRef hands the returned reference to the new TokenResponse wrapper,
				// which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/TokenResponse;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/TokenResponse;");
			// Unlike the String overload, the JSONObject is already a Java object. Its existing
			// handle is passed directly, so there is no local reference to free, and the caller
			// keeps ownership of json.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (json);
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for jsonSerialize, created and cached the same way as cb_getScopeSet.
		/// </summary>
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on JsonSerialize, so a managed override is registered as
		/// the Java method's implementation.
		/// </summary>
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Runs the managed JsonSerialize, which may be a subclass override, and returns its
		/// JSONObject to Java as a new local reference.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.TokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for jsonSerialize, resolved on the first call to JsonSerialize.
		/// </summary>
		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse']/method[@name='jsonSerialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			try {

				// Same virtual-versus-nonvirtual choice as ScopeSet, so a managed override can
				// call base.JsonSerialize() without recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for jsonSerializeString when a managed subclass overrides
		/// JsonSerializeString.
		/// </summary>
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.TokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result is copied into a new Java string whose local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for jsonSerializeString, resolved on the first call.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			try {

				// The returned Java string is copied into a .NET string, and TransferLocalRef
				// releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java constant TOKEN_TYPE_BEARER by name. Because this is a C# const, its value
		/// is copied into any assembly that uses it at build time.
		/// </summary>
		[Register ("TOKEN_TYPE_BEARER")]
		public const string TokenTypeBearer = (string) "bearer";

		/// <summary>
		/// Field ID of the Java accessToken field, shared by the getter and setter; whichever runs
		/// first resolves it.
		/// </summary>
		static IntPtr accessToken_jfieldId;
		/// <summary>
		/// The property reads and writes the Java field directly through JNI field access, not
		/// through a Java method.
		/// </summary>
		[Register ("accessToken")]
		public string AccessToken {
			get {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, accessToken_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				// The setter builds a temporary Java string, stores it in the field, and then
				// deletes the local reference. The field holds its own reference, so the stored
				// value survives the deletion.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, accessToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for accessTokenExpirationTime. The field is typed as the boxed java.lang.Long,
		/// so it is an object reference and can be null.
		/// </summary>
		static IntPtr accessTokenExpirationTime_jfieldId;
		[Register ("accessTokenExpirationTime")]
		public global::Java.Lang.Long AccessTokenExpirationTime {
			get {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				// Wraps the Long object read from the field; the wrapper owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.GetObjectField (Handle, accessTokenExpirationTime_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				// ToLocalJniHandle yields a new local reference to the Long's Java object, which
				// is deleted once SetField has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, accessTokenExpirationTime_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for additionalParameters, exposed as a non-generic IDictionary over the Java
		/// map.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;
		[Register ("additionalParameters")]
		public System.Collections.IDictionary AdditionalParameters {
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Wraps the Java map read from the field in a JavaDictionary that takes over the
				// local reference.
				return JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Converts the managed dictionary into a Java map local reference before storing
				// it. The reference is released after SetField.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for idToken. Its getter and setter follow the same pattern as accessToken.
		/// </summary>
		static IntPtr idToken_jfieldId;
		[Register ("idToken")]
		public string IdToken {
			get {
				if (idToken_jfieldId == IntPtr.Zero)
					idToken_jfieldId = JNIEnv.GetFieldID (class_ref, "idToken", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, idToken_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idToken_jfieldId == IntPtr.Zero)
					idToken_jfieldId = JNIEnv.GetFieldID (class_ref, "idToken", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, idToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for refreshToken, accessed the same way as accessToken.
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
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, refreshToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the request field, which holds a TokenRequest object rather than a string.
		/// </summary>
		static IntPtr request_jfieldId;
		[Register ("request")]
		public global::Com.Solletix.Webauth.Core.Appauth.TokenRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/solletix/webauth/core/appauth/TokenRequest;");
				// Wraps the stored Java TokenRequest; TransferLocalRef gives the local reference
				// to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest> (JNIEnv.GetObjectField (Handle, request_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/solletix/webauth/core/appauth/TokenRequest;");
				// The TokenRequest's handle is duplicated into a local reference for SetField and
				// released afterwards. The managed value keeps its own handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for scope, the single-string form. ScopeSet reads scopes through the Java
		/// getScopeSet method instead.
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
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, scope_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for tokenType, read and written like accessToken; TokenTypeBearer holds one
		/// string it can be compared with.
		/// </summary>
		static IntPtr tokenType_jfieldId;
		[Register ("tokenType")]
		public string TokenType {
			get {
				if (tokenType_jfieldId == IntPtr.Zero)
					tokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenType", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, tokenType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenType_jfieldId == IntPtr.Zero)
					tokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']"
		[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/TokenResponse$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class reference and threshold members, resolved against the
			/// nested Java class TokenResponse$Builder and separate from the outer type's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/TokenResponse$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TokenResponse.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the object each setter returns. It is
			/// internal, so outside code creates builders through the public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor that takes a TokenRequest.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_webauth_core_appauth_TokenRequest_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/constructor[@name='TokenResponse.Builder' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.TokenRequest']]"
			[Register (".ctor", "(Lcom/solletix/webauth/core/appauth/TokenRequest;)V", "")]
			public unsafe Builder (global::Com.Solletix.Webauth.Core.Appauth.TokenRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes a zero handle. If a handle is nonetheless present here, the
				// managed peer is being attached to a Java object that already exists, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (request);
					if (GetType () != typeof (TokenResponse.Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/webauth/core/appauth/TokenRequest;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/webauth/core/appauth/TokenRequest;)V", __args);
						return;
					}

					// The constructor ID is resolved on first use, like the method IDs.
					if (id_ctor_Lcom_solletix_webauth_core_appauth_TokenRequest_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_webauth_core_appauth_TokenRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/webauth/core/appauth/TokenRequest;)V");
					// Creation happens in two steps. StartCreateInstance allocates the Java
					// object, and SetHandle binds it to this wrapper and takes over the local
					// reference. FinishCreateInstance then runs the Java constructor with the
					// request argument.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_TokenRequest_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_TokenRequest_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID of build.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/webauth/core/appauth/TokenResponse;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/webauth/core/appauth/TokenResponse;");
				try {
					// Returns a wrapper around the TokenResponse that the Java builder produces
					// from the values set so far.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID of fromResponseJson.
			/// </summary>
			static IntPtr id_fromResponseJson_Lorg_json_JSONObject_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='fromResponseJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("fromResponseJson", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder FromResponseJson (global::Org.Json.JSONObject json)
			{
				if (id_fromResponseJson_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_fromResponseJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "fromResponseJson", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The JSONObject's handle is passed as is. The builder Java returns is
					// wrapped, which lets calls be chained.
					__args [0] = new JValue (json);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fromResponseJson_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_fromResponseJsonString_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='fromResponseJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromResponseJsonString", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder FromResponseJsonString (string jsonStr)
			{
				if (id_fromResponseJsonString_Ljava_lang_String_ == IntPtr.Zero)
					id_fromResponseJsonString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromResponseJsonString", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				// The JSON text is copied into a Java string for the call, and its local reference
				// is deleted in finally.
				IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_jsonStr);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fromResponseJsonString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonStr);
				}
			}

			/// <summary>
			/// The string setters below share this shape: copy the argument into a Java string,
			/// call the setter, wrap the returned builder, and delete the temporary string.
			/// </summary>
			static IntPtr id_setAccessToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccessToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetAccessToken (string accessToken)
			{
				if (id_setAccessToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				IntPtr native_accessToken = JNIEnv.NewString (accessToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_accessToken);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAccessToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_accessToken);
				}
			}

			/// <summary>
			/// Takes a java.lang.Long rather than a C# long, so the boxed object's handle is passed
			/// without creating a temporary reference.
			/// </summary>
			static IntPtr id_setAccessTokenExpirationTime_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAccessTokenExpirationTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetAccessTokenExpirationTime (global::Java.Lang.Long expiresAt)
			{
				if (id_setAccessTokenExpirationTime_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAccessTokenExpirationTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (expiresAt);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAccessTokenExpirationTime_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same marshaling as SetAccessTokenExpirationTime, applied to the expiresIn argument.
			/// </summary>
			static IntPtr id_setAccessTokenExpiresIn_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAccessTokenExpiresIn' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetAccessTokenExpiresIn (global::Java.Lang.Long expiresIn)
			{
				if (id_setAccessTokenExpiresIn_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAccessTokenExpiresIn_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (expiresIn);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAccessTokenExpiresIn_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Takes a generic string dictionary, unlike the non-generic AdditionalParameters
			/// property.
			/// </summary>
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				// Converts the dictionary into a Java map local reference, which is released in
				// finally after the call.
				IntPtr native_additionalParameters = JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			/// <summary>
			/// Same shape as SetAccessToken, for the idToken value.
			/// </summary>
			static IntPtr id_setIdToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setIdToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIdToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetIdToken (string idToken)
			{
				if (id_setIdToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setIdToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIdToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				IntPtr native_idToken = JNIEnv.NewString (idToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_idToken);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setIdToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_idToken);
				}
			}

			/// <summary>
			/// Same shape as SetAccessToken, for the refreshToken value.
			/// </summary>
			static IntPtr id_setRefreshToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setRefreshToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRefreshToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetRefreshToken (string refreshToken)
			{
				if (id_setRefreshToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRefreshToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRefreshToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_refreshToken);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRefreshToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_refreshToken);
				}
			}

			/// <summary>
			/// Sets the TokenRequest after construction. The argument's existing handle is passed
			/// directly, with nothing to free.
			/// </summary>
			static IntPtr id_setRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setRequest' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.TokenRequest']]"
			[Register ("setRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetRequest (global::Com.Solletix.Webauth.Core.Appauth.TokenRequest request)
			{
				if (id_setRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_ == IntPtr.Zero)
					id_setRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_ = JNIEnv.GetMethodID (class_ref, "setRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (request);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Takes the scopes as one string, alongside the two SetScopes overloads.
			/// </summary>
			static IntPtr id_setScope_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScope", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetScope (string scope)
			{
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scope);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			/// <summary>
			/// Accepts any Java Iterable. Its handle is passed directly, so nothing is converted or
			/// freed here.
			/// </summary>
			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;java.lang.String&gt;']]"
			[Register ("setScopes", "(Ljava/lang/Iterable;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetScopes (global::Java.Lang.IIterable scopes)
			{
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (scopes);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScopes_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The params overload lets callers write SetScopes(a, b) with loose strings.
			/// </summary>
			static IntPtr id_setScopes_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
			[Register ("setScopes", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				// NewArray copies the managed strings into a new Java String[] held as a local
				// reference.
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scopes);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScopes_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, CopyArray writes the Java array's elements back into scopes,
					// so any change Java made is visible to the caller. The local reference is
					// then deleted. When scopes is null, both steps are skipped.
					if (scopes != null) {
						JNIEnv.CopyArray (native_scopes, scopes);
						JNIEnv.DeleteLocalRef (native_scopes);
					}
				}
			}

			/// <summary>
			/// Same shape as SetAccessToken, for the tokenType value.
			/// </summary>
			static IntPtr id_setTokenType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='TokenResponse.Builder']/method[@name='setTokenType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenType", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder SetTokenType (string tokenType)
			{
				if (id_setTokenType_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenType", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/TokenResponse$Builder;");
				IntPtr native_tokenType = JNIEnv.NewString (tokenType);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tokenType);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTokenType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenType);
				}
			}
		}
	}
}
