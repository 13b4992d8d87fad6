/*
 * Exposes a Java registration-request class and its nested Builder to .NET through JNI. The
 * properties read and write the Java object's instance fields directly. The static JsonDeserialize
 * overloads create instances from JSON, and the three virtual serialization methods forward to
 * Java. Most members look up their JNI field or method ID once and keep it in a static cache,
 * where IntPtr.Zero means not yet resolved; class_ref supplies the class for those lookups. Each
 * call turns its arguments into local references, invokes Java, wraps the result with ownership of
 * the returned reference, and frees its own locals in finally blocks. Java reaches .NET overrides
 * of the serialization methods through the n_ handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;


namespace Com.Solletix.Webauth.Core.Appauth {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/RegistrationRequest", DoNotGenerateAcw=true)]
	public class RegistrationRequest : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field IDs, one per Java field. Each starts at IntPtr.Zero and is filled by
		/// its own property accessor, through class_ref, the first time the getter or setter runs.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;
		static IntPtr applicationType_jfieldId;
		static IntPtr configuration_jfieldId;
		static IntPtr grantTypes_jfieldId;
		static IntPtr redirectUris_jfieldId;
		static IntPtr responseTypes_jfieldId;
		static IntPtr subjectType_jfieldId;
		static IntPtr tokenEndpointAuthenticationMethod_jfieldId;
		/// <summary>
		/// Storage for the Java class reference that class_ref finds; it is passed by ref to
		/// FindClass so the lookup result can be kept and reused.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public IDictionary AdditionalParameters {
			// Reads the Java Map field and wraps it as an IDictionary. TransferLocalRef hands the
			// local reference to the wrapper, so this getter does not delete it. The signature
			// "Ljava/util/Map;" must match the Java field's declared type, or GetFieldID cannot
			// resolve the field.
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle builds a local Java reference for the value. The finally deletes it
			// whether or not SetField throws: once stored, the Java field refers to the object on
			// its own, and the local reference would otherwise hold a slot in the limited
			// local-reference table.
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='applicationType']"
		[Register ("applicationType")]
		public string ApplicationType {
			// GetString copies the Java String into a .NET string and, under TransferLocalRef,
			// releases the local reference returned by GetObjectField.
			get {
				if (applicationType_jfieldId == IntPtr.Zero)
					applicationType_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, applicationType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// NewString creates a java.lang.String local reference from the .NET value. It is
			// deleted in the finally after SetField has stored the string in the field.
			set {
				if (applicationType_jfieldId == IntPtr.Zero)
					applicationType_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, applicationType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='configuration']"
		[Register ("configuration")]
		public global::Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration Configuration {
			// GetObject returns a managed object of type AuthorizationServiceConfiguration for the
			// Java reference and takes over the local reference.
			get {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, configuration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// JNIEnv.ToLocalJniHandle makes a new local reference to the peer's Java object.
			// Deleting it in the finally therefore leaves the value's own handle intact.
			set {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, configuration_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='grantTypes']"
		[Register ("grantTypes")]
		public IList GrantTypes {
			// Reads the java.util.List field and returns it as a non-generic IList wrapper that
			// owns the returned local reference.
			get {
				if (grantTypes_jfieldId == IntPtr.Zero)
					grantTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "grantTypes", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, grantTypes_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The IList is turned into a Java List local reference before the assignment. The
			// reference is released afterwards, even if SetField fails.
			set {
				if (grantTypes_jfieldId == IntPtr.Zero)
					grantTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "grantTypes", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, grantTypes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='redirectUris']"
		[Register ("redirectUris")]
		public IList RedirectUris {
			// The redirect URI list follows the same pattern as GrantTypes: the field ID is
			// resolved once, then the List field is read and wrapped with ownership transfer.
			get {
				if (redirectUris_jfieldId == IntPtr.Zero)
					redirectUris_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUris", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, redirectUris_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The managed list is converted to a Java List and stored in the redirectUris field.
			// The temporary local reference is always deleted in the finally.
			set {
				if (redirectUris_jfieldId == IntPtr.Zero)
					redirectUris_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUris", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, redirectUris_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='responseTypes']"
		[Register ("responseTypes")]
		public IList ResponseTypes {
			// Reads the responseTypes List field. The local reference passes to the JavaList
			// wrapper, so no explicit delete is needed here.
			get {
				if (responseTypes_jfieldId == IntPtr.Zero)
					responseTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "responseTypes", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, responseTypes_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the responseTypes field from a managed IList through a temporary local
			// reference that the finally releases.
			set {
				if (responseTypes_jfieldId == IntPtr.Zero)
					responseTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "responseTypes", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, responseTypes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='subjectType']"
		[Register ("subjectType")]
		public string SubjectType {
			// Reads the subjectType String field. The class's SubjectTypePairwise and
			// SubjectTypePublic constants are string values of the same type as this field.
			get {
				if (subjectType_jfieldId == IntPtr.Zero)
					subjectType_jfieldId = JNIEnv.GetFieldID (class_ref, "subjectType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, subjectType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new Java String in the subjectType field, then frees the local reference
			// created by NewString.
			set {
				if (subjectType_jfieldId == IntPtr.Zero)
					subjectType_jfieldId = JNIEnv.GetFieldID (class_ref, "subjectType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, subjectType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='tokenEndpointAuthenticationMethod']"
		[Register ("tokenEndpointAuthenticationMethod")]
		public string TokenEndpointAuthenticationMethod {
			// Reads the tokenEndpointAuthenticationMethod String field and converts it to a .NET
			// string, releasing the JNI local reference in the process.
			get {
				if (tokenEndpointAuthenticationMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthenticationMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthenticationMethod", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenEndpointAuthenticationMethod_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the tokenEndpointAuthenticationMethod field from a .NET string. The
			// intermediate java.lang.String local reference is deleted whether or not the write
			// succeeds.
			set {
				if (tokenEndpointAuthenticationMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthenticationMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthenticationMethod", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenEndpointAuthenticationMethod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every ID lookup in this class goes through here, and so does ThresholdClass. FindClass
		/// receives java_class_handle by ref so it can keep the class reference between calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/RegistrationRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method implementations are called nonvirtually when the
		/// instance is a .NET subclass rather than exactly RegistrationRequest.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the virtual methods to decide between an ordinary virtual
		/// Java call and a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegistrationRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one returned by JsonDeserialize or
		/// Builder.Build. The transfer argument says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected RegistrationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID cache for the String overload of the static jsonDeserialize.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest;", "")]
		public unsafe static global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest JsonDeserialize (string jsonStr)
		{
			// Resolved with GetStaticMethodID, because jsonDeserialize is called on the class
			// rather than on an instance.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest;");
			// The JSON text becomes a Java String local reference. The finally deletes it after
			// the call, including when the Java parse throws and the exception propagates out of
			// CallStaticObjectMethod.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				// A one-slot argument array on the stack carries the string handle. It is valid
				// only for this call, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_jsonStr);
				// Static call on class_ref. The returned Java object is wrapped as a
				// RegistrationRequest that takes ownership of the result's local reference.
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		/// <summary>
		/// Method ID cache for the JSONObject overload. It is kept apart from the String overload's
		/// cache because the two overloads have different JNI signatures.
		/// </summary>
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationRequest;", "")]
		public unsafe static global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lcom/solletix/webauth/core/appauth/RegistrationRequest;");
			// No local reference is created here: JValue takes the handle of the json wrapper
			// directly. With nothing to free, this overload needs no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (json);
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Holds the callback delegate for jsonSerialize once created, so the same delegate is
		/// returned to the runtime on every request.
		/// </summary>
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in JsonSerialize's Register attribute. The runtime calls it to
		/// obtain the native callback for jsonSerialize, and CreateDelegate wraps n_JsonSerialize
		/// for use from Java.
		/// </summary>
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Entry point when Java invokes jsonSerialize on an object that has a .NET peer.
		/// DoNotTransfer is used because the this reference belongs to the Java caller. Calling the
		/// virtual JsonSerialize lets a .NET override run, and ToLocalJniHandle produces a local
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the ordinary virtual jsonSerialize call path.
		/// </summary>
		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			// Only the virtual path uses this cached ID; the nonvirtual branch below looks its ID
			// up on each call.
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");

			// When the instance is exactly RegistrationRequest, a normal virtual call lets Java
			// pick the implementation. Otherwise the instance is a .NET subclass, and the call
			// goes nonvirtually to ThresholdClass's own implementation. A subclass override that
			// calls base would otherwise travel back through the registered callback into the
			// override and recurse without end.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for jsonSerializeString, created on first request by
		/// GetJsonSerializeStringHandler.
		/// </summary>
		static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in JsonSerializeString's Register attribute; it builds the delegate
		/// lazily and returns the cached one afterwards.
		/// </summary>
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Java calls this when jsonSerializeString is invoked on an object with a .NET peer. The
		/// peer is looked up without taking ownership of native__this.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET result is converted with NewString, and the resulting Java String local
			// reference is handed back to the Java caller as the return value.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for jsonSerializeString on the virtual path.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			// Resolved against class_ref the first time any instance calls JsonSerializeString.
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");

			// Same dispatch rule as JsonSerialize: exact type uses a virtual call; a subclass uses
			// a nonvirtual call on ThresholdClass so a base call from an override does not loop.
			// GetString releases the returned local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for toJsonString.
		/// </summary>
		static Delegate cb_toJsonString;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ToJsonString's Register attribute, used by the runtime when binding
		/// the Java method to n_ToJsonString.
		/// </summary>
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
			return cb_toJsonString;
		}

		/// <summary>
		/// Callback from Java for toJsonString. It dispatches to the virtual ToJsonString, so a
		/// .NET override answers Java callers too.
		/// </summary>
		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the .NET string result into a Java String local reference for the Java
			// caller.
			return JNIEnv.NewString (__this.ToJsonString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for toJsonString.
		/// </summary>
		static IntPtr id_toJsonString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/method[@name='toJsonString' and count(parameter)=0]"
		[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string ToJsonString ()
		{
			// Looked up on first use and then reused by every instance of this class.
			if (id_toJsonString == IntPtr.Zero)
				id_toJsonString = JNIEnv.GetMethodID (class_ref, "toJsonString", "()Ljava/lang/String;");

			// An exact-type instance gets a virtual Java call. For a .NET subclass, the nonvirtual
			// call looks up the method ID on ThresholdClass each time and reaches the Java class's
			// own toJsonString.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='APPLICATION_TYPE_NATIVE']"
		[Register ("APPLICATION_TYPE_NATIVE")]
		public const string ApplicationTypeNative = (string) "native";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='SUBJECT_TYPE_PAIRWISE']"
		[Register ("SUBJECT_TYPE_PAIRWISE")]
		public const string SubjectTypePairwise = (string) "pairwise";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest']/field[@name='SUBJECT_TYPE_PUBLIC']"
		[Register ("SUBJECT_TYPE_PUBLIC")]
		public const string SubjectTypePublic = (string) "public";

		/// <summary>
		/// Wrapper for the nested Java builder. Its setters forward to Java and return the Builder
		/// object that Java returns, so calls can be chained before Build.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/RegistrationRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Storage for the builder's Java class reference, kept separate from the outer class's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Finds the nested class by its binary name with '$'. All Builder method IDs are
			/// resolved against this class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/RegistrationRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used as the threshold for this wrapper, mirroring the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies this wrapper type for the runtime's type checks.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RegistrationRequest.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, as happens when a setter's return value is turned
			/// into a Builder through GetObject.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID cache for the (configuration, List) constructor, resolved as
			/// "&lt;init&gt;" on first use.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_util_List_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/constructor[@name='RegistrationRequest.Builder' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.AuthorizationServiceConfiguration'] and parameter[2][@type='java.util.List&lt;java.net.URI&gt;']]"
			[Register (".ctor", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", "")]
			public unsafe Builder (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration configuration, IList<global::Android.Net.Uri> redirectUri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is called with IntPtr.Zero. A nonzero Handle here means a
				// Java object is already attached to this wrapper, so no new Java builder is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The redirect URI list becomes a Java List local reference. The finally frees it
				// after construction, whether or not construction succeeds.
				IntPtr native_redirectUri = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (redirectUri);

				try {
					// Two argument slots, in the Java constructor's parameter order: the
					// configuration's handle first, then the redirect list reference.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (configuration);
					__args [1] = new JValue (native_redirectUri);
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", __args);
						return;
					}

					// The constructor ID is looked up once and shared by all later Builder
					// constructions.
					if (id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_util_List_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V");
					// Construction happens in two steps. StartCreateInstance allocates the Java
					// object and SetHandle attaches it to this wrapper with ownership;
					// FinishCreateInstance then runs the Java constructor with __args. The handle
					// is set before the Java constructor body runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_util_List_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_Ljava_util_List_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_redirectUri);
				}
			}

			/// <summary>
			/// Method ID cache for build.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/webauth/core/appauth/RegistrationRequest;", "")]
			public RegistrationRequest Build ()
			{
				// Resolved against the builder class on the first Build call.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/webauth/core/appauth/RegistrationRequest;");
				// The Java builder produces the request object, which is wrapped as
				// RegistrationRequest and takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID cache for setAdditionalParameters.
			/// </summary>
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetAdditionalParameters (IDictionary<string, string> additionalParameters)
			{
				// Looked up once, using the Map signature that the Java setter declares.
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// The string-to-string dictionary is converted to a Java Map local reference. The
				// finally deletes it after the setter returns or throws.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					// The setter's return value is wrapped as a Builder, which lets callers chain
					// further setters on the result.
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			/// <summary>
			/// Method ID cache for setConfiguration.
			/// </summary>
			static IntPtr id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.AuthorizationServiceConfiguration']]"
			[Register ("setConfiguration", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetConfiguration (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationServiceConfiguration configuration)
			{
				if (id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
					id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "setConfiguration", "(Lcom/solletix/webauth/core/appauth/AuthorizationServiceConfiguration;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// The configuration wrapper's handle is passed directly, so no local reference is
				// created and no cleanup block is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (configuration);
				// Returns the Java setter's result as a Builder for chaining.
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setConfiguration_Lcom_solletix_webauth_core_appauth_AuthorizationServiceConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Method ID cache for the String-array overload of setGrantTypeValues, which the
			/// params keyword exposes to .NET.
			/// </summary>
			static IntPtr id_setGrantTypeValues_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setGrantTypeValues' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("setGrantTypeValues", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetGrantTypeValues (params string[] grantTypeValues)
			{
				if (id_setGrantTypeValues_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setGrantTypeValues_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGrantTypeValues", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// NewArray creates a Java String[] holding the managed array's elements.
				IntPtr native_grantTypeValues = JNIEnv.NewArray (grantTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_grantTypeValues);
					// Invokes the array overload and wraps the returned builder.
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setGrantTypeValues_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// For a non-null argument, CopyArray writes the Java array's elements back
					// into the caller's array before the local reference is deleted, so any
					// changes Java made to the elements show up in that array. With a null
					// argument, both steps are skipped.
					if (grantTypeValues != null) {
						JNIEnv.CopyArray (native_grantTypeValues, grantTypeValues);
						JNIEnv.DeleteLocalRef (native_grantTypeValues);
					}
				}
			}

			/// <summary>
			/// Method ID cache for the List overload of setGrantTypeValues, which has its own JNI
			/// signature.
			/// </summary>
			static IntPtr id_setGrantTypeValues_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setGrantTypeValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setGrantTypeValues", "(Ljava/util/List;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetGrantTypeValues (IList<string> grantTypeValues)
			{
				if (id_setGrantTypeValues_Ljava_util_List_ == IntPtr.Zero)
					id_setGrantTypeValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGrantTypeValues", "(Ljava/util/List;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// The IList<string> becomes a Java List local reference, which is deleted in the
				// finally whatever the call's outcome.
				IntPtr native_grantTypeValues = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (grantTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_grantTypeValues);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setGrantTypeValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_grantTypeValues);
				}
			}

			/// <summary>
			/// Method ID cache for the Uri-array overload of setRedirectUriValues.
			/// </summary>
			static IntPtr id_setRedirectUriValues_arrayLandroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setRedirectUriValues' and count(parameter)=1 and parameter[1][@type='android.net.Uri...']]"
			[Register ("setRedirectUriValues", "([Landroid/net/Uri;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetRedirectUriValues (params global::Android.Net.Uri[] redirectUriValues)
			{
				if (id_setRedirectUriValues_arrayLandroid_net_Uri_ == IntPtr.Zero)
					id_setRedirectUriValues_arrayLandroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRedirectUriValues", "([Landroid/net/Uri;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// Builds a Java android.net.Uri[] from the params array.
				IntPtr native_redirectUriValues = JNIEnv.NewArray (redirectUriValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_redirectUriValues);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRedirectUriValues_arrayLandroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Same copy-back rule as the grant-type array overload: for a non-null array,
					// elements are copied back and then the local reference is freed.
					if (redirectUriValues != null) {
						JNIEnv.CopyArray (native_redirectUriValues, redirectUriValues);
						JNIEnv.DeleteLocalRef (native_redirectUriValues);
					}
				}
			}

			/// <summary>
			/// Method ID cache for the List overload of setRedirectUriValues.
			/// </summary>
			static IntPtr id_setRedirectUriValues_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setRedirectUriValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.net.URI&gt;']]"
			[Register ("setRedirectUriValues", "(Ljava/util/List;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetRedirectUriValues (IList<global::Android.Net.Uri> redirectUriValues)
			{
				if (id_setRedirectUriValues_Ljava_util_List_ == IntPtr.Zero)
					id_setRedirectUriValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setRedirectUriValues", "(Ljava/util/List;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// Converts the IList<Uri> with JavaList<Uri>, then frees the temporary reference
				// after the Java setter runs.
				IntPtr native_redirectUriValues = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (redirectUriValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_redirectUriValues);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRedirectUriValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_redirectUriValues);
				}
			}

			/// <summary>
			/// Method ID cache for the String-array overload of setResponseTypeValues.
			/// </summary>
			static IntPtr id_setResponseTypeValues_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setResponseTypeValues' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("setResponseTypeValues", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetResponseTypeValues (params string[] responseTypeValues)
			{
				if (id_setResponseTypeValues_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setResponseTypeValues_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponseTypeValues", "([Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// The params array is copied into a new Java String[] for the call.
				IntPtr native_responseTypeValues = JNIEnv.NewArray (responseTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_responseTypeValues);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setResponseTypeValues_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Copy-back and deletion happen only when the caller passed a non-null array.
					if (responseTypeValues != null) {
						JNIEnv.CopyArray (native_responseTypeValues, responseTypeValues);
						JNIEnv.DeleteLocalRef (native_responseTypeValues);
					}
				}
			}

			/// <summary>
			/// Method ID cache for the List overload of setResponseTypeValues.
			/// </summary>
			static IntPtr id_setResponseTypeValues_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setResponseTypeValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setResponseTypeValues", "(Ljava/util/List;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetResponseTypeValues (IList<string> responseTypeValues)
			{
				if (id_setResponseTypeValues_Ljava_util_List_ == IntPtr.Zero)
					id_setResponseTypeValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setResponseTypeValues", "(Ljava/util/List;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// Converts the IList<string> to a Java List, which the finally releases after the
				// call.
				IntPtr native_responseTypeValues = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (responseTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_responseTypeValues);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setResponseTypeValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_responseTypeValues);
				}
			}

			/// <summary>
			/// Method ID cache for setSubjectType.
			/// </summary>
			static IntPtr id_setSubjectType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setSubjectType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSubjectType", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetSubjectType (string subjectType)
			{
				if (id_setSubjectType_Ljava_lang_String_ == IntPtr.Zero)
					id_setSubjectType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubjectType", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// The subject type becomes a Java String local reference. SubjectTypePairwise and
				// SubjectTypePublic are the string constants this class defines for this value.
				IntPtr native_subjectType = JNIEnv.NewString (subjectType);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_subjectType);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setSubjectType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_subjectType);
				}
			}

			/// <summary>
			/// Method ID cache for setTokenEndpointAuthenticationMethod.
			/// </summary>
			static IntPtr id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='RegistrationRequest.Builder']/method[@name='setTokenEndpointAuthenticationMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenEndpointAuthenticationMethod", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;", "")]
			public unsafe RegistrationRequest.Builder SetTokenEndpointAuthenticationMethod (string tokenEndpointAuthenticationMethod)
			{
				if (id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenEndpointAuthenticationMethod", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/RegistrationRequest$Builder;");
				// Converts the method name to a Java String for the setter. The finally deletes
				// the local reference after the wrapped Builder is returned, or when the call
				// throws.
				IntPtr native_tokenEndpointAuthenticationMethod = JNIEnv.NewString (tokenEndpointAuthenticationMethod);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tokenEndpointAuthenticationMethod);
					global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenEndpointAuthenticationMethod);
				}
			}

		}
	}
}
