/*
 * Makes a Java controller class and its nested Java types callable from .NET through JNI, using
 * the Mono.Android binding runtime. Calls from .NET into Java cache a method ID on first use, pack
 * their arguments into a stack-allocated JValue array, call Java, and wrap the returned reference
 * as a managed peer. Calls from Java into .NET take the other direction: an n_ static method,
 * reached through the Get…Handler delegate named in its Register attribute, converts the raw
 * handles and forwards to the managed virtual, so a subclass override runs. Outgoing calls choose
 * virtual or nonvirtual dispatch by comparing GetType() with ThresholdType, and each temporary
 * local reference is deleted after the call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Com.Solletix.Core.Identity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController", DoNotGenerateAcw=true)]
	public class IdentityController : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Cache slot for the Java class reference. It starts at IntPtr.Zero and FindClass fills it
		/// on the first lookup. The new modifier hides the base controller's slot, so this type
		/// resolves its own Java class and not the base one; every method ID in this class is
		/// looked up against the result.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass store the class reference it finds, so later
		/// reads return the cached value without another lookup by name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that marks the edge of this binding. The nonvirtual branches below
		/// call methods against this class, so they reach its own Java implementation and not a
		/// Java-side override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before every outgoing call. If they are equal, the object is
		/// exactly this binding type and a normal virtual Java call is used. If they differ, the
		/// object is a managed subclass and the nonvirtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IdentityController); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the new wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected IdentityController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved on first use and reused after that. Only the exact-type
		/// path needs it; subclass construction works from a signature string.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/constructor[@name='IdentityController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe IdentityController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with IntPtr.Zero, but the runtime can already have bound a Java
			// instance to this object when Java itself triggered the construction. Returning early
			// here keeps a second Java object from being created for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only while the constructor runs. JValue takes
			// the callback's existing Java handle, so no extra local reference is made and none
			// has to be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java class, so the instance is created from GetType()
			// and the constructor signature string. Creating it from class_ref would give a plain
			// Java controller with no link to the subclass's overrides.
			if (GetType () != typeof (IdentityController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object. The Java constructor runs here,
				// after SetHandle has bound the handle, so any calls Java makes back into managed
				// code during construction find this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is resolved against class_ref once and then
			// reused for every later instance.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands the new local reference over to the peer, which keeps its own
			// reference and releases the local one. Nothing in this constructor has to delete it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of authenticateCoalitionWithToken into .NET. It stays
		/// null until the runtime first asks for the handler by the name given in the Register
		/// attribute further down.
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
		/// Entry point when Java calls the method on a managed instance. DoNotTransfer is used
		/// because the incoming references belong to Java's call frame. The string is converted to
		/// .NET, the virtual member runs (a subclass override if there is one), and its result is
		/// returned as a new local reference that Java takes over.
		/// </summary>
		static IntPtr n_AuthenticateCoalitionWithToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthenticateCoalitionWithToken (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the exact-type virtual call. It is filled on the first call and reused
		/// after that.
		/// </summary>
		static IntPtr id_authenticateCoalitionWithToken_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='authenticateCoalitionWithToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("authenticateCoalitionWithToken", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAuthenticateCoalitionWithToken_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Solletix.Api.SolleTixError AuthenticateCoalitionWithToken (string p0)
		{
			// Sends one string to Java and returns the error object Java gives back, wrapped as a
			// managed peer. The method ID is resolved lazily against class_ref. The string becomes
			// a Java local reference that must be deleted however the call ends, which is why the
			// call sits inside try/finally.
			if (id_authenticateCoalitionWithToken_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateCoalitionWithToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateCoalitionWithToken", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// NewString creates a local reference. If it were left undeleted, repeated calls
			// inside a long-running native frame would keep filling the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: a virtual Java call, so Java-side overrides apply. Managed subclass:
				// a nonvirtual call through ThresholdClass reaches this binding's Java code
				// directly, so a managed override that calls base is not dispatched back into
				// itself. That branch looks the method ID up on every call instead of caching it.
				// TransferLocalRef lets the wrapper free the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_authenticateCoalitionWithToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateCoalitionWithToken", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after either branch, and also when the call throws, so the argument
				// reference is always released. The return value has already been wrapped by this
				// point.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-string authenticateUser callback. It follows the same lazy
		/// pattern; the Func has one more IntPtr to carry the second string.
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
		/// Both Java strings are read without taking ownership. The managed method's error result
		/// is turned back into a local reference for Java by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_AuthenticateUser_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthenticateUser (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_authenticateUser_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='authenticateUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAuthenticateUser_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Solletix.Api.SolleTixError AuthenticateUser (string p0, string p1)
		{
			// Two strings go out, so two local references are created. Both are released in the
			// finally block, in the same order they were made.
			if (id_authenticateUser_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateUser_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			try {
				// A two-slot argument array. Index 0 holds p0 and index 1 holds p1, matching the
				// (String, String) order in the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Same dispatch rule as the other calls: virtual for the exact type, nonvirtual
				// through ThresholdClass for managed subclasses. Either way the result is wrapped
				// with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_authenticateUser_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are deleted here, whether the call returned normally or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for authenticateWithToken, which has the same shape as authenticateUser:
		/// two strings in, an error object out.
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
		/// Converts the two incoming string handles without taking ownership, runs the managed
		/// virtual, and hands its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_AuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthenticateWithToken (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='authenticateWithToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Solletix.Api.SolleTixError AuthenticateWithToken (string p0, string p1)
		{
			// Outgoing authenticateWithToken call. It takes the same steps as AuthenticateUser but
			// uses its own cached method ID and Java method name, so the two never share IDs.
			if (id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Both strings are turned into Java local references before the try block starts; the
			// finally block below releases them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The GetType() test picks between a virtual call with the cached ID and a
				// nonvirtual call that looks the ID up again on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for baseURL. The Java method returns nothing, so the delegate is an
		/// Action and not a Func.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Java passes a URLBuilder and a Map. The builder is wrapped as a managed peer and the Map
		/// as a non-generic IDictionary over the Java object, both without taking ownership, before
		/// the managed override runs. There is no return value to send back.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			// Overrides the base controller's binding, so a caller holding a BaseController
			// reference reaches this class's Java method ID. The builder goes in by its existing
			// handle; only the dictionary needs a new local reference.
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// ToLocalJniHandle gives a local reference to a java.util.Map for p1. It is deleted in
			// finally; p0 needs no cleanup.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A void call, so nothing is wrapped afterwards. Dispatch follows the same
				// GetType() test as the other calls.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the callOnFailure callback, an Action because the Java method is
		/// void.
		/// </summary>
		static Delegate cb_callOnFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetCallOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_callOnFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_callOnFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CallOnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_callOnFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Wraps the incoming error handle as a managed peer without ownership and passes it to the
		/// managed virtual.
		/// </summary>
		static void n_CallOnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CallOnFailure (p0);
		}
#pragma warning restore 0169

		static IntPtr id_callOnFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='callOnFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("callOnFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetCallOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public virtual unsafe void CallOnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// One object argument and no return value. No local references are created, so there
			// is no try/finally; the error wrapper's handle is passed as it is.
			if (id_callOnFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_callOnFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "callOnFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for createUser, which takes a user-create object and returns an error
		/// object.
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
		/// Wraps the user-create handle without ownership, runs the managed CreateUser, and returns
		/// its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateUser_Lcom_solletix_api_identity_data_SMPUserCreate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.Data.SMPUserCreate p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserCreate> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateUser (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='createUser' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMPUserCreate']]"
		[Register ("createUser", "(Lcom/solletix/api/identity/data/SMPUserCreate;)Lcom/solletix/api/SolleTixError;", "GetCreateUser_Lcom_solletix_api_identity_data_SMPUserCreate_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError CreateUser (global::Com.Solletix.Api.Identity.Data.SMPUserCreate p0)
		{
			// Passes the existing handle of the user-create object and wraps the returned error
			// object. As in CallOnFailure, no temporaries need to be released.
			if (id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_ == IntPtr.Zero)
				id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_ = JNIEnv.GetMethodID (class_ref, "createUser", "(Lcom/solletix/api/identity/data/SMPUserCreate;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_createUser_Lcom_solletix_api_identity_data_SMPUserCreate_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createUser", "(Lcom/solletix/api/identity/data/SMPUserCreate;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getAccessTokenWithCallback, a void method that takes a callback
		/// interface.
		/// </summary>
		static Delegate cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_;
#pragma warning disable 0169
		static Delegate GetGetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_Handler ()
		{
			if (cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ == null)
				cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_);
			return cb_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_;
		}

		static void n_GetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with an interface type returns the managed implementation bound to the
			// handle if there is one, and otherwise an invoker that wraps the Java object.
			global::Com.Solletix.Api.Identity.IAccessTokenCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IAccessTokenCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAccessTokenWithCallback (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='getAccessTokenWithCallback' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.AccessTokenCallback']]"
		[Register ("getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V", "GetGetAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_Handler")]
		public virtual unsafe void GetAccessTokenWithCallback (global::Com.Solletix.Api.Identity.IAccessTokenCallback p0)
		{
			// Passes the callback to Java by its handle. Whatever object implements
			// IAccessTokenCallback must therefore already have a Java peer to be usable here.
			if (id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ == IntPtr.Zero)
				id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_ = JNIEnv.GetMethodID (class_ref, "getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getAccessTokenWithCallback_Lcom_solletix_api_identity_AccessTokenCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessTokenWithCallback", "(Lcom/solletix/api/identity/AccessTokenCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for logOutUser, which takes no arguments. The Func carries only the
		/// environment and instance pointers plus the return value.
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
		/// Runs the managed LogOutUser for Java and returns its error object as a new local
		/// reference.
		/// </summary>
		static IntPtr n_LogOutUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LogOutUser ());
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_logOutUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='logOutUser' and count(parameter)=0]"
		[Register ("logOutUser", "()Lcom/solletix/api/SolleTixError;", "GetLogOutUserHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError LogOutUser ()
		{
			// No arguments, so the overloads without an argument array are used and nothing needs
			// freeing. The returned reference is wrapped with TransferLocalRef so the wrapper
			// releases it.
			if (id_logOutUser == IntPtr.Zero)
				id_logOutUser = JNIEnv.GetMethodID (class_ref, "logOutUser", "()Lcom/solletix/api/SolleTixError;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_logOutUser), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOutUser", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for onComplete, a void method with three object arguments.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Converts all three incoming handles without ownership: the request kind as the IKINDS
		/// interface, then the request and the response, and passes them to the managed override in
		/// the same order.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			// Overrides the base controller member. The three handles fill the array in Java
			// parameter order: kind, request, response. A User_KINDS value can be the first
			// argument because it implements IKINDS.
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onRequestFailed callback.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Wraps the error handle and calls the managed override. The wrapper does not own the
		/// reference, which stays with Java's frame.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Overrides the base controller's onRequestFailed binding. It has one object argument
			// and no temporaries, so it needs no try/finally.
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for processProvider, the one method here that both takes and returns a
		/// string.
		/// </summary>
		static Delegate cb_processProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessProvider_Ljava_lang_String_Handler ()
		{
			if (cb_processProvider_Ljava_lang_String_ == null)
				cb_processProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessProvider_Ljava_lang_String_);
			return cb_processProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// The string result goes back through JNIEnv.NewString, which gives Java a new local
		/// reference; the object-returning callbacks use ToLocalJniHandle instead.
		/// </summary>
		static IntPtr n_ProcessProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ProcessProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_processProvider_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='processProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("processProvider", "(Ljava/lang/String;)Ljava/lang/String;", "GetProcessProvider_Ljava_lang_String_Handler")]
		public virtual unsafe string ProcessProvider (string p0)
		{
			// Sends one string and returns one. The argument's local reference is freed in
			// finally.
			if (id_processProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_processProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processProvider", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString with TransferLocalRef turns the returned java.lang.String into a .NET
				// string and deletes its local reference in the same step.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_processProvider_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processProvider", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for provideSolleTixOAuthTokenData, which takes a Map and returns an error
		/// object.
		/// </summary>
		static Delegate cb_provideSolleTixOAuthTokenData_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProvideSolleTixOAuthTokenData_Ljava_util_Map_Handler ()
		{
			if (cb_provideSolleTixOAuthTokenData_Ljava_util_Map_ == null)
				cb_provideSolleTixOAuthTokenData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProvideSolleTixOAuthTokenData_Ljava_util_Map_);
			return cb_provideSolleTixOAuthTokenData_Ljava_util_Map_;
		}

		static IntPtr n_ProvideSolleTixOAuthTokenData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is exposed as a non-generic IDictionary over the Java object,
			// without ownership, before the managed method runs.
			global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProvideSolleTixOAuthTokenData (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_provideSolleTixOAuthTokenData_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='provideSolleTixOAuthTokenData' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;", "GetProvideSolleTixOAuthTokenData_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ProvideSolleTixOAuthTokenData (global::System.Collections.IDictionary p0)
		{
			if (id_provideSolleTixOAuthTokenData_Ljava_util_Map_ == IntPtr.Zero)
				id_provideSolleTixOAuthTokenData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;");
			// The dictionary becomes a java.util.Map local reference; the try block that follows
			// ensures it is deleted.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_provideSolleTixOAuthTokenData_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "provideSolleTixOAuthTokenData", "(Ljava/util/Map;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block, so the map reference is
				// released after the result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for requestAuthCode, one string in and an error object out.
		/// </summary>
		static Delegate cb_requestAuthCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestAuthCode_Ljava_lang_String_Handler ()
		{
			if (cb_requestAuthCode_Ljava_lang_String_ == null)
				cb_requestAuthCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAuthCode_Ljava_lang_String_);
			return cb_requestAuthCode_Ljava_lang_String_;
		}

		static IntPtr n_RequestAuthCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming string without ownership and returns the managed result as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestAuthCode (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_requestAuthCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='requestAuthCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetRequestAuthCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError RequestAuthCode (string p0)
		{
			// Same shape as AuthenticateCoalitionWithToken, but the result is returned from inside
			// the try block; the finally block still frees the string reference afterwards.
			if (id_requestAuthCode_Ljava_lang_String_ == IntPtr.Zero)
				id_requestAuthCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_requestAuthCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestAuthCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPrivateSessionListenerExpected, which takes an auth-state value.
		/// </summary>
		static Delegate cb_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_;
#pragma warning disable 0169
		static Delegate GetSetPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler ()
		{
			if (cb_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_ == null)
				cb_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_);
			return cb_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_;
		}

		static void n_SetPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the auth-state handle as a managed peer and forwards it to the protected
			// virtual.
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrivateSessionListenerExpected (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='setPrivateSessionListenerExpected' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.IdentityManager.AuthState']]"
		[Register ("setPrivateSessionListenerExpected", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V", "GetSetPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler")]
		protected virtual unsafe void SetPrivateSessionListenerExpected (global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0)
		{
			// Protected, so from .NET only subclasses can call it. It still has a handler, so
			// calls from Java still reach a subclass override.
			if (id_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_ == IntPtr.Zero)
				id_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNIEnv.GetMethodID (class_ref, "setPrivateSessionListenerExpected", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPrivateSessionListenerExpected_Lcom_solletix_api_identity_IdentityManager_AuthState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrivateSessionListenerExpected", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for startWebAuthorization, which takes an Android Activity.
		/// </summary>
		static Delegate cb_startWebAuthorization_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetStartWebAuthorization_Landroid_app_Activity_Handler ()
		{
			if (cb_startWebAuthorization_Landroid_app_Activity_ == null)
				cb_startWebAuthorization_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWebAuthorization_Landroid_app_Activity_);
			return cb_startWebAuthorization_Landroid_app_Activity_;
		}

		static IntPtr n_StartWebAuthorization_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.IdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity handle is wrapped as Android.App.Activity. If a managed activity is
			// already bound to that handle, that existing instance is returned.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StartWebAuthorization (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_startWebAuthorization_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController']/method[@name='startWebAuthorization' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;", "GetStartWebAuthorization_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError StartWebAuthorization (global::Android.App.Activity p0)
		{
			// Passes the activity by its handle and wraps the returned error object. There are no
			// temporary references, so there is no finally block.
			if (id_startWebAuthorization_Landroid_app_Activity_ == IntPtr.Zero)
				id_startWebAuthorization_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_startWebAuthorization_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWebAuthorization", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.identity']/interface[@name='IdentityController.FromIdentityController']"
		[Register ("com/solletix/core/identity/IdentityController$FromIdentityController", "", "Com.Solletix.Core.Identity.IdentityController/IFromIdentityControllerInvoker")]
		public interface IFromIdentityController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController, IJavaObject, IDisposable {

			/// <summary>
			/// The third Register argument names the connector as handler method, invoker type and
			/// assembly. With it the runtime can find the n_ callbacks in
			/// IFromIdentityControllerInvoker when Java calls a managed implementation of this
			/// interface.
			/// </summary>
			[Register ("onAuthCodeFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnAuthCodeFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Core.Identity.IdentityController/IFromIdentityControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnAuthCodeFailure (global::Com.Solletix.Api.SolleTixError p0);

			/// <summary>
			/// Bound to the Java onAuthCodeRequested(String); a managed implementation receives the
			/// Java string already converted.
			/// </summary>
			[Register ("onAuthCodeRequested", "(Ljava/lang/String;)V", "GetOnAuthCodeRequested_Ljava_lang_String_Handler:Com.Solletix.Core.Identity.IdentityController/IFromIdentityControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnAuthCodeRequested (string p0);

			/// <summary>
			/// Bound to onAuthStateUpdated, which takes an IdentityManager AuthState value.
			/// </summary>
			[Register ("onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V", "GetOnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler:Com.Solletix.Core.Identity.IdentityController/IFromIdentityControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnAuthStateUpdated (global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0);

			/// <summary>
			/// Bound to onUserProgress, which passes an authenticate-stage value together with an
			/// error object.
			/// </summary>
			[Register ("onUserProgress", "(Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;Lcom/solletix/api/SolleTixError;)V", "GetOnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Core.Identity.IdentityController/IFromIdentityControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnUserProgress (global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage p0, global::Com.Solletix.Api.SolleTixError p1);

		}
		/// <summary>
		/// Lets .NET call a Java object that implements FromIdentityController but has no managed
		/// peer. DoNotGenerateAcw means no Java class is produced for this type; it binds to the
		/// existing interface name.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$FromIdentityController", DoNotGenerateAcw=true)]
		internal class IFromIdentityControllerInvoker : global::Java.Lang.Object, IFromIdentityController {

			/// <summary>
			/// Reference to the interface class itself, looked up when the type is first
			/// initialized. Validate is its only user.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$FromIdentityController");

			/// <summary>
			/// Returns the per-instance class and not the interface, because this invoker's method
			/// IDs come from the wrapped object's concrete class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromIdentityControllerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the constructor
			/// and released in Dispose, where it is reset to IntPtr.Zero.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Helper for the runtime. It returns the existing managed peer for the handle, or an
			/// invoker, and applies the given ownership transfer.
			/// </summary>
			public static global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a wrong object is rejected before
			/// any wrapper holds the handle. A handle whose Java class does not implement the
			/// interface causes an InvalidCastException naming both the actual class and the
			/// expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.identity.IdentityController.FromIdentityController"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference only if one is held, and zeroes the field so a
			/// repeated Dispose skips it. The base then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, keeps a global reference to it in
			/// class_ref, and then drops the local one. The global reference lasts as long as the
			/// invoker; the local one would not outlive this constructor.
			/// </summary>
			public IFromIdentityControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calling onAuthCodeFailure on a managed implementation of the
			/// interface.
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
			/// Resolves the target as the interface type, not the invoker, so a managed
			/// implementation's own method runs. The error is wrapped without ownership.
			/// </summary>
			static void n_OnAuthCodeFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthCodeFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one: the ID is resolved against this object's
			/// class_ref, and that class can differ from one invoker instance to another.
			/// </summary>
			IntPtr id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Invoker side. There is no ThresholdType test here; the call always goes through
			/// Java's virtual dispatch on the wrapped object.
			/// </summary>
			public unsafe void OnAuthCodeFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onAuthCodeFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAuthCodeFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

			static Delegate cb_onAuthCodeRequested_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnAuthCodeRequested_Ljava_lang_String_Handler ()
			{
				if (cb_onAuthCodeRequested_Ljava_lang_String_ == null)
					cb_onAuthCodeRequested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthCodeRequested_Ljava_lang_String_);
				return cb_onAuthCodeRequested_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming string and passes it to the managed implementation of
			/// OnAuthCodeRequested.
			/// </summary>
			static void n_OnAuthCodeRequested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthCodeRequested (p0);
			}
#pragma warning restore 0169

			IntPtr id_onAuthCodeRequested_Ljava_lang_String_;
			public unsafe void OnAuthCodeRequested (string p0)
			{
				if (id_onAuthCodeRequested_Ljava_lang_String_ == IntPtr.Zero)
					id_onAuthCodeRequested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAuthCodeRequested", "(Ljava/lang/String;)V");
				// The string's local reference is created just before the call and released right
				// after it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAuthCodeRequested_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
#pragma warning disable 0169
			static Delegate GetOnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler ()
			{
				if (cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ == null)
					cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_);
				return cb_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
			}

			/// <summary>
			/// Wraps the auth-state handle and forwards it to the managed implementation.
			/// </summary>
			static void n_OnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.AuthState> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthStateUpdated (p0);
			}
#pragma warning restore 0169

			IntPtr id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_;
			public unsafe void OnAuthStateUpdated (global::Com.Solletix.Api.Identity.IdentityManager.AuthState p0)
			{
				// One object argument passed by its handle, so no cleanup is needed after the
				// call.
				if (id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ == IntPtr.Zero)
					id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_ = JNIEnv.GetMethodID (class_ref, "onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_, __args);
			}

			static Delegate cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			static Delegate GetOnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ == null)
					cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_);
				return cb_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Converts both handles without ownership, the stage first and then the error,
			/// matching the Java parameter order.
			/// </summary>
			static void n_OnUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnUserProgress (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onUserProgress, resolved against this invoker's class_ref.
			/// </summary>
			IntPtr id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnUserProgress (global::Com.Solletix.Api.Identity.IdentityManager.IdentityAuthenticateStage p0, global::Com.Solletix.Api.SolleTixError p1)
			{
				if (id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onUserProgress", "(Lcom/solletix/api/identity/IdentityManager$IdentityAuthenticateStage;Lcom/solletix/api/SolleTixError;)V");
				// Two slots, stage then error, matching the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserProgress_Lcom_solletix_api_identity_IdentityManager_IdentityAuthenticateStage_Lcom_solletix_api_SolleTixError_, __args);
			}

			/// <summary>
			/// onFailure is bound on the invoker with the same pattern as the four interface
			/// methods above it.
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
			/// Forwards a Java onFailure call to the managed implementation, with the error wrapped
			/// without ownership.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				// The ID is looked up by the Java name onFailure on the wrapped object's class,
				// then cached in this instance.
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.AuthenticateUserRequest']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$AuthenticateUserRequest", DoNotGenerateAcw=true)]
		public class AuthenticateUserRequest : global::Java.Lang.Object {
			/// <summary>
			/// This nested type's own class cache, hiding the base object's slot. It resolves the
			/// nested Java class, whose binary name joins outer and inner names with $.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$AuthenticateUserRequest", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AuthenticateUserRequest); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java request object.
			/// </summary>
			protected AuthenticateUserRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the four-parameter Java constructor. The enclosing controller
			/// comes first as __self, followed by two strings and a callback.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.AuthenticateUserRequest']/constructor[@name='IdentityController.AuthenticateUserRequest' and count(parameter)=4 and parameter[1][@type='com.solletix.core.identity.IdentityController'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solletix.core.identity.IdentityController.FromIdentityController']]"
			[Register (".ctor", "(Lcom/solletix/core/identity/IdentityController;Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V", "")]
			public unsafe AuthenticateUserRequest (global::Com.Solletix.Core.Identity.IdentityController __self, string p1, string p2, global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime has already bound a Java instance, so no second
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become local references before the try block; everything after them
				// is guarded so both are deleted even if construction throws.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [4];
					// Slot order follows the Java signature: controller, first string, second
					// string, callback.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (p3);
					// For a subclass, the first type in the signature is the JNI name of the
					// subclass's declaring type. Example: for a subclass nested in a type whose
					// JNI name is a/b/Outer, the signature starts (La/b/Outer;Ljava/lang/String;…
					// and is then built the same way as the fixed one.
					if (GetType () != typeof (AuthenticateUserRequest)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V", __args);
						return;
					}

					// Exact-type path: the fixed signature names IdentityController as the outer
					// type, and the ID is cached after the first lookup.
					if (id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/identity/IdentityController;Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_, __args);
				} finally {
					// Both string references are released here; the object arguments were passed
					// by their existing handles and need nothing.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.AuthenticateWithTokenRequest']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$AuthenticateWithTokenRequest", DoNotGenerateAcw=true)]
		public class AuthenticateWithTokenRequest : global::Java.Lang.Object {
			/// <summary>
			/// Class cache for the nested token request type, resolved separately from the outer
			/// controller's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$AuthenticateWithTokenRequest", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AuthenticateWithTokenRequest); }
			}

			protected AuthenticateWithTokenRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for a signature identical to AuthenticateUserRequest's, but kept
			/// apart because it belongs to a different Java class.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.AuthenticateWithTokenRequest']/constructor[@name='IdentityController.AuthenticateWithTokenRequest' and count(parameter)=4 and parameter[1][@type='com.solletix.core.identity.IdentityController'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solletix.core.identity.IdentityController.FromIdentityController']]"
			[Register (".ctor", "(Lcom/solletix/core/identity/IdentityController;Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V", "")]
			public unsafe AuthenticateWithTokenRequest (global::Com.Solletix.Core.Identity.IdentityController __self, string p1, string p2, global::Com.Solletix.Core.Identity.IdentityController.IFromIdentityController p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Two string temporaries, released in the finally block below.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (p3);
					// A subclass builds the signature from its declaring type's JNI name; the
					// exact type uses the fixed signature and the cached ID.
					if (GetType () != typeof (AuthenticateWithTokenRequest)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V", __args);
						return;
					}

					if (id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/identity/IdentityController;Ljava/lang/String;Ljava/lang/String;Lcom/solletix/core/identity/IdentityController$FromIdentityController;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_lang_String_Ljava_lang_String_Lcom_solletix_core_identity_IdentityController_FromIdentityController_, __args);
				} finally {
					// Frees both string references on every path, including the early return in
					// the subclass branch.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.CreateUserRequest']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$CreateUserRequest", DoNotGenerateAcw=true)]
		public class CreateUserRequest : global::Java.Lang.Object {
			/// <summary>
			/// Class cache for the nested user-create request type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$CreateUserRequest", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CreateUserRequest); }
			}

			protected CreateUserRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for (IdentityController, SMPUserCreate), the outer controller first.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_identity_IdentityController_Lcom_solletix_api_identity_data_SMPUserCreate_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.CreateUserRequest']/constructor[@name='IdentityController.CreateUserRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.core.identity.IdentityController'] and parameter[2][@type='com.solletix.api.identity.data.SMPUserCreate']]"
			[Register (".ctor", "(Lcom/solletix/core/identity/IdentityController;Lcom/solletix/api/identity/data/SMPUserCreate;)V", "")]
			public unsafe CreateUserRequest (global::Com.Solletix.Core.Identity.IdentityController __self, global::Com.Solletix.Api.Identity.Data.SMPUserCreate p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both arguments are Java objects passed by handle, so there are no temporaries
				// and no try/finally.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				// For a subclass, the signature's outer type is again derived from
				// GetType().DeclaringType.
				if (GetType () != typeof (CreateUserRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/solletix/api/identity/data/SMPUserCreate;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/solletix/api/identity/data/SMPUserCreate;)V", __args);
					return;
				}

				if (id_ctor_Lcom_solletix_core_identity_IdentityController_Lcom_solletix_api_identity_data_SMPUserCreate_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_core_identity_IdentityController_Lcom_solletix_api_identity_data_SMPUserCreate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/identity/IdentityController;Lcom/solletix/api/identity/data/SMPUserCreate;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Lcom_solletix_api_identity_data_SMPUserCreate_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Lcom_solletix_api_identity_data_SMPUserCreate_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$OauthStatus", DoNotGenerateAcw=true)]
		public class OauthStatus : global::Java.Lang.Object {
			/// <summary>
			/// Class cache for the nested status type, which is built from a Map and read through
			/// getters.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$OauthStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OauthStatus); }
			}

			protected OauthStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']/constructor[@name='IdentityController.OauthStatus' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe OauthStatus (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if the runtime already supplied a Java instance for this object.
				if (Handle != IntPtr.Zero)
					return;

				// The dictionary becomes a java.util.Map local reference, released in finally on
				// every path.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Subclass construction uses the (Map) signature string; the exact type uses
					// the cached constructor ID.
					if (GetType () != typeof (OauthStatus)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Java calling getCode on a managed subclass.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Reads the managed Code property and hands Java a new string local reference made
			/// from it.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.OauthStatus __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.OauthStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Code);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getCode;
			/// <summary>
			/// Each read makes a fresh Java call; only the method ID is cached. The returned string
			/// reference is freed by GetString.
			/// </summary>
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for isError. The Func returns bool because the value crosses JNI as a
			/// primitive.
			/// </summary>
			static Delegate cb_isError;
#pragma warning disable 0169
			static Delegate GetIsErrorHandler ()
			{
				if (cb_isError == null)
					cb_isError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsError);
				return cb_isError;
			}

			/// <summary>
			/// Returns the managed IsError value directly; there are no references to convert.
			/// </summary>
			static bool n_IsError (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.OauthStatus __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.OauthStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsError;
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_isError;
			/// <summary>
			/// A boolean getter, so CallBooleanMethod returns the value with no wrapping and no
			/// references to release.
			/// </summary>
			public virtual unsafe bool IsError {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']/method[@name='isError' and count(parameter)=0]"
				[Register ("isError", "()Z", "GetIsErrorHandler")]
				get {
					if (id_isError == IntPtr.Zero)
						id_isError = JNIEnv.GetMethodID (class_ref, "isError", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isError);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isError", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for getMessage.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.OauthStatus __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.OauthStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Message);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getMessage;
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					// Same pattern as Code: the ID is cached once, and each read calls Java and
					// converts the string.
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getRaw, which returns a Map.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Turns the managed dictionary back into a java.util.Map local reference for Java.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.OauthStatus __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.OauthStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getRaw;
			/// <summary>
			/// The returned Map is wrapped as a generic dictionary of string keys and Java object
			/// values that works on the Java map. TransferLocalRef gives the wrapper ownership of
			/// the reference.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for checkStatus.
			/// </summary>
			static Delegate cb_checkStatus;
#pragma warning disable 0169
			static Delegate GetCheckStatusHandler ()
			{
				if (cb_checkStatus == null)
					cb_checkStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckStatus);
				return cb_checkStatus;
			}

			/// <summary>
			/// Runs the managed CheckStatus and returns its bool to Java unchanged.
			/// </summary>
			static bool n_CheckStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.OauthStatus __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.OauthStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CheckStatus ();
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_checkStatus;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.OauthStatus']/method[@name='checkStatus' and count(parameter)=0]"
			[Register ("checkStatus", "()Z", "GetCheckStatusHandler")]
			public virtual unsafe bool CheckStatus ()
			{
				// A method and not a property, but it is dispatched the same way as IsError and
				// returns a primitive boolean.
				if (id_checkStatus == IntPtr.Zero)
					id_checkStatus = JNIEnv.GetMethodID (class_ref, "checkStatus", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkStatus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkStatus", "()Z"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.SolleTixListenerImpl']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$SolleTixListenerImpl", DoNotGenerateAcw=true)]
		public class SolleTixListenerImpl : global::Java.Lang.Object, global::Com.Solletix.Api.ISessionListener {
			/// <summary>
			/// Class cache for the nested listener type, which implements ISessionListener.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$SolleTixListenerImpl", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SolleTixListenerImpl); }
			}

			/// <summary>
			/// The only constructor takes an existing handle, so .NET code gets these listeners by
			/// wrapping Java objects or through subclasses.
			/// </summary>
			protected SolleTixListenerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for onSessionFailed. The Action's last parameter is a plain int.
			/// </summary>
			static Delegate cb_onSessionFailed_Lcom_solletix_api_SolleTix_I;
#pragma warning disable 0169
			static Delegate GetOnSessionFailed_Lcom_solletix_api_SolleTix_IHandler ()
			{
				if (cb_onSessionFailed_Lcom_solletix_api_SolleTix_I == null)
					cb_onSessionFailed_Lcom_solletix_api_SolleTix_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSessionFailed_Lcom_solletix_api_SolleTix_I);
				return cb_onSessionFailed_Lcom_solletix_api_SolleTix_I;
			}

			/// <summary>
			/// The int argument arrives as a primitive and needs no conversion; only the session
			/// object is wrapped.
			/// </summary>
			static void n_OnSessionFailed_Lcom_solletix_api_SolleTix_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionFailed (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onSessionFailed_Lcom_solletix_api_SolleTix_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.SolleTixListenerImpl']/method[@name='onSessionFailed' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='int']]"
			[Register ("onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V", "GetOnSessionFailed_Lcom_solletix_api_SolleTix_IHandler")]
			public virtual unsafe void OnSessionFailed (global::Com.Solletix.Api.SolleTix p0, int p1)
			{
				if (id_onSessionFailed_Lcom_solletix_api_SolleTix_I == IntPtr.Zero)
					id_onSessionFailed_Lcom_solletix_api_SolleTix_I = JNIEnv.GetMethodID (class_ref, "onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V");
				// JValue(int) stores the primitive itself, in the second slot, matching the
				// (SolleTix, int) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSessionFailed_Lcom_solletix_api_SolleTix_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V"), __args);
			}

			/// <summary>
			/// Delegate cache for onSessionStateChanged.
			/// </summary>
			static Delegate cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
#pragma warning disable 0169
			static Delegate GetOnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_Handler ()
			{
				if (cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ == null)
					cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_);
				return cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
			}

			/// <summary>
			/// Wraps the session and its State value without ownership, in Java parameter order.
			/// </summary>
			static void n_OnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTix.State p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionStateChanged (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.SolleTixListenerImpl']/method[@name='onSessionStateChanged' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='com.solletix.api.SolleTix.State']]"
			[Register ("onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V", "GetOnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_Handler")]
			public virtual unsafe void OnSessionStateChanged (global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.SolleTix.State p1)
			{
				// Two object arguments passed by their handles; nothing needs cleanup after the
				// call.
				if (id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ == IntPtr.Zero)
					id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ = JNIEnv.GetMethodID (class_ref, "onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for onUnclaimedAchievement.
			/// </summary>
			static Delegate cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
#pragma warning disable 0169
			static Delegate GetOnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_Handler ()
			{
				if (cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ == null)
					cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_);
				return cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
			}

			/// <summary>
			/// The achievement data is resolved as the IAchievementData interface: a bound managed
			/// implementation if there is one, otherwise an invoker.
			/// </summary>
			static void n_OnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.IAchievementData p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IAchievementData> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnUnclaimedAchievement (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.SolleTixListenerImpl']/method[@name='onUnclaimedAchievement' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='com.solletix.api.AchievementData']]"
			[Register ("onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V", "GetOnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_Handler")]
			public virtual unsafe void OnUnclaimedAchievement (global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IAchievementData p1)
			{
				// Session then achievement, both by handle, with the usual virtual or nonvirtual
				// choice.
				if (id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ == IntPtr.Zero)
					id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ = JNIEnv.GetMethodID (class_ref, "onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for onUserUpdated.
			/// </summary>
			static Delegate cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
#pragma warning disable 0169
			static Delegate GetOnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_Handler ()
			{
				if (cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ == null)
					cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_);
				return cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
			}

			/// <summary>
			/// The user arrives as the IUser interface, wrapped without ownership.
			/// </summary>
			static void n_OnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.SolleTixListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.IUser p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IUser> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnUserUpdated (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.SolleTixListenerImpl']/method[@name='onUserUpdated' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='com.solletix.api.User']]"
			[Register ("onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V", "GetOnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_Handler")]
			public virtual unsafe void OnUserUpdated (global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IUser p1)
			{
				// Same two-object pattern as the other listener calls, with this method's own
				// cached ID.
				if (id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ == IntPtr.Zero)
					id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V"), __args);
			}

			/// <summary>
			/// Integer constants matching Java static fields; Register maps each one to its Java
			/// field name. As C# const values they are compiled into calling code, so a caller
			/// keeps the numbers it was built with even if the Java values change.
			/// </summary>
			public static class InterfaceConsts {

				[global::Android.Runtime.Register ("ACCESS_NETWORK_STATE_UNAVAILABLE")]
				public const int AccessNetworkStateUnavailable = (int) 6;

				[global::Android.Runtime.Register ("INVALID_APP_ID")]
				public const int InvalidAppId = (int) 5;

				/// <summary>
				/// Value 0; the other constants shown use 2, 4, 5 and 6.
				/// </summary>
				[global::Android.Runtime.Register ("NETWORK_ERROR")]
				public const int NetworkError = (int) 0;

				[global::Android.Runtime.Register ("SERVICE_UNAVAILABLE")]
				public const int ServiceUnavailable = (int) 4;

				[global::Android.Runtime.Register ("SESSION_REFUSED")]
				public const int SessionRefused = (int) 2;

				[global::Android.Runtime.Register ("UNSUPPORTED_PLATFORM")]
				public const int UnsupportedPlatform = (int) 5;

			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserErrors']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$UserErrors", DoNotGenerateAcw=true)]
		public class UserErrors : global::Java.Lang.Object {
			/// <summary>
			/// Class cache for the nested UserErrors type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$UserErrors", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UserErrors); }
			}

			protected UserErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for (IdentityController, Map, Map), the outer controller first.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserErrors']/constructor[@name='IdentityController.UserErrors' and count(parameter)=3 and parameter[1][@type='com.solletix.core.identity.IdentityController'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.util.Map']]"
			[Register (".ctor", "(Lcom/solletix/core/identity/IdentityController;Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe UserErrors (global::Com.Solletix.Core.Identity.IdentityController __self, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both generic dictionaries become java.util.Map local references, and the finally
				// block below deletes both.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p0);
					__args [2] = new JValue (native_p1);
					// For a subclass, the outer type in the signature is taken from its declaring
					// type; the exact type uses the cached ID.
					if (GetType () != typeof (UserErrors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/Map;Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/Map;Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/identity/IdentityController;Ljava/util/Map;Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_util_Map_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_identity_IdentityController_Ljava_util_Map_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Delegate cache for getCode on UserErrors. It is separate from OauthStatus's cache
			/// because each nested class has its own statics.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Gives Java a new string local reference made from the managed Code.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.UserErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Code);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getCode;
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserErrors']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					// Each read makes a Java call; the returned string reference is freed as it is
					// converted.
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getMessage on UserErrors.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.UserErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Message);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getMessage;
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserErrors']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					// Same as Code: the ID is cached, and the string is converted and its
					// reference released on every read.
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getRaw on UserErrors.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Converts the managed dictionary to a java.util.Map local reference for the Java
			/// caller.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.UserErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getRaw;
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserErrors']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					// Wraps the returned Map as a generic dictionary that owns its reference, as
					// in OauthStatus.Raw.
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserResult']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$UserResult", DoNotGenerateAcw=true)]
		public class UserResult : global::Java.Lang.Object {
			/// <summary>
			/// Class cache for the nested UserResult type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$UserResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UserResult); }
			}

			protected UserResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserResult']/constructor[@name='IdentityController.UserResult' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe UserResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime has already bound a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// The non-generic dictionary becomes a Map local reference, released in finally.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () != typeof (UserResult)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for getUser.
			/// </summary>
			static Delegate cb_getUser;
#pragma warning disable 0169
			static Delegate GetGetUserHandler ()
			{
				if (cb_getUser == null)
					cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
				return cb_getUser;
			}

			/// <summary>
			/// Hands Java a new local reference for the managed User value.
			/// </summary>
			static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.IdentityController.UserResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.UserResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.User);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getUser;
			public virtual unsafe global::Com.Solletix.Api.Identity.Data.ISMPUser User {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.UserResult']/method[@name='getUser' and count(parameter)=0]"
				[Register ("getUser", "()Lcom/solletix/api/identity/data/SMPUser;", "GetGetUserHandler")]
				get {
					// The returned SMPUser is wrapped as the ISMPUser interface: a bound managed
					// implementation if there is one, otherwise an invoker.
					if (id_getUser == IntPtr.Zero)
						id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/solletix/api/identity/data/SMPUser;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (JNIEnv.CallObjectMethod  (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUser", "()Lcom/solletix/api/identity/data/SMPUser;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/IdentityController$User_KINDS", DoNotGenerateAcw=true)]
		public sealed class User_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {
			/// <summary>
			/// Field ID for the AUTHENTICATE_USER enum constant, resolved once. The constant itself
			/// is read from Java on every access.
			/// </summary>
			static IntPtr AUTHENTICATE_USER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']/field[@name='AUTHENTICATE_USER']"
			[Register ("AUTHENTICATE_USER")]
			public static global::Com.Solletix.Core.Identity.IdentityController.User_KINDS AuthenticateUser {
				// Uses class_ref, declared just below. Order of declaration does not matter for C#
				// members.
				get {
					if (AUTHENTICATE_USER_jfieldId == IntPtr.Zero)
						AUTHENTICATE_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHENTICATE_USER", "Lcom/solletix/core/identity/IdentityController$User_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.User_KINDS> (JNIEnv.GetStaticObjectField (class_ref, AUTHENTICATE_USER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class cache for the enum. The static field getters and the static methods all
			/// resolve their IDs against it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/IdentityController$User_KINDS", ref java_class_handle);
				}
			}


			/// <summary>
			/// Field ID for CREATE_USER, looked up on first access and cached.
			/// </summary>
			static IntPtr CREATE_USER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']/field[@name='CREATE_USER']"
			[Register ("CREATE_USER")]
			public static global::Com.Solletix.Core.Identity.IdentityController.User_KINDS CreateUser {
				get {
					if (CREATE_USER_jfieldId == IntPtr.Zero)
						CREATE_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_USER", "Lcom/solletix/core/identity/IdentityController$User_KINDS;");
					// The static field read returns a local reference, and the wrapper takes it
					// over through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.User_KINDS> (JNIEnv.GetStaticObjectField (class_ref, CREATE_USER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Field ID for GET_AUTH_CODE, cached the same way.
			/// </summary>
			static IntPtr GET_AUTH_CODE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']/field[@name='GET_AUTH_CODE']"
			[Register ("GET_AUTH_CODE")]
			public static global::Com.Solletix.Core.Identity.IdentityController.User_KINDS GetAuthCode {
				get {
					if (GET_AUTH_CODE_jfieldId == IntPtr.Zero)
						GET_AUTH_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_AUTH_CODE", "Lcom/solletix/core/identity/IdentityController$User_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.User_KINDS> (JNIEnv.GetStaticObjectField (class_ref, GET_AUTH_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Field ID for REFRESH_TOKEN, cached the same way.
			/// </summary>
			static IntPtr REFRESH_TOKEN_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']/field[@name='REFRESH_TOKEN']"
			[Register ("REFRESH_TOKEN")]
			public static global::Com.Solletix.Core.Identity.IdentityController.User_KINDS RefreshToken {
				get {
					if (REFRESH_TOKEN_jfieldId == IntPtr.Zero)
						REFRESH_TOKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REFRESH_TOKEN", "Lcom/solletix/core/identity/IdentityController$User_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.User_KINDS> (JNIEnv.GetStaticObjectField (class_ref, REFRESH_TOKEN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (User_KINDS); }
			}

			/// <summary>
			/// Internal, so only the runtime wraps Java enum constants. .NET code gets values
			/// through the static properties, ValueOf or Values.
			/// </summary>
			internal User_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for valueOf. It is resolved with GetStaticMethodID because there is
			/// no instance to dispatch on.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/IdentityController$User_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Identity.IdentityController.User_KINDS ValueOf (string p0)
			{
				// Looks a constant up by name. There is no ThresholdType test because static calls
				// have no subclass dispatch. A name that matches no constant makes Java's enum
				// valueOf throw, and the caller sees that as an exception.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/IdentityController$User_KINDS;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.IdentityController.User_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference whether or not the lookup succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='IdentityController.User_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/identity/IdentityController$User_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Identity.IdentityController.User_KINDS[] Values ()
			{
				// Builds a managed User_KINDS array from the Java array that values() returns,
				// wrapping each element. TransferLocalRef releases the array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/identity/IdentityController$User_KINDS;");
				return (global::Com.Solletix.Core.Identity.IdentityController.User_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Identity.IdentityController.User_KINDS));
			}

		}
	}
}
