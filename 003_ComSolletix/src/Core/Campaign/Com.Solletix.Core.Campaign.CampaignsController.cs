/*
 * Binds a Java campaigns controller and its nested Java types to .NET through JNI, so managed code
 * can call them and managed subclasses can override them. Each bound method first resolves a JNI
 * method or field ID once and caches it in a static field. It then packs its arguments into a
 * stack array of JValue and calls Java virtually for the exact wrapper type, or nonvirtually for
 * managed subclasses. The Get...Handler connectors and the n_ methods carry calls the other way,
 * from Java into managed overrides. The nested types wrap an enum, a result and an error object,
 * and a callback interface with its invoker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api;
using Com.Solletix.Api.Campaign.Data;
using Java.Lang;
using Java.Util;
using Com.Solletix.Net.Http;
using Com.Solletix.Net.S2s;

namespace Com.Solletix.Core.Campaign
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']"
	[global::Android.Runtime.Register ("com/solletix/core/campaign/CampaignsController", DoNotGenerateAcw=true)]
	public class CampaignsController : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref argument on the first lookup and reused
		/// afterwards. Every CampaignsController wrapper shares this one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The first read resolves the Java class and stores it in java_class_handle; later reads
		/// return the cached handle. All method ID lookups in this class go through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/campaign/CampaignsController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the hierarchy level this wrapper binds. Each bound
		/// method compares GetType() with ThresholdType to choose between virtual and nonvirtual
		/// JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CampaignsController); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells the base
		/// class whether this wrapper takes ownership of javaReference and must release it.
		/// </summary>
		protected CampaignsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the Java constructor that takes a CallbackFromController. It is looked up on the
		/// first direct construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/constructor[@name='CampaignsController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe CampaignsController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper. Creating a
			// second Java object here would leave one of the two unowned, so the constructor
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated argument holds the Java reference behind the callback object. It
			// needs no cleanup because it lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs a Java object of its own registered Java type so that Java
			// calls reach its overrides. StartCreateInstance with GetType() and the signature
			// picks that type's constructor instead of this class's.
			if (GetType () != typeof (CampaignsController)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation happens first and the Java constructor runs second. This order lets
				// SetHandle bind this wrapper before any Java constructor code runs and calls back
				// into managed code.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Exact-type path: resolve and cache the constructor ID on class_ref, then allocate
			// and construct in the same two steps as the subclass path.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands the allocation's local reference to the wrapper, which keeps
			// it as its own handle. No separate DeleteLocalRef is needed.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Cache for the delegate built by the connector below, so it is created at most once per
		/// process.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in BaseURL's Register attribute. The runtime calls it when
		/// registering a managed subclass that overrides BaseURL, and Java then calls the returned
		/// delegate. CreateDelegate wraps n_BaseURL so managed exceptions are dealt with at the JNI
		/// boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw JNI handles back into managed objects and calls
		/// the managed BaseURL, which dispatches to the subclass override. DoNotTransfer is used
		/// because these references belong to the Java caller's frame and are released when that
		/// frame returns.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Campaign.CampaignsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map arrives as a non-generic IDictionary view built over the Java object's
			// handle.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of baseURL(URLBuilder, Map) on this class. It serves only the virtual call
		/// path.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The managed dictionary becomes a local Java Map reference. The finally block deletes
			// it after the call whether the call returns or throws, so repeated calls do not pile
			// up local references.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For the exact type, a virtual call lets Java dispatch normally. For a managed
				// subclass, a virtual call would land in the subclass's Java override and come
				// back into managed code, looping if that override calls base.BaseURL.
				// CallNonvirtualVoidMethod runs ThresholdClass's Java implementation directly,
				// looking up its ID on every call instead of using the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the executeMessageAction connector, filled on first request.
		/// </summary>
		static Delegate cb_executeMessageAction_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ExecuteMessageAction's Register attribute. It supplies the delegate
		/// Java uses to reach a managed override.
		/// </summary>
		static Delegate GetExecuteMessageAction_Ljava_lang_String_IHandler ()
		{
			if (cb_executeMessageAction_Ljava_lang_String_I == null)
				cb_executeMessageAction_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecuteMessageAction_Ljava_lang_String_I);
			return cb_executeMessageAction_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string to a managed string and calls the managed method. It returns
		/// the resulting SolleTixError to Java as a new local reference, which the Java side then
		/// owns.
		/// </summary>
		static IntPtr n_ExecuteMessageAction_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Core.Campaign.CampaignsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteMessageAction (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of executeMessageAction(String, int), which returns a SolleTixError.
		/// </summary>
		static IntPtr id_executeMessageAction_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/method[@name='executeMessageAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("executeMessageAction", "(Ljava/lang/String;I)Lcom/solletix/api/SolleTixError;", "GetExecuteMessageAction_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ExecuteMessageAction (string p0, int p1)
		{
			if (id_executeMessageAction_Ljava_lang_String_I == IntPtr.Zero)
				id_executeMessageAction_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "executeMessageAction", "(Ljava/lang/String;I)Lcom/solletix/api/SolleTixError;");
			// A new Java string is made from p0 on each call and released in the finally block
			// once the call has finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int goes by value, so it has no reference to release.
				__args [1] = new JValue (p1);
				global::Com.Solletix.Api.SolleTixError __ret;
				// Both branches take ownership of the returned local reference with
				// TransferLocalRef and wrap it as a SolleTixError. The nonvirtual branch exists
				// for managed subclasses, for the same reason as in BaseURL.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (  Handle, id_executeMessageAction_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeMessageAction", "(Ljava/lang/String;I)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the executePendingMessage connector.
		/// </summary>
		static Delegate cb_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ExecutePendingMessage's Register attribute. It lets Java reach a
		/// managed override of that method.
		/// </summary>
		static Delegate GetExecutePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_IHandler ()
		{
			if (cb_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I == null)
				cb_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecutePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I);
			return cb_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I;
		}

		/// <summary>
		/// Wraps the incoming handle as an IFeedMessage without taking ownership, calls the managed
		/// method, and returns its SolleTixError as a local reference for Java.
		/// </summary>
		static IntPtr n_ExecutePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Core.Campaign.CampaignsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Campaign.Data.IFeedMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecutePendingMessage (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of executePendingMessage(FeedMessage, int).
		/// </summary>
		static IntPtr id_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/method[@name='executePendingMessage' and count(parameter)=2 and parameter[1][@type='com.solletix.api.campaign.data.FeedMessage'] and parameter[2][@type='int']]"
		[Register ("executePendingMessage", "(Lcom/solletix/api/campaign/data/FeedMessage;I)Lcom/solletix/api/SolleTixError;", "GetExecutePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_IHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ExecutePendingMessage (global::Com.Solletix.Api.Campaign.Data.IFeedMessage p0, int p1)
		{
			if (id_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I == IntPtr.Zero)
				id_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I = JNIEnv.GetMethodID (class_ref, "executePendingMessage", "(Lcom/solletix/api/campaign/data/FeedMessage;I)Lcom/solletix/api/SolleTixError;");
			// Unlike ExecuteMessageAction, this method makes no temporary reference. The feed
			// message's existing Java handle goes straight into the argument array, which is why
			// there is no try/finally here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Virtual call for the exact type and nonvirtual call on ThresholdClass for managed
			// subclasses. Either way the returned reference is owned by the new SolleTixError
			// wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (  Handle, id_executePendingMessage_Lcom_solletix_api_campaign_data_FeedMessage_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executePendingMessage", "(Lcom/solletix/api/campaign/data/FeedMessage;I)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the fetchFeedMessages connector.
		/// </summary>
		static Delegate cb_fetchFeedMessages_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in FetchFeedMessages' Register attribute. It is used when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetFetchFeedMessages_Ljava_util_Locale_Handler ()
		{
			if (cb_fetchFeedMessages_Ljava_util_Locale_ == null)
				cb_fetchFeedMessages_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchFeedMessages_Ljava_util_Locale_);
			return cb_fetchFeedMessages_Ljava_util_Locale_;
		}

		/// <summary>
		/// Wraps the Java Locale without taking ownership, calls the managed method, and returns
		/// its SolleTixError to Java as a local reference.
		/// </summary>
		static IntPtr n_FetchFeedMessages_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Campaign.CampaignsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchFeedMessages (p0));
		}
#pragma warning restore 0169

		static IntPtr id_fetchFeedMessages_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/method[@name='fetchFeedMessages' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("fetchFeedMessages", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;", "GetFetchFeedMessages_Ljava_util_Locale_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchFeedMessages (global::Java.Util.Locale p0)
		{
			// Cached ID of fetchFeedMessages(Locale).
			if (id_fetchFeedMessages_Ljava_util_Locale_ == IntPtr.Zero)
				id_fetchFeedMessages_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "fetchFeedMessages", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;");
			// The Locale is passed through its existing Java handle, so nothing has to be released
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Dispatch follows the same rule as the other methods. The result wrapper owns the
			// returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (  Handle, id_fetchFeedMessages_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchFeedMessages", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the onComplete connector.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnComplete's Register attribute. It supplies the delegate for
		/// Java-to-managed calls of onComplete on managed subclasses.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Rebuilds three managed arguments from borrowed handles: the kind as an IKINDS interface
		/// wrapper (CAMPAIGN_KINDS below implements IKINDS), plus the request and response
		/// wrappers. It then calls the managed override.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Campaign.CampaignsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onComplete(KINDS, HttpRequest, HttpResponse).
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// The argument order must follow the JNI signature: kind, request, response.
			// Reordering these slots would pass objects of the wrong Java type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Exact type calls virtually; managed subclasses call ThresholdClass's implementation
			// nonvirtually to avoid re-entering their own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onRequestFailed connector.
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
		/// Wraps the Java SolleTixError without taking ownership and calls the managed
		/// OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Campaign.CampaignsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onRequestFailed(SolleTixError).
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			// The error is passed through its existing Java handle. No temporary reference is
			// made.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other overridable methods in this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CAMPAIGN_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS", DoNotGenerateAcw=true)]
		public sealed class CAMPAIGN_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {
			/// <summary>
			/// Class reference for the nested Java enum, separate from the outer class's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves CampaignsController$CAMPAIGN_KINDS once and returns the cached handle after
			/// that.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Threshold pair identifies this enum wrapper. Being sealed, it has no managed
			/// subclasses, so the static calls below need no nonvirtual branch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CAMPAIGN_KINDS); }
			}

			/// <summary>
			/// Internal, so only the runtime wraps existing Java enum constants. Managed code
			/// cannot create new constants.
			/// </summary>
			internal CAMPAIGN_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID cache for the enum's valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CAMPAIGN_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS ValueOf (string p0)
			{
				// GetStaticMethodID is used because valueOf is a static method of the enum class,
				// not an instance method.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS;");
				// The name is copied into a new Java string, and the finally block releases it
				// after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Returns the wrapper for the Java constant whose name equals p0. Java's
					// Enum.valueOf throws for a name that matches no constant, and that failure
					// surfaces here as an exception.
					global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID cache for values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CAMPAIGN_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS;");
				// values() returns a Java array of the constants in declaration order. GetArray
				// builds a managed CAMPAIGN_KINDS array from it and, through TransferLocalRef,
				// frees the array's local reference.
				return (global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS));
			}

			/// <summary>
			/// Cached JNI field ID of the static FETCH_CAMPAIGNS field. Only the ID is kept, not
			/// the field's value.
			/// </summary>
			static IntPtr FETCH_CAMPAIGNS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CAMPAIGN_KINDS']/field[@name='FETCH_CAMPAIGNS']"
			[Register ("FETCH_CAMPAIGNS")]
			public static global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS FetchCampaigns {
				// Each read fetches the static field from Java again. The constant is the same
				// Java object every time; only the lookup is repeated.
				get {
					if (FETCH_CAMPAIGNS_jfieldId == IntPtr.Zero)
						FETCH_CAMPAIGNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_CAMPAIGNS", "Lcom/solletix/core/campaign/CampaignsController$CAMPAIGN_KINDS;");
					// The field read returns a local reference, which the wrapper takes over with
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.CAMPAIGN_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_CAMPAIGNS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CampaignResult']"
		[global::Android.Runtime.Register ("com/solletix/core/campaign/CampaignsController$CampaignResult", DoNotGenerateAcw=true)]
		public class CampaignResult : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for CampaignsController$CampaignResult, resolved on first use.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/campaign/CampaignsController$CampaignResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Threshold pair lets FeedMessages choose between virtual and nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CampaignResult); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java CampaignResult.
			/// </summary>
			protected CampaignResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the CampaignResult(Map) constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CampaignResult']/constructor[@name='CampaignsController.CampaignResult' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe CampaignResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that already has a Java peer must not create another, so it returns
				// before any conversion is done.
				if (Handle != IntPtr.Zero)
					return;

				// The map is converted before the try, so the finally block always has the handle
				// to release. That includes the early return on the subclass path.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass gets a Java object of its own registered type, built from
					// the signature, so its overrides are reachable from Java.
					if (GetType () != typeof (CampaignResult)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					// Exact-type path: resolve the constructor once on class_ref, allocate, bind
					// the handle, then run the constructor.
					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					// The Java constructor has finished by this point. Deleting the local
					// reference ends only this call's hold on the Map; references the Java object
					// stored are unaffected.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the getFeedMessages connector. It belongs to CampaignResult and
			/// is separate from ICampaign's field of the same name.
			/// </summary>
			static Delegate cb_getFeedMessages;
#pragma warning disable 0169
			static Delegate GetGetFeedMessagesHandler ()
			{
				if (cb_getFeedMessages == null)
					cb_getFeedMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeedMessages);
				return cb_getFeedMessages;
			}

			/// <summary>
			/// Java-to-managed getter. It converts the managed FeedMessages list into a Java List
			/// local reference, which is returned to the caller.
			/// </summary>
			static IntPtr n_GetFeedMessages (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.CampaignResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.CampaignResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.ToLocalJniHandle (__this.FeedMessages);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getFeedMessages().
			/// </summary>
			static IntPtr id_getFeedMessages;
			/// <summary>
			/// Every read calls Java's getFeedMessages and wraps the returned List as
			/// IList&lt;IFeedMessage&gt;. Nothing is cached on the managed side.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> FeedMessages {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.CampaignResult']/method[@name='getFeedMessages' and count(parameter)=0]"
				[Register ("getFeedMessages", "()Ljava/util/List;", "GetGetFeedMessagesHandler")]
				get {
					if (id_getFeedMessages == IntPtr.Zero)
						id_getFeedMessages = JNIEnv.GetMethodID (class_ref, "getFeedMessages", "()Ljava/util/List;");
					// Exact type calls virtually. A managed subclass calls ThresholdClass's getter
					// nonvirtually so that its own override does not re-enter itself.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.FromJniHandle (JNIEnv.CallObjectMethod (  Handle, id_getFeedMessages), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeedMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.Errors']"
		[global::Android.Runtime.Register ("com/solletix/core/campaign/CampaignsController$Errors", DoNotGenerateAcw=true)]
		public class Errors : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for CampaignsController$Errors, resolved on first use.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/campaign/CampaignsController$Errors", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Threshold pair drives the dispatch choice in the Code, Message and Raw getters.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java Errors object.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Errors(Map, Map) constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.Errors']/constructor[@name='CampaignsController.Errors' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.util.Map']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Errors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if a Java peer is already bound, so no maps are converted for
				// nothing.
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become local Java Map references before the try, so the
				// finally block can release both.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {

					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// Subclass path: creates a Java object of the subclass's registered type using
					// the two-Map signature.
					if (GetType () != typeof (Errors)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
						return;
					}

					// Exact-type path: resolve the constructor ID once, then allocate, bind and
					// construct.
					if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args);
				} finally {
					// Both temporary Map references are deleted on every path once construction is
					// complete.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Delegate cache for the getCode connector.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Code's Register attribute. It is used when a managed subclass
			/// overrides Code.
			/// </summary>
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Returns the managed Code to Java as a newly created Java string.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getCode().
			/// </summary>
			static IntPtr id_getCode;
			/// <summary>
			/// Code calls Java's getCode() on each read. The returned Java string is turned into a
			/// managed string and its local reference is released through TransferLocalRef.
			/// </summary>
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.Errors']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// Virtual call for the exact type and nonvirtual call for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (  Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for the getMessage connector.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Message's Register attribute.
			/// </summary>
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Returns the managed Message to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getMessage().
			/// </summary>
			static IntPtr id_getMessage;
			/// <summary>
			/// Message calls Java's getMessage() on each read and converts the result to a managed
			/// string.
			/// </summary>
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.Errors']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					// Same dispatch choice as Code.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (  Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for the getRaw connector.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Raw's Register attribute.
			/// </summary>
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Converts the managed Raw dictionary into a Java Map local reference and returns it
			/// to the Java caller.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getRaw().
			/// </summary>
			static IntPtr id_getRaw;
			/// <summary>
			/// Raw exposes the Java Map returned by getRaw() as a string-keyed dictionary of Java
			/// objects. It is fetched again on each read.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.Errors']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					// The wrapper takes ownership of the returned Map reference. Managed
					// subclasses reach the Java implementation through the nonvirtual call.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (  Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.campaign']/interface[@name='CampaignsController.FromCampaignController']"
		[Register ("com/solletix/core/campaign/CampaignsController$FromCampaignController", "", "Com.Solletix.Core.Campaign.CampaignsController/IFromCampaignControllerInvoker")]
		public interface IFromCampaignController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController, IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/interface[@name='CampaignsController.FromCampaignController']/method[@name='onFeedMessagesFetched' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("onFeedMessagesFetched", "(Ljava/util/List;)V", "GetOnFeedMessagesFetched_Ljava_util_List_Handler:Com.Solletix.Core.Campaign.CampaignsController/IFromCampaignControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnFeedMessagesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> p0);

		}

		/// <summary>
		/// Wraps a Java object that implements FromCampaignController, so managed code can call it
		/// through IFromCampaignController. The interface's Register attribute names this type as
		/// its invoker. Every call goes straight to the wrapped Java object with virtual dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/campaign/CampaignsController$FromCampaignController", DoNotGenerateAcw=true)]
		internal class IFromCampaignControllerInvoker : global::Java.Lang.Object, IFromCampaignController {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class. It is used
			/// for method ID lookups and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static reference to the Java interface class, used only by Validate's instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/campaign/CampaignsController$FromCampaignController");

			/// <summary>
			/// Returns the runtime class of the wrapped object rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromCampaignControllerInvoker); }
			}

			/// <summary>
			/// Returns the IFromCampaignController wrapper for a handle. It hides the base
			/// GetObject with a version typed to this interface.
			/// </summary>
			public static new IFromCampaignController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.IFromCampaignController> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base(...) argument, so it executes before the base constructor. A
			/// handle whose object does not implement the Java interface is rejected with an
			/// InvalidCastException naming its actual class before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.campaign.CampaignsController.FromCampaignController"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose skips
			/// the delete. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global reference that
			/// outlives this call, then frees the local one.
			/// </summary>
			public IFromCampaignControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			/// <summary>
			/// Delegate cache for the onFeedMessagesFetched connector.
			/// </summary>
			static Delegate cb_onFeedMessagesFetched_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute. It is used when a managed
			/// class implements IFromCampaignController and Java calls onFeedMessagesFetched on it.
			/// </summary>
			static Delegate GetOnFeedMessagesFetched_Ljava_util_List_Handler ()
			{
				if (cb_onFeedMessagesFetched_Ljava_util_List_ == null)
					cb_onFeedMessagesFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFeedMessagesFetched_Ljava_util_List_);
				return cb_onFeedMessagesFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the Java List as IList&lt;IFeedMessage&gt; without taking ownership, then
			/// calls the managed implementation.
			/// </summary>
			static void n_OnFeedMessagesFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.IFromCampaignController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.IFromCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFeedMessagesFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because the ID is looked up on this object's
			/// own class. Different invoker instances can wrap different Java classes.
			/// </summary>
			IntPtr id_onFeedMessagesFetched_Ljava_util_List_;
			/// <summary>
			/// Converts the managed list to a Java List, calls the wrapped object's
			/// onFeedMessagesFetched, then deletes the temporary list reference.
			/// </summary>
			public unsafe void OnFeedMessagesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> p0)
			{
				if (id_onFeedMessagesFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onFeedMessagesFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFeedMessagesFetched", "(Ljava/util/List;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Always a virtual call, because the Java object itself is the implementation and
				// there is no managed base method to bypass.
				JNIEnv.CallVoidMethod (  Handle, id_onFeedMessagesFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for the onFailure connector.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Java-to-managed onFailure calls on managed implementations.
			/// </summary>
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the Java SolleTixError without taking ownership and calls the managed
			/// OnFailure.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.IFromCampaignController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.IFromCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID cache, for the same reason as
			/// id_onFeedMessagesFetched_Ljava_util_List_.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// OnFailure is not declared on IFromCampaignController itself. The invoker forwards it
			/// to the wrapped object's onFailure(SolleTixError).
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The error's existing handle is passed directly, so there is nothing to release
				// after the call.
				JNIEnv.CallVoidMethod (  Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.ICampaign']"
		[global::Android.Runtime.Register ("com/solletix/core/campaign/CampaignsController$ICampaign", DoNotGenerateAcw=true)]
		public class ICampaign : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for CampaignsController$ICampaign, resolved on first use.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/campaign/CampaignsController$ICampaign", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Threshold pair drives the dispatch choice in FeedMessages.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICampaign); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java object. No bound constructor creates a
			/// new ICampaign from managed code.
			/// </summary>
			protected ICampaign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for ICampaign's getFeedMessages connector. It is a static of this
			/// nested class and independent of CampaignResult's field of the same name.
			/// </summary>
			static Delegate cb_getFeedMessages;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in FeedMessages' Register attribute. It is used when a managed
			/// subclass overrides that property.
			/// </summary>
			static Delegate GetGetFeedMessagesHandler ()
			{
				if (cb_getFeedMessages == null)
					cb_getFeedMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeedMessages);
				return cb_getFeedMessages;
			}

			/// <summary>
			/// Returns the managed FeedMessages to Java as a new Java List local reference.
			/// </summary>
			static IntPtr n_GetFeedMessages (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Campaign.CampaignsController.ICampaign __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Campaign.CampaignsController.ICampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.ToLocalJniHandle (__this.FeedMessages);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of ICampaign's getFeedMessages().
			/// </summary>
			static IntPtr id_getFeedMessages;
			/// <summary>
			/// Each read calls Java's getFeedMessages() and wraps the returned List. Nothing is
			/// kept between reads.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> FeedMessages {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.campaign']/class[@name='CampaignsController.ICampaign']/method[@name='getFeedMessages' and count(parameter)=0]"
				[Register ("getFeedMessages", "()Ljava/util/List;", "GetGetFeedMessagesHandler")]
				get {
					if (id_getFeedMessages == IntPtr.Zero)
						id_getFeedMessages = JNIEnv.GetMethodID (class_ref, "getFeedMessages", "()Ljava/util/List;");
					// Virtual call for the exact type and nonvirtual call on ThresholdClass for
					// managed subclasses. The list wrapper takes ownership of the returned
					// reference.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.FromJniHandle (JNIEnv.CallObjectMethod (  Handle, id_getFeedMessages), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeedMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
