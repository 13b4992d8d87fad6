/*
 * Bridges managed code to the Java class com/solletix/core/reward/SkillsController and to its
 * nested Errors class, FromSkillsController callback interface and SKILLZ_KINDS enum, so C# can
 * create, call and subclass them. A managed call looks up the JNI class reference and method ID
 * and caches them, turns the arguments into JNI values, invokes the Java method, and wraps the
 * returned handle as a managed object. Calls from Java come in through the n_ static methods. Java
 * reaches them through delegates from the Get...Handler methods named in each Register attribute;
 * they find the managed peer, convert the arguments and call the virtual managed member, so
 * overrides run. FromSkillsController extends the callback type the constructor takes, adding
 * notices for a fetched skill question and an answered challenge on top of the inherited failure
 * notice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Solletix.Core.Reward {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']"
	[global::Android.Runtime.Register ("com/solletix/core/reward/SkillsController", DoNotGenerateAcw=true)]
	public class SkillsController : global::Com.Solletix.Core.Base.BaseController {

		/// <summary>
		/// Cache for the Java class reference. It stays zero until the first class_ref read fills
		/// it through FindClass. It is declared new so this class keeps its own cache and does not
		/// share the one BaseController declares.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use and returns the cached reference after that; every
		/// method ID lookup in this class goes through it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/reward/SkillsController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType: each method compares the runtime type with ThresholdType, and
		/// when they differ it calls this Java class's method non-virtually, so the body defined
		/// here runs rather than a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the instance is a plain wrapper and a normal virtual
		/// JNI call is used. A managed class deriving from SkillsController has a different runtime
		/// type and takes the non-virtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SkillsController); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SkillsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes a CallbackFromController, cached after the
		/// first construction of an exact SkillsController.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']/constructor[@name='SkillsController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe SkillsController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a nonzero Handle here means a peer
			// is already bound, for example when Java created the object and the runtime is
			// building its managed side. Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the single constructor argument; the callback's Java handle goes
			// in index 0, matching the one parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs a Java instance of its own Java-side class, so the instance
			// is created from the managed type and the signature string instead of from the cached
			// SkillsController constructor ID.
			if (GetType () != typeof (SkillsController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object. FinishCreateInstance then runs
				// the Java constructor with the same arguments, so the handle is already set on
				// this peer by the time the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// The constructor ID is looked up once; later constructions reuse it and skip
			// GetMethodID.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands the new local reference to SetHandle, which then owns it, so
			// no DeleteLocalRef follows here.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Delegate around n_AnswerSkillQuestion. It is built once and kept in this static field,
		/// so it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// AnswerSkillQuestion's Register attribute names this method as its handler. The runtime
		/// calls it when it binds the Java native method for a managed subclass, and it returns the
		/// cached delegate; no C# code calls it directly.
		/// </summary>
		static Delegate GetAnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for answerSkillQuestion. It turns the raw handles into managed
		/// values, calls the virtual AnswerSkillQuestion so that a managed override runs, and
		/// returns the result to Java as a local JNI reference.
		/// </summary>
		static IntPtr n_AnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer because the Java caller owns native__this and the argument references;
			// the managed side only reads them.
			global::Com.Solletix.Core.Reward.SkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the returned error object, and that
			// reference is what Java gets back as the method result.
			var __ret = JNIEnv.ToLocalJniHandle (__this.AnswerSkillQuestion (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for answerSkillQuestion on this class, filled on the first call and reused
		/// after that.
		/// </summary>
		static IntPtr id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']/method[@name='answerSkillQuestion' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("answerSkillQuestion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError AnswerSkillQuestion (string p0, string p1, string p2)
		{
			if (id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "answerSkillQuestion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Each string becomes a new Java string local reference. The finally block releases
			// all three whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The order in __args follows the Java signature: indexes 0, 1 and 2 hold p0, p1
				// and p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::Com.Solletix.Api.SolleTixError __ret;
				// A plain instance gets a virtual call. A managed subclass gets a non-virtual call
				// that looks the method up on ThresholdClass each time, without caching, and runs
				// SkillsController's own Java body. Without that, an override that calls base
				// would go back through Java dispatch into itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "answerSkillQuestion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject received the result's local reference with TransferLocalRef, so the
				// wrapper owns it and nothing here deletes it.
				return __ret;
			} finally {
				// Releasing the three string references stops repeated calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for n_BaseURL, created the first time its handler method is asked for
		/// it.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// BaseURL's Register attribute names this method as the handler that binds Java's baseURL
		/// to managed code.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java for baseURL. It wraps the URLBuilder and map handles and calls the
		/// managed BaseURL, so a managed override receives the call.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Reward.SkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map is wrapped as a non-generic IDictionary; DoNotTransfer leaves its
			// reference with the Java caller.
			global::System.Collections.IDictionary p1 = (global::System.Collections.IDictionary)global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the baseURL method ID, filled on the first call.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The managed dictionary becomes a Java map local reference, which the finally block
			// deletes after the call. p0 is already a Java-backed object, so its handle goes
			// straight into its JValue.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The same threshold rule as AnswerSkillQuestion: a virtual call for a plain
				// instance, and a non-virtual call on SkillsController's Java class for a managed
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for n_FetchSkillQuestion, built on first request.
		/// </summary>
		static Delegate cb_fetchSkillQuestion;
#pragma warning disable 0169
		static Delegate GetFetchSkillQuestionHandler ()
		{
			if (cb_fetchSkillQuestion == null)
				cb_fetchSkillQuestion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSkillQuestion);
			return cb_fetchSkillQuestion;
		}

		/// <summary>
		/// Path from Java to managed code for fetchSkillQuestion, which takes no arguments besides
		/// the receiver.
		/// </summary>
		static IntPtr n_FetchSkillQuestion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Reward.SkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result, an error object, goes back to Java as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.FetchSkillQuestion ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchSkillQuestion. The Java method has no parameters, so no argument
		/// array is built below.
		/// </summary>
		static IntPtr id_fetchSkillQuestion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']/method[@name='fetchSkillQuestion' and count(parameter)=0]"
		[Register ("fetchSkillQuestion", "()Lcom/solletix/api/SolleTixError;", "GetFetchSkillQuestionHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchSkillQuestion ()
		{
			if (id_fetchSkillQuestion == IntPtr.Zero)
				id_fetchSkillQuestion = JNIEnv.GetMethodID (class_ref, "fetchSkillQuestion", "()Lcom/solletix/api/SolleTixError;");
			// Both branches wrap the returned error with TransferLocalRef, so the wrapper takes
			// over the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchSkillQuestion), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchSkillQuestion", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for n_OnComplete, built on first request.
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
		/// Path from Java to managed code for onComplete. It wraps the request kind, the request
		/// and the response, then calls the managed OnComplete.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Reward.SkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The kind arrives as the IKINDS interface, so any Java object that implements it can
			// be passed, including the SKILLZ_KINDS constants below.
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onComplete method ID.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// Three slots in signature order: kind, request, response.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Threshold dispatch as in the other members. No local references are created here, so
			// the method needs no cleanup block.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for n_OnRequestFailed, built on first request.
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
		/// Path from Java to managed code for onRequestFailed. It wraps the error and passes it to
		/// the managed OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Reward.SkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onRequestFailed method ID.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the error's handle in a single JValue and dispatches by the threshold rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.Errors']"
		[global::Android.Runtime.Register ("com/solletix/core/reward/SkillsController$Errors", DoNotGenerateAcw=true)]
		public class Errors : global::Java.Lang.Object {

			/// <summary>
			/// Errors keeps its own class cache, separate from the outer class's, because its Java
			/// class is the nested SkillsController$Errors.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/SkillsController$Errors", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Wrapping constructor the runtime uses for Errors objects that already exist in Java.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID for the Java constructor that takes two maps.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.Errors']/constructor[@name='SkillsController.Errors' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Errors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the peer is already bound. Returning here also skips
				// creating the two map references.
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become Java map local references before the try. The finally
				// block deletes them on every path, including the early return taken for
				// subclasses.
				IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// A subclass gets its Java instance from the managed type and the signature
					// string; an exact Errors goes through the cached constructor ID below.
					if (GetType () != typeof (Errors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Cached delegate for n_GetCode, built on first request.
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
			/// Path from Java to managed code for getCode. It reads the managed Code property and
			/// returns it as a new Java string.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Reward.SkillsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a local reference, and Java receives that reference as the
				// method result.
				var __ret = JNIEnv.NewString (__this.Code);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the getCode method ID.
			/// </summary>
			static IntPtr id_getCode;
			/// <summary>
			/// Each read calls Java's getCode and copies the returned Java string into a managed
			/// string; the managed side keeps no copy between reads.
			/// </summary>
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.Errors']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString release the returned local reference once it
					// has copied the text.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for n_GetMessage, built on first request.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Path from Java to managed code for getMessage; it follows the same steps as
			/// n_GetCode but reads Message.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Reward.SkillsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.NewString (__this.Message);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the getMessage method ID.
			/// </summary>
			static IntPtr id_getMessage;
			/// <summary>
			/// Each read calls Java's getMessage and returns a managed copy of the string.
			/// </summary>
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.Errors']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for n_GetRaw, built on first request.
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
			/// Path from Java to managed code for getRaw. It turns the managed Raw dictionary into
			/// a Java map local reference for the caller.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Reward.SkillsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the getRaw method ID.
			/// </summary>
			static IntPtr id_getRaw;
			/// <summary>
			/// Returns a generic dictionary that wraps the Java map returned by getRaw. Each read
			/// makes a new Java call and a new wrapper.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.Errors']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					// TransferLocalRef gives the dictionary wrapper ownership of the returned map
					// reference.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='SkillsController.FromSkillsController']"
		[Register ("com/solletix/core/reward/SkillsController$FromSkillsController", "", "Com.Solletix.Core.Reward.SkillsController/IFromSkillsControllerInvoker")]
		public interface IFromSkillsController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='SkillsController.FromSkillsController']/method[@name='onQuestionAnswered' and count(parameter)=1 and parameter[1][@type='com.solletix.api.reward.data.skill.SkillChallenge']]"
			[Register ("onQuestionAnswered", "(Lcom/solletix/api/reward/data/skill/SkillChallenge;)V", "GetOnQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_Handler:Com.Solletix.Core.Reward.SkillsController/IFromSkillsControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnQuestionAnswered (global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='SkillsController.FromSkillsController']/method[@name='onSkillsFetched' and count(parameter)=1 and parameter[1][@type='com.solletix.api.reward.data.skill.SkillQuestion']]"
			[Register ("onSkillsFetched", "(Lcom/solletix/api/reward/data/skill/SkillQuestion;)V", "GetOnSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_Handler:Com.Solletix.Core.Reward.SkillsController/IFromSkillsControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnSkillsFetched (global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion p0);
		}

		/// <summary>
		/// The invoker wraps a Java object that implements FromSkillsController but has no managed
		/// peer. The interface's Register attribute names this type as its invoker, and its methods
		/// call straight into the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/reward/SkillsController$FromSkillsController", DoNotGenerateAcw=true)]
		internal class IFromSkillsControllerInvoker : global::Java.Lang.Object, IFromSkillsController {

			/// <summary>
			/// Class reference for the interface, resolved when this type is first used; every
			/// invoker shares it for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/reward/SkillsController$FromSkillsController");

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, held per
			/// instance. The method IDs below are looked up on it, which is why they are instance
			/// fields and not static ones.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Here ThresholdClass is the wrapped object's concrete class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromSkillsControllerInvoker); }
			}

			/// <summary>
			/// Turns a JNI handle into the managed interface through the runtime's object lookup.
			/// </summary>
			public static IFromSkillsController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFromSkillsController> (handle, transfer);
			}

			/// <summary>
			/// Evaluated as the argument to the base constructor, so it runs first and a wrong
			/// handle fails before any wrapper state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the object's actual Java class when the
				// object does not implement FromSkillsController.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.reward.SkillsController.FromSkillsController"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and sets the field to zero, so a second Dispose
			/// finds zero and skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After validation, the constructor gets the object's class as a local reference,
			/// promotes it to a global reference kept for the invoker's lifetime, and frees the
			/// local one.
			/// </summary>
			public IFromSkillsControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for n_OnQuestionAnswered, built on first request.
			/// </summary>
			static Delegate cb_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_;
#pragma warning disable 0169
			static Delegate GetOnQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_Handler ()
			{
				if (cb_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ == null)
					cb_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_);
				return cb_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_;
			}

			/// <summary>
			/// Path from Java to a managed implementation of the interface for onQuestionAnswered.
			/// It finds the managed object from its Java handle and passes it the wrapped
			/// SkillChallenge.
			/// </summary>
			static void n_OnQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.SkillsController.IFromSkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.IFromSkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnQuestionAnswered (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onQuestionAnswered, resolved on the concrete class held in
			/// class_ref.
			/// </summary>
			IntPtr id_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='SkillsController.FromSkillsController']/method[@name='onQuestionAnswered' and count(parameter)=1 and parameter[1][@type='com.solletix.api.reward.data.skill.SkillChallenge']]"
			public unsafe void OnQuestionAnswered (global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge p0)
			{
				if (id_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ == IntPtr.Zero)
					id_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ = JNIEnv.GetMethodID (class_ref, "onQuestionAnswered", "(Lcom/solletix/api/reward/data/skill/SkillChallenge;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call: the invoker only forwards, so the Java object's own
				// implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_, __args);
			}

			/// <summary>
			/// Cached delegate for n_OnSkillsFetched, built on first request.
			/// </summary>
			static Delegate cb_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_;
#pragma warning disable 0169
			static Delegate GetOnSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_Handler ()
			{
				if (cb_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ == null)
					cb_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_);
				return cb_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_;
			}

			/// <summary>
			/// Path from Java to managed code for onSkillsFetched. It finds the managed
			/// implementation and passes it the wrapped SkillQuestion.
			/// </summary>
			static void n_OnSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.SkillsController.IFromSkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.IFromSkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSkillsFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onSkillsFetched on the concrete class.
			/// </summary>
			IntPtr id_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='SkillsController.FromSkillsController']/method[@name='onSkillsFetched' and count(parameter)=1 and parameter[1][@type='com.solletix.api.reward.data.skill.SkillQuestion']]"
			public unsafe void OnSkillsFetched (global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion p0)
			{
				if (id_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ == IntPtr.Zero)
					id_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ = JNIEnv.GetMethodID (class_ref, "onSkillsFetched", "(Lcom/solletix/api/reward/data/skill/SkillQuestion;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Forwards the question's handle in one JValue to the Java implementation by a
				// virtual call.
				JNIEnv.CallVoidMethod  (Handle, id_onSkillsFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_, __args);
			}

			/// <summary>
			/// Cached delegate for onFailure. The method comes from the parent callback interface,
			/// but the invoker must implement it too, because it stands in for the whole Java
			/// object.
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
			/// Path from Java to managed code for onFailure; it passes the wrapped error to the
			/// managed implementation.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.SkillsController.IFromSkillsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.IFromSkillsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance onFailure ID on the concrete class.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/interface[@name='BaseController.CallbackFromController']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Forwards the error to the Java implementation by a virtual call.
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.SKILLZ_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/reward/SkillsController$SKILLZ_KINDS", DoNotGenerateAcw=true)]
		public sealed class SKILLZ_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			/// <summary>
			/// Static field ID for the FETCH_SKILL constant, looked up once on first read.
			/// </summary>
			static IntPtr FETCH_SKILL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.SKILLZ_KINDS']/field[@name='FETCH_SKILL']"
			[Register ("FETCH_SKILL")]
			public static global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS FetchSkill {
				// Each read fetches the Java static field again and wraps the returned reference
				// with TransferLocalRef.
				get {
					if (FETCH_SKILL_jfieldId == IntPtr.Zero)
						FETCH_SKILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_SKILL", "Lcom/solletix/core/reward/SkillsController$SKILLZ_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_SKILL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for the SKILL_ANSWER constant, looked up once on first read.
			/// </summary>
			static IntPtr SKILL_ANSWER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.SKILLZ_KINDS']/field[@name='SKILL_ANSWER']"
			[Register ("SKILL_ANSWER")]
			public static global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS SkillAnswer {
				// Like FetchSkill, each read fetches the Java static field again and wraps the
				// returned reference.
				get {
					if (SKILL_ANSWER_jfieldId == IntPtr.Zero)
						SKILL_ANSWER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SKILL_ANSWER", "Lcom/solletix/core/reward/SkillsController$SKILLZ_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS> (JNIEnv.GetStaticObjectField (class_ref, SKILL_ANSWER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class cache for the nested enum. The properties above use class_ref even though it
			/// is declared after them, which C# allows.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/SkillsController$SKILLZ_KINDS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SKILLZ_KINDS); }
			}

			/// <summary>
			/// Internal wrapping constructor. The enum constants exist only in Java, so managed
			/// code gets them through FetchSkill, SkillAnswer, ValueOf or Values and cannot create
			/// new ones.
			/// </summary>
			internal SKILLZ_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID for the static valueOf method.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.SKILLZ_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/reward/SkillsController$SKILLZ_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/reward/SkillsController$SKILLZ_KINDS;");
				// The name becomes a Java string local reference, which the finally block deletes.
				// ValueOf("FETCH_SKILL") gives the same Java constant that FetchSkill reads, and
				// Java's Enum.valueOf throws for a name that matches no constant; that exception
				// passes out of this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='SkillsController.SKILLZ_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/reward/SkillsController$SKILLZ_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/reward/SkillsController$SKILLZ_KINDS;");
				// Java's values() returns a new array of the constants in declaration order.
				// GetArray copies it into a managed SKILLZ_KINDS array and takes ownership of the
				// array reference.
				return (global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Reward.SkillsController.SKILLZ_KINDS));
			}

		}
	}
}
