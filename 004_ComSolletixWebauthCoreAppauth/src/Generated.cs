/*
 * Exposes a Java registration-response class, its nested builder and its nested exception to C#
 * through JNI, and silences warning 1591 about public members without XML documentation. Each
 * property reads or writes a Java field through a field ID that is looked up on first use and kept
 * in a static. Each method calls Java through a cached method ID and wraps any returned reference
 * as a managed peer that takes over the local reference. Managed strings and dictionaries become
 * JNI local references, which are released in finally blocks after the call. Virtual members
 * choose a virtual or nonvirtual Java call depending on whether the runtime type is a managed
 * subclass, and their handler methods route Java calls back into managed overrides.
 */
#pragma warning disable 1591

namespace Com.Solletix.Webauth.Core.Appauth {

	using System;
	using System.Collections.Generic;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/RegistrationResponse", DoNotGenerateAcw=true)]
	public class RegistrationResponse : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public global::System.Collections.IDictionary AdditionalParameters {
			get {
				// The ID is zero only until the first get or set. Both accessors share this cache,
				// so whichever runs first does the lookup by field name and JNI type signature,
				// and later calls on any instance reuse the result.
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the dictionary
				// wrapper, which becomes responsible for releasing it. The getter therefore frees
				// nothing itself, and the Java Map comes back as a non-generic IDictionary.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// ToLocalJniHandle yields a local reference that this setter owns. SetField stores
				// the object in the Java field, and the field holds its own reference, so the
				// local one can be dropped right after.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					// This runs even when SetField throws, so failed assignments do not leave
					// local references behind in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The cache is static because a JNI field ID belongs to the class, not to an instance, so
		/// one lookup serves every RegistrationResponse.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='clientId']"
		[Register ("clientId")]
		public string ClientId {
			get {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientId_jfieldId);
				// GetString converts the Java string into a managed string, and with
				// TransferLocalRef it also releases the local reference that GetObjectField
				// returned.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference owned by this setter. It
				// has to exist as a Java object before SetField can store it, and it is freed in
				// the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// This field-ID cache is shared by the ClientId getter and setter, like the other
		/// per-field caches in this class.
		/// </summary>
		static IntPtr clientId_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='clientIdIssuedAt']"
		[Register ("clientIdIssuedAt")]
		public global::Java.Lang.Long ClientIdIssuedAt {
			get {
				if (clientIdIssuedAt_jfieldId == IntPtr.Zero)
					clientIdIssuedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientIdIssuedAt", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientIdIssuedAt_jfieldId);
				// The Java field is a boxed java.lang.Long, so the property uses the Java wrapper
				// type. That lets a Java null come through, which a primitive long could not
				// represent.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientIdIssuedAt_jfieldId == IntPtr.Zero)
					clientIdIssuedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientIdIssuedAt", "Ljava/lang/Long;");
				// ToLocalJniHandle makes a new local reference to the Long peer's Java object,
				// separate from the peer's own handle. Deleting it afterwards leaves value itself
				// still usable.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clientIdIssuedAt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr clientIdIssuedAt_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='clientSecret']"
		[Register ("clientSecret")]
		public string ClientSecret {
			get {
				if (clientSecret_jfieldId == IntPtr.Zero)
					clientSecret_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecret", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientSecret_jfieldId);
				// This is the same string conversion as ClientId: the local reference is converted
				// and released in the same step.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientSecret_jfieldId == IntPtr.Zero)
					clientSecret_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecret", "Ljava/lang/String;");
				// The Java string for the new secret lives only for the SetField call and is
				// released in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientSecret_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr clientSecret_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='clientSecretExpiresAt']"
		[Register ("clientSecretExpiresAt")]
		public global::Java.Lang.Long ClientSecretExpiresAt {
			get {
				if (clientSecretExpiresAt_jfieldId == IntPtr.Zero)
					clientSecretExpiresAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecretExpiresAt", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientSecretExpiresAt_jfieldId);
				// The value comes back as a Java Long peer or null, with the same ownership
				// transfer as ClientIdIssuedAt.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientSecretExpiresAt_jfieldId == IntPtr.Zero)
					clientSecretExpiresAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecretExpiresAt", "Ljava/lang/Long;");
				// A new local reference to the Long is created only for SetField and deleted in
				// the finally, whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clientSecretExpiresAt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr clientSecretExpiresAt_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='registrationAccessToken']"
		[Register ("registrationAccessToken")]
		public string RegistrationAccessToken {
			get {
				if (registrationAccessToken_jfieldId == IntPtr.Zero)
					registrationAccessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationAccessToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationAccessToken_jfieldId);
				// The Java string held in the field is converted to a managed string, and the
				// temporary local reference is released as part of the conversion.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationAccessToken_jfieldId == IntPtr.Zero)
					registrationAccessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationAccessToken", "Ljava/lang/String;");
				// The token string becomes a Java local reference that the finally block frees
				// once the field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, registrationAccessToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr registrationAccessToken_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='registrationClientUri']"
		[Register ("registrationClientUri")]
		public global::Android.Net.Uri RegistrationClientUri {
			get {
				if (registrationClientUri_jfieldId == IntPtr.Zero)
					registrationClientUri_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationClientUri", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationClientUri_jfieldId);
				// The Java Uri in the field is wrapped as an Android.Net.Uri peer, and that peer
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationClientUri_jfieldId == IntPtr.Zero)
					registrationClientUri_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationClientUri", "Landroid/net/Uri;");
				// ToLocalJniHandle produces a local reference to the Uri's Java object for the
				// duration of SetField only.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, registrationClientUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr registrationClientUri_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='request']"
		[Register ("request")]
		public global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/solletix/webauth/core/appauth/RegistrationRequest;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, request_jfieldId);
				// The field's Java RegistrationRequest is returned as its managed peer type.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/solletix/webauth/core/appauth/RegistrationRequest;");
				// The request peer is turned into a fresh local reference, which is released after
				// it is stored in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr request_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/field[@name='tokenEndpointAuthMethod']"
		[Register ("tokenEndpointAuthMethod")]
		public string TokenEndpointAuthMethod {
			get {
				if (tokenEndpointAuthMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthMethod", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenEndpointAuthMethod_jfieldId);
				// This getter follows the same read-and-release pattern as the other string
				// fields.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenEndpointAuthMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthMethod", "Ljava/lang/String;");
				// The local Java string for the auth method is freed in the finally after
				// SetField.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenEndpointAuthMethod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr tokenEndpointAuthMethod_jfieldId;

		/// <summary>
		/// This holds the class reference once FindClass resolves it. FindClass receives the field
		/// by ref, so the lookup by name only happens while the field is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new keyword hides the base class_ref, so every field and method ID in this class
		/// resolves against this Java class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/RegistrationResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// The virtual members use this as the class for nonvirtual calls when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual members compare this with GetType(). If they are equal the object is a plain
		/// wrapper; if they differ, a managed subclass is in use.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegistrationResponse); }
		}

		/// <summary>
		/// This constructor wraps an existing Java object instead of creating one, and transfer
		/// tells the new peer whether it takes over the given reference.
		/// </summary>
		protected RegistrationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This caches the delegate for the handler named in HasClientSecretExpired's Register
		/// attribute. It stays null until the handler is first requested.
		/// </summary>
		static Delegate cb_hasClientSecretExpired;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this method as the handler. It builds, at most once, a
		/// delegate around n_HasClientSecretExpired that can serve as the JNI native callback.
		/// </summary>
		static Delegate GetHasClientSecretExpiredHandler ()
		{
			if (cb_hasClientSecretExpired == null)
				cb_hasClientSecretExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasClientSecretExpired);
			return cb_hasClientSecretExpired;
		}

		/// <summary>
		/// Java enters managed code here. The method finds the managed peer for native__this and
		/// reads the virtual property, so a managed override runs. DoNotTransfer leaves the
		/// caller's reference untouched.
		/// </summary>
		static bool n_HasClientSecretExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasClientSecretExpired;
		}
#pragma warning restore 0169

		static IntPtr id_hasClientSecretExpired;
		public virtual bool HasClientSecretExpired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='hasClientSecretExpired' and count(parameter)=0]"
			[Register ("hasClientSecretExpired", "()Z", "GetHasClientSecretExpiredHandler")]
			get {
				if (id_hasClientSecretExpired == IntPtr.Zero)
					id_hasClientSecretExpired = JNIEnv.GetMethodID (class_ref, "hasClientSecretExpired", "()Z");
				// An exact RegistrationResponse makes a normal virtual call. A managed subclass
				// calls the Java implementation of RegistrationResponse nonvirtually, so a base
				// call from an override does not route back through Java into the override. That
				// branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasClientSecretExpired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasClientSecretExpired", "()Z"));
			}
		}

		/// <summary>
		/// This ID belongs to the String overload only. The JSONObject overload has a different
		/// signature and so needs its own ID.
		/// </summary>
		static IntPtr id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationRequest'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromJson", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;", "")]
		public unsafe static global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse FromJson (global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest request, string jsonStr)
		{
			if (id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;");
			// The Java string made from jsonStr is owned here and released in the finally, whether
			// the static call returns or throws.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				// Two stack slots are filled in the order of the Java signature: slot 0 holds the
				// request's Java reference and slot 1 the new string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (native_jsonStr);
				// The static call runs against class_ref because it has no receiver, and the
				// returned local reference is taken over by the new peer.
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		static IntPtr id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationRequest'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("fromJson", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;", "")]
		public unsafe static global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse FromJson (global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest request, global::Org.Json.JSONObject json)
		{
			if (id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;");
			// There is no try/finally here because both arguments are existing Java peers, so this
			// overload creates no local reference of its own to release.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (json);
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;", "")]
		public unsafe static global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse JsonDeserialize (string jsonStr)
		{
			// This is the static lookup for the one-argument String form. Its ID is separate from
			// the JSONObject form's ID.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;");
			// The JSON text exists as a Java string only for this call and is freed in the
			// finally.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_jsonStr);
				// A single argument slot carries the string, and the resulting response peer takes
				// ownership of the returned reference.
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;", "")]
		public unsafe static global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationResponse;");
			// One slot holds the JSONObject's own reference, so nothing needs releasing
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (json);
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// This caches the delegate for the jsonSerialize handler once it is built.
		/// </summary>
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// This bridges Java into managed code for jsonSerialize. ToLocalJniHandle gives Java a new
		/// local reference to the JSONObject that the managed method returned.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			// Dispatch is the same as in HasClientSecretExpired. The resulting JSONObject peer
			// takes the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This caches the delegate for the jsonSerializeString handler.
		/// </summary>
		static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a Java string local reference, which is
			// handed back to Java as the return value.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			// Either branch converts the returned Java string into a managed string and releases
			// the local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']"
		[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/RegistrationResponse$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// This hides the outer class's handle and class_ref, so Builder's IDs resolve against
			/// the nested Java class, which is named with a dollar sign.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/RegistrationResponse$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Builder compares GetType() with this type when it constructs a new Java object.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// This constructor wraps an existing Java builder. It is used when a Java method
			/// returns one, as the setters below do.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_solletix_webauth_core_appauth_RegistrationRequest_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/constructor[@name='RegistrationResponse.Builder' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationRequest']]"
			[Register (".ctor", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;)V", "")]
			public unsafe Builder (global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle at this point means the peer was already bound to a Java
				// object, so no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				// The single constructor argument is the request's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (request);
				if (GetType () != typeof (Builder)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;)V", __args);
					return;
				}

				// Java constructors are looked up under the JNI name <init> with a void return in
				// the signature.
				if (id_ctor_Lcom_solletix_webauth_core_appauth_RegistrationRequest_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_webauth_core_appauth_RegistrationRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;)V");
				// Allocation and the constructor call happen in two steps, with SetHandle between
				// them, so the managed peer is tied to the Java object before the Java constructor
				// runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_RegistrationRequest_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_RegistrationRequest_, __args);
			}

			/// <summary>
			/// This caches the method ID for build, which takes no arguments.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/webauth/core/appauth/RegistrationResponse;", "")]
			public global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/webauth/core/appauth/RegistrationResponse;");
				// The Java build result is wrapped as a new RegistrationResponse that owns the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_fromResponseJson_Lorg_json_JSONObject_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='fromResponseJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("fromResponseJson", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder FromResponseJson (global::Org.Json.JSONObject json)
			{
				if (id_fromResponseJson_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_fromResponseJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "fromResponseJson", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (json);
				// The Builder returned by Java is wrapped and returned, so calls can chain. The
				// JSONObject argument needs no cleanup here.
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fromResponseJson_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_fromResponseJsonString_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='fromResponseJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromResponseJsonString", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder FromResponseJsonString (string jsonStr)
			{
				if (id_fromResponseJsonString_Ljava_lang_String_ == IntPtr.Zero)
					id_fromResponseJsonString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromResponseJsonString", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				// The JSON text becomes a Java string that is freed in the finally after
				// fromResponseJsonString returns or throws.
				IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_jsonStr);
					// The returned Builder reference is wrapped with ownership transferred, like
					// the other chaining setters.
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fromResponseJsonString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonStr);
				}
			}

			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				// ToLocalJniHandle turns the managed string dictionary into a local reference to a
				// Java map. It is deleted in the finally once setAdditionalParameters returns.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			static IntPtr id_setClientId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientId", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetClientId (string clientId)
			{
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				// The client ID is passed as a temporary Java string, owned here until the
				// finally.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_clientId);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setClientId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			static IntPtr id_setClientIdIssuedAt_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientIdIssuedAt' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setClientIdIssuedAt", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetClientIdIssuedAt (global::Java.Lang.Long clientIdIssuedAt)
			{
				if (id_setClientIdIssuedAt_Ljava_lang_Long_ == IntPtr.Zero)
					id_setClientIdIssuedAt_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setClientIdIssuedAt", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The Long peer is passed by its own handle, so no local reference is created and
				// none has to be freed.
				__args [0] = new JValue (clientIdIssuedAt);
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setClientIdIssuedAt_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setClientSecret_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientSecret' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientSecret", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetClientSecret (string clientSecret)
			{
				if (id_setClientSecret_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientSecret", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				// The secret is passed as a local Java string, released after the call even on
				// failure.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_clientSecret);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setClientSecret_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			static IntPtr id_setClientSecretExpiresAt_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientSecretExpiresAt' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setClientSecretExpiresAt", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetClientSecretExpiresAt (global::Java.Lang.Long clientSecretExpiresAt)
			{
				if (id_setClientSecretExpiresAt_Ljava_lang_Long_ == IntPtr.Zero)
					id_setClientSecretExpiresAt_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setClientSecretExpiresAt", "(Ljava/lang/Long;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				// As with setClientIdIssuedAt, the boxed Long goes in directly by its handle.
				__args [0] = new JValue (clientSecretExpiresAt);
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setClientSecretExpiresAt_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setRegistrationAccessToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRegistrationAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRegistrationAccessToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetRegistrationAccessToken (string registrationAccessToken)
			{
				if (id_setRegistrationAccessToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRegistrationAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegistrationAccessToken", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				// The token becomes a Java string for the call only and is deleted in the finally.
				IntPtr native_registrationAccessToken = JNIEnv.NewString (registrationAccessToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_registrationAccessToken);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRegistrationAccessToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_registrationAccessToken);
				}
			}

			static IntPtr id_setRegistrationClientUri_Landroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRegistrationClientUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setRegistrationClientUri", "(Landroid/net/Uri;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetRegistrationClientUri (global::Android.Net.Uri registrationClientUri)
			{
				if (id_setRegistrationClientUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRegistrationClientUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRegistrationClientUri", "(Landroid/net/Uri;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The Uri peer is passed by its existing Java reference, so there is nothing to
				// clean up afterwards.
				__args [0] = new JValue (registrationClientUri);
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRegistrationClientUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRequest' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationRequest']]"
			[Register ("setRequest", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetRequest (global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest request)
			{
				if (id_setRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_ == IntPtr.Zero)
					id_setRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_ = JNIEnv.GetMethodID (class_ref, "setRequest", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The request is passed by its peer's reference, with no temporary reference to
				// free.
				__args [0] = new JValue (request);
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setTokenEndpointAuthMethod_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setTokenEndpointAuthMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenEndpointAuthMethod", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder SetTokenEndpointAuthMethod (string tokenEndpointAuthMethod)
			{
				if (id_setTokenEndpointAuthMethod_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenEndpointAuthMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenEndpointAuthMethod", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationResponse$Builder;");
				// The auth method string is created as a Java local reference and released once
				// the Java setter has used it.
				IntPtr native_tokenEndpointAuthMethod = JNIEnv.NewString (tokenEndpointAuthMethod);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tokenEndpointAuthMethod);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTokenEndpointAuthMethod_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenEndpointAuthMethod);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.MissingArgumentException']"
		[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/RegistrationResponse$MissingArgumentException", DoNotGenerateAcw=true)]
		public class MissingArgumentException : global::Java.Lang.Exception {

			/// <summary>
			/// This hides the outer class's handle and class_ref, so the exception's IDs resolve
			/// against its own nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/RegistrationResponse$MissingArgumentException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MissingArgumentException); }
			}

			/// <summary>
			/// This constructor wraps an existing Java exception object, for example one surfaced
			/// from a Java call.
			/// </summary>
			protected MissingArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.MissingArgumentException']/constructor[@name='RegistrationResponse.MissingArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MissingArgumentException (string field) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound peer skips construction, so only one Java exception exists for
				// this managed object.
				if (Handle != IntPtr.Zero)
					return;

				// The Java string for field is made before either construction path. It is freed
				// in the finally, which also runs after the early return from the subclass path.
				IntPtr native_field = JNIEnv.NewString (field);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_field);
					// For a managed subclass, the Java object is created from the subclass's own
					// Java type, matched by constructor signature, so it corresponds to the
					// managed type. This class itself uses the cached constructor ID below.
					if (GetType () != typeof (MissingArgumentException)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// Allocation and construction are split, as in Builder, with the peer bound in
					// between.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_field);
				}
			}

			/// <summary>
			/// This caches the delegate for the getMissingField handler.
			/// </summary>
			static Delegate cb_getMissingField;
#pragma warning disable 0169
			static Delegate GetGetMissingFieldHandler ()
			{
				if (cb_getMissingField == null)
					cb_getMissingField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMissingField);
				return cb_getMissingField;
			}

			/// <summary>
			/// Java calls in here when a managed subclass overrides MissingField. NewString hands
			/// back a new Java string local reference for the managed value.
			/// </summary>
			static IntPtr n_GetMissingField (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.MissingArgumentException __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse.MissingArgumentException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MissingField);
			}
#pragma warning restore 0169

			/// <summary>
			/// This caches the method ID for getMissingField, which the property getter uses for
			/// the virtual call.
			/// </summary>
			static IntPtr id_getMissingField;
			public virtual unsafe string MissingField {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationResponse.MissingArgumentException']/method[@name='getMissingField' and count(parameter)=0]"
				[Register ("getMissingField", "()Ljava/lang/String;", "GetGetMissingFieldHandler")]
				get {
					if (id_getMissingField == IntPtr.Zero)
						id_getMissingField = JNIEnv.GetMethodID (class_ref, "getMissingField", "()Ljava/lang/String;");
					// The same virtual-or-nonvirtual choice as in RegistrationResponse applies
					// here, and either way the Java string is converted and its local reference
					// released.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMissingField), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMissingField", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

	}
}
#pragma warning restore 1591
