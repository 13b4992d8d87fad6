/*
 * Lets .NET code drive a Java controller for SMS verification, whose Java methods fetch a
 * verification, send a verification message and check a code, each returning an error object.
 * Calls from managed code cache a JNI method ID, turn strings and dictionaries into local JNI
 * references, invoke the Java method, wrap the result and free those references in finally blocks.
 * Calls from Java into managed overrides take the opposite path: static n_ methods, reached
 * through delegates that the Get…Handler methods named in each Register attribute build, wrap the
 * raw handles and call the virtual member. The constructor takes a callback object.
 * IFromSMSVerificationControllerInvoker wraps Java implementations of the nested callback
 * interface. SMSErrors wraps a code, message and raw map, and SMS_Verification_KINDS is a Java
 * enum that implements the request-kind interface OnComplete receives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Core.Identity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/SMSVerificationController", DoNotGenerateAcw=true)]
	public partial class SMSVerificationController : global::Com.Solletix.Core.Base.BaseController {

		/// <summary>
		/// Cached class reference. JNIEnv.FindClass fills it through the ref parameter the first
		/// time class_ref is read, so later reads skip the lookup by name.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Declared with new so that it hides the base controller's class_ref. Because of this, the
		/// method and constructor IDs in this class are looked up on this Java class and not on the
		/// base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/identity/SMSVerificationController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose the dispatch in the bound methods
		/// below. When the runtime type equals ThresholdType, the call goes through Java virtually.
		/// Otherwise a managed subclass is the caller, and ThresholdClass's own implementation is
		/// called non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each bound method. A managed subclass therefore never matches
		/// this value and takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SMSVerificationController); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller. No
		/// new Java instance is created here.
		/// </summary>
		protected SMSVerificationController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the Java constructor that takes the callback. It is looked up the first time
		/// an instance of exactly this type is created.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/constructor[@name='SMSVerificationController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe SMSVerificationController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is now binding the managed peer. In that case creating a
			// second Java object would leave two peers for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The single constructor argument goes into a stack-allocated JValue, which carries
			// the Java handle of the callback wrapper p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java callable wrapper class so that Java calls
			// reach its overrides. For that case StartCreateInstance is given GetType() and the
			// constructor signature instead of the cached ID.
			if (GetType () != typeof (SMSVerificationController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same arguments after
				// SetHandle has attached the new handle to this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Only an instance of exactly SMSVerificationController reaches this path. The
			// constructor ID is stored in the static field on first use and reused afterwards.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which keeps its own reference and releases the local one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);

			// This runs the Java constructor on the object allocated above, passing p0 through the
			// cached constructor ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Holds the delegate through which Java reaches a managed override of BaseURL. It is
		/// created on the first request and reused after that.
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
		/// Entry point when Java calls baseURL on an object whose managed type overrides it. Every
		/// handle is wrapped with DoNotTransfer because the references belong to the Java caller
		/// for the length of the call.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Identity.SMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as a non-generic IDictionary view, matching the BaseURL
			// parameter type. It is not copied into a new .NET dictionary.
			global::System.Collections.IDictionary p1 = (global::System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of baseURL on this class, looked up on the first call through class_ref.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public unsafe override void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// Converting p1 yields a local reference that this method owns. The finally block
			// deletes it whether the Java call returns or throws, so repeated calls do not fill
			// the local reference table.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			try {
				// Two JValues in argument order: the URL builder wrapper p0, then the map handle
				// created above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// On a plain SMSVerificationController, GetType() equals ThresholdType and the
				// cached ID is called virtually. On a managed subclass that calls base.BaseURL,
				// the non-virtual branch runs the Java class's method instead of looping back into
				// the override. That branch looks the method ID up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed override of CheckSMSVerificationCode,
		/// created the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_checkSMSVerificationCode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in CheckSMSVerificationCode's Register attribute. The runtime resolves
		/// it by name when a subclass overrides the method.
		/// </summary>
		static Delegate GetCheckSMSVerificationCode_Ljava_lang_String_Handler ()
		{
			if (cb_checkSMSVerificationCode_Ljava_lang_String_ == null)
				cb_checkSMSVerificationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckSMSVerificationCode_Ljava_lang_String_);
			return cb_checkSMSVerificationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java receiver and converts the Java string argument, calls the managed method,
		/// then hands the result back to Java as a handle.
		/// </summary>
		static IntPtr n_CheckSMSVerificationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.SMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string's characters are copied into a managed string. The Java reference
			// itself stays with the caller because of DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.CheckSMSVerificationCode (p0);
			// ToLocalJniHandle gives Java a fresh local reference to the returned error object,
			// and a null result becomes a zero handle that Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of checkSMSVerificationCode, cached after the first lookup on class_ref.
		/// </summary>
		static IntPtr id_checkSMSVerificationCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/method[@name='checkSMSVerificationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkSMSVerificationCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetCheckSMSVerificationCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError CheckSMSVerificationCode (string p0)
		{
			if (id_checkSMSVerificationCode_Ljava_lang_String_ == IntPtr.Zero)
				id_checkSMSVerificationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkSMSVerificationCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// NewString builds a local Java string from p0. The finally block frees it after the
			// call whether it succeeded or threw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument array holds the string handle, not the managed string.
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				// TransferLocalRef lets the wrapper take over the returned reference, so nothing
				// else has to delete it. A null Java return gives a null result.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_checkSMSVerificationCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkSMSVerificationCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				// The return sits inside try, so the local string is deleted only after the result
				// has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed override of FetchSMSVerification.
		/// </summary>
		static Delegate cb_fetchSMSVerification;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in FetchSMSVerification's Register attribute.
		/// </summary>
		static Delegate GetFetchSMSVerificationHandler ()
		{
			if (cb_fetchSMSVerification == null)
				cb_fetchSMSVerification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSMSVerification);
			return cb_fetchSMSVerification;
		}

		/// <summary>
		/// Takes no arguments beyond the receiver. The managed result is handed back through
		/// ToLocalJniHandle, so a null error reaches Java as null.
		/// </summary>
		static IntPtr n_FetchSMSVerification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Identity.SMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.FetchSMSVerification ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of the no-argument fetchSMSVerification, cached on first use.
		/// </summary>
		static IntPtr id_fetchSMSVerification;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/method[@name='fetchSMSVerification' and count(parameter)=0]"
		[Register ("fetchSMSVerification", "()Lcom/solletix/api/SolleTixError;", "GetFetchSMSVerificationHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchSMSVerification ()
		{
			// No argument array or cleanup is needed here because the Java method takes no
			// parameters.
			if (id_fetchSMSVerification == IntPtr.Zero)
				id_fetchSMSVerification = JNIEnv.GetMethodID (class_ref, "fetchSMSVerification", "()Lcom/solletix/api/SolleTixError;");
			// The same dispatch rule as the other bound methods. The exact type calls virtually
			// with the cached ID, and a managed subclass calls this class's Java body
			// non-virtually with a freshly looked-up ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchSMSVerification), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchSMSVerification", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed override of OnComplete.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnComplete's Register attribute. OnComplete is itself an override, so
		/// this registration is what lets a further managed subclass receive Java's onComplete
		/// calls.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Wraps three references: the request kind, the HTTP request and the HTTP response. All
		/// use DoNotTransfer because Java still owns them.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Identity.SMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is resolved through the IKINDS interface. The managed object can therefore be any
			// binding implementing it, SMS_Verification_KINDS among them.
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of onComplete with its three-object signature, cached on first use.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// Each argument is already a Java-backed wrapper, so the JValues carry their handles
			// directly. No local references are created, so no finally block is needed.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass calling base.OnComplete takes the non-virtual branch and runs
			// this class's Java onComplete, not its own override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed override of OnRequestFailed.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnRequestFailed's Register attribute.
		/// </summary>
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Wraps the receiver and the error without taking ownership, then forwards the error to
		/// the managed override.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.SMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of onRequestFailed, cached on first use.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			// The error wrapper's handle is passed as is. No conversion and no cleanup are
			// involved.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type calls virtually, and a managed subclass calls this class's Java
			// implementation non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed override of SendSMSVerificationMessage.
		/// </summary>
		static Delegate cb_sendSMSVerificationMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SendSMSVerificationMessage's Register attribute.
		/// </summary>
		static Delegate GetSendSMSVerificationMessage_Ljava_lang_String_Handler ()
		{
			if (cb_sendSMSVerificationMessage_Ljava_lang_String_ == null)
				cb_sendSMSVerificationMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSMSVerificationMessage_Ljava_lang_String_);
			return cb_sendSMSVerificationMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the check-code callback: the string is copied into managed memory, and the
		/// returned error goes back as a new local reference, or a zero handle for null.
		/// </summary>
		static IntPtr n_SendSMSVerificationMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.SMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.SendSMSVerificationMessage (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of sendSMSVerificationMessage, cached after the first lookup.
		/// </summary>
		static IntPtr id_sendSMSVerificationMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/method[@name='sendSMSVerificationMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendSMSVerificationMessage", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetSendSMSVerificationMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError SendSMSVerificationMessage (string p0)
		{
			if (id_sendSMSVerificationMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_sendSMSVerificationMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendSMSVerificationMessage", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// p0 becomes a local Java string that this method owns until the finally block deletes
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				// The returned error reference is taken over by its wrapper through
				// TransferLocalRef, and a null return stays null.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_sendSMSVerificationMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSMSVerificationMessage", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try keeps the string alive until the call and the wrapping are
				// done.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/interface[@name='FromSMSVerificationController']"
		[Register ("com/solletix/core/identity/SMSVerificationController$FromSMSVerificationController", DoNotGenerateAcw=true)]
		internal class IFromSMSVerificationControllerInvoker : global::Java.Lang.Object, global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController {

			/// <summary>
			/// Per-instance reference to the concrete Java class of the wrapped object. The
			/// constructor sets it, Dispose releases it, and it also serves as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to the managed interface view. Java.Lang.Object.GetObject reuses
			/// an existing peer or builds one, following transfer for ownership of the handle.
			/// </summary>
			public static global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor initializer, before the base constructor stores the
			/// handle. A Java object that is not an instance of the callback interface is rejected
			/// with an InvalidCastException whose message names its real class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.identity.SMSVerificationController.FromSMSVerificationController"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if it is set, then zeroes it, so a repeated
			/// Dispose does not delete it twice. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle before the base class takes it. Only then is the class
			/// reference captured.
			/// </summary>
			public IFromSMSVerificationControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// because the field outlives this call, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static reference to the interface class, used by Validate for the instance-of test.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/identity/SMSVerificationController$FromSMSVerificationController");

			/// <summary>
			/// Returns the per-instance concrete class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker is its own threshold type. Its methods below call the Java object
			/// directly without a threshold check.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFromSMSVerificationControllerInvoker); }
			}

			/// <summary>
			/// Delegate cache for Java calls that reach a managed implementation of
			/// onSMSVerificationCodeChecked.
			/// </summary>
			static Delegate cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
#pragma warning disable 0169
			/// <summary>
			/// Named, together with this invoker's type and assembly, in the interface method's
			/// Register attribute. This lets the runtime find the handler when a managed class
			/// implements the interface.
			/// </summary>
			static Delegate GetOnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_Handler ()
			{
				if (cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ == null)
					cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_);
				return cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
			}

			/// <summary>
			/// Wraps the receiver as the interface and the verification argument as
			/// ISMSVerification, without taking ownership, then calls the managed implementation.
			/// </summary>
			static void n_OnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSMSVerificationCodeChecked (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance rather than static because it is looked up on this object's
			/// concrete class_ref, and different wrapped objects may have different classes.
			/// </summary>
			IntPtr id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
			/// <summary>
			/// Forwards the call to the wrapped Java object. It always uses CallVoidMethod, so the
			/// Java object's own implementation runs.
			/// </summary>
			public unsafe void OnSMSVerificationCodeChecked (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
			{
				if (id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
					id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
				JValue* __args = stackalloc JValue [1];
				// The verification wrapper's handle is passed directly, so there is nothing to
				// free afterwards.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_, __args);
			}

			/// <summary>
			/// Delegate cache for Java calls to onSMSVerificationFetched on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
#pragma warning disable 0169
			/// <summary>
			/// Connector that the interface's Register attribute names for
			/// onSMSVerificationFetched.
			/// </summary>
			static Delegate GetOnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_Handler ()
			{
				if (cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ == null)
					cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_);
				return cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
			}

			/// <summary>
			/// Wraps the receiver and argument without taking ownership, then dispatches to the
			/// managed implementation.
			/// </summary>
			static void n_OnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSMSVerificationFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up on this object's concrete class on first use.
			/// </summary>
			IntPtr id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
			/// <summary>
			/// Virtual JNI call on the wrapped Java object with the verification as its one
			/// argument.
			/// </summary>
			public unsafe void OnSMSVerificationFetched (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
			{
				if (id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
					id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_, __args);
			}

			/// <summary>
			/// Delegate cache for Java calls to onSMSVerificationMessageSent on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
#pragma warning disable 0169
			/// <summary>
			/// Connector that the interface's Register attribute names for
			/// onSMSVerificationMessageSent.
			/// </summary>
			static Delegate GetOnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_Handler ()
			{
				if (cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ == null)
					cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_);
				return cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
			}

			/// <summary>
			/// Wraps the receiver and argument with DoNotTransfer and calls the managed
			/// implementation.
			/// </summary>
			static void n_OnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSMSVerificationMessageSent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onSMSVerificationMessageSent on the concrete class.
			/// </summary>
			IntPtr id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
			/// <summary>
			/// Forwards to the Java object through a virtual call, with no conversion of the
			/// argument.
			/// </summary>
			public unsafe void OnSMSVerificationMessageSent (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
			{
				if (id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
					id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_, __args);
			}

			/// <summary>
			/// Delegate cache for Java calls to onFailure, built on first request.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for onFailure, created lazily like the other handlers in this invoker.
			/// </summary>
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the error argument without taking ownership and hands it to the managed
			/// OnFailure.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onFailure on this object's concrete class.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Calls onFailure on the wrapped Java object virtually, passing the error wrapper's
			/// handle.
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
		[global::Android.Runtime.Register ("com/solletix/core/identity/SMSVerificationController$SMSErrors", DoNotGenerateAcw=true)]
		public partial class SMSErrors : global::Java.Lang.Object {


			/// <summary>
			/// Cached class reference for the nested SMSErrors Java class, filled by FindClass on
			/// first read of class_ref.
			/// </summary>
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/SMSVerificationController$SMSErrors", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SMSErrors); }
			}

			/// <summary>
			/// Wraps an existing Java SMSErrors reference according to transfer, without building a
			/// new Java object.
			/// </summary>
			protected SMSErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// JNI ID of the two-map constructor, cached the first time an instance of exactly
			/// SMSErrors is created.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMSErrors']/constructor[@name='SMSVerificationController.SMSErrors' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe SMSErrors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle set before this point means the Java object was already created, so no
				// second Java instance is built.
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become local Java map references owned by this constructor.
				// The finally block deletes both once the Java constructor has run or thrown.
				IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// A managed subclass gets its own Java callable wrapper class, chosen by
					// GetType() and the signature, so Java calls reach its overrides.
					if (GetType () != typeof (SMSErrors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
						return;
					}

					// Only an instance of exactly SMSErrors reaches this path and uses the cached
					// constructor ID.
					if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);

					// The Java constructor runs here, after SetHandle has attached the allocated
					// object to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls into a managed override of the Code getter.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Code getter's Register attribute.
			/// </summary>
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Reads the managed Code property and returns it to Java as a new local string, so
			/// Java receives a reference it can use.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.SMSErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.SMSErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI ID of getCode, cached on first read of Code.
			/// </summary>
			static IntPtr id_getCode;
			/// <summary>
			/// Code, Message and Raw are read-only and read from the Java object on every access.
			/// No value is kept on the managed side.
			/// </summary>
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMSErrors']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// GetString copies the returned Java string and, through TransferLocalRef,
					// releases the local reference. A managed subclass reaches this class's Java
					// getter non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls into a managed override of the Message getter.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Message getter's Register attribute.
			/// </summary>
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Returns the managed Message value to Java as a new local string.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.SMSErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.SMSErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI ID of getMessage, cached on first read of Message.
			/// </summary>
			static IntPtr id_getMessage;
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMSErrors']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					// Same dispatch and copy rules as Code: exact type virtual, subclass
					// non-virtual, and the string is copied and its local reference released.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls into a managed override of the Raw getter.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Raw getter's Register attribute.
			/// </summary>
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// The managed dictionary is turned into a Java map handle that Java receives as a new
			/// local reference.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Identity.SMSVerificationController.SMSErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.SMSVerificationController.SMSErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI ID of getRaw, cached on first read of Raw.
			/// </summary>
			static IntPtr id_getRaw;
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMSErrors']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					// FromJniHandle wraps the returned Java map as a generic dictionary view and
					// takes over its local reference through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/interface[@name='FromSMSVerificationController']"
		[Register ("com/solletix/core/identity/SMSVerificationController$FromSMSVerificationController", "", "Com.Solletix.Core.Identity.SMSVerificationController/IFromSMSVerificationControllerInvoker")]
		public partial interface IFromSMSVerificationController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController, IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/interface[@name='FromSMSVerificationController']/method[@name='onSMSVerificationCodeChecked' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
			[Register ("onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_Handler:Com.Solletix.Core.Identity.SMSVerificationController/IFromSMSVerificationControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnSMSVerificationCodeChecked (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/interface[@name='FromSMSVerificationController']/method[@name='onSMSVerificationFetched' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
			[Register ("onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_Handler:Com.Solletix.Core.Identity.SMSVerificationController/IFromSMSVerificationControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnSMSVerificationFetched (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController']/interface[@name='FromSMSVerificationController']/method[@name='onSMSVerificationMessageSent' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
			[Register ("onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_Handler:Com.Solletix.Core.Identity.SMSVerificationController/IFromSMSVerificationControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnSMSVerificationMessageSent (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMS_Verification_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS", DoNotGenerateAcw=true)]
		public sealed partial class SMS_Verification_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			/// <summary>
			/// Field ID of the FETCH_STATUS constant. The ID is cached, but the constant itself is
			/// read from Java on each access.
			/// </summary>
			static IntPtr FETCH_STATUS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMS_Verification_KINDS']/field[@name='FETCH_STATUS']"
			[Register ("FETCH_STATUS")]
			public static global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS FetchStatus {
				// Each read fetches the static Java field and wraps the resulting local reference
				// with TransferLocalRef.
				get {
					if (FETCH_STATUS_jfieldId == IntPtr.Zero)
						FETCH_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_STATUS", "Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;");
					return global::Java.Lang.Object.GetObject<Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_STATUS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of SEND_MESSAGE, cached after the first lookup.
			/// </summary>
			static IntPtr SEND_MESSAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMS_Verification_KINDS']/field[@name='SEND_MESSAGE']"
			[Register ("SEND_MESSAGE")]
			public static global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS SendMessage {
				// Reads the SEND_MESSAGE constant from Java on every access and wraps it.
				get {
					if (SEND_MESSAGE_jfieldId == IntPtr.Zero)
						SEND_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_MESSAGE", "Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;");
					return global::Java.Lang.Object.GetObject<Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS> (JNIEnv.GetStaticObjectField (class_ref, SEND_MESSAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of VERIFY_CODE, cached after the first lookup.
			/// </summary>
			static IntPtr VERIFY_CODE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMS_Verification_KINDS']/field[@name='VERIFY_CODE']"
			[Register ("VERIFY_CODE")]
			public static global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS VerifyCode {
				// Reads the VERIFY_CODE constant from Java on every access and wraps it.
				get {
					if (VERIFY_CODE_jfieldId == IntPtr.Zero)
						VERIFY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERIFY_CODE", "Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;");
					return global::Java.Lang.Object.GetObject<Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS> (JNIEnv.GetStaticObjectField (class_ref, VERIFY_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached class reference for the enum. The static properties above use it through
			/// class_ref to find their field IDs.
			/// </summary>
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SMS_Verification_KINDS); }
			}

			/// <summary>
			/// Internal, so only the binding can wrap existing Java constants. Managed code cannot
			/// create new enum values through it.
			/// </summary>
			internal SMS_Verification_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID of the enum's valueOf, cached on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMS_Verification_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;");
				// The name becomes a local Java string that is freed in finally once the static
				// call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A name matching a constant returns that constant's wrapper. For a name with
					// no matching constant, Java's Enum.valueOf throws.
					return global::Java.Lang.Object.GetObject<Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID of the enum's values, cached on first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='SMSVerificationController.SMS_Verification_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/identity/SMSVerificationController$SMS_Verification_KINDS;");
				// JNIEnv.GetArray copies the returned Java array into a managed array of wrappers
				// and takes over the array's local reference.
				return (global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Identity.SMSVerificationController.SMS_Verification_KINDS));
			}

		}
	}
}
