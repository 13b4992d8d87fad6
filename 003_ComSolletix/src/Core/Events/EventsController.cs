using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solletix.Core.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']"
	[Register ("com/solletix/core/events/EventsController", DoNotGenerateAcw=true)]
	public partial class EventsController : global::Com.Solletix.Core.Base.BaseController {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/field[@name='kEventCampaignID']"
		[Register ("kEventCampaignID")]
		public const string KEventCampaignID = "campaignID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/field[@name='kEventPermalink']"
		[Register ("kEventPermalink")]
		public const string KEventPermalink = "permalink";

		/// <summary>
		/// Cache for the Java class reference. It is zero until class_ref is first read, and after
		/// that every method and constructor lookup in EventsController reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves 'com/solletix/core/events/EventsController' only while the
		/// cache field is still zero and stores the result through the ref argument, so later reads
		/// return the cached handle without another lookup.
		/// </summary>
		internal static  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/events/EventsController", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose code a nonvirtual call runs when a managed subclass calls a base
		/// member. Returning class_ref ties those calls to EventsController's own Java
		/// implementation, not to a subclass peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(). Equality means the instance is exactly
		/// EventsController, so a plain virtual Java call cannot loop back into a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EventsController); }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor. The transfer value
		/// tells the base class whether to adopt the given reference or leave it with the caller;
		/// Java-to-managed calls rely on this form.
		/// </summary>
		protected EventsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first exact-type construction and shared by all
		/// later ones.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/constructor[@name='EventsController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe EventsController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this object. Creating
			// another Java object here would leave two objects competing for one wrapper, so
			// construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live in a stack-allocated JValue buffer that needs no freeing. The
			// callback object goes in as its Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java peer class, so the instance is created from that
			// type by signature rather than from EventsController. Creating EventsController
			// directly would give Java an object of the wrong class, and Java could not reach the
			// subclass overrides.
			if (GetType () != typeof (EventsController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// new Java object is already tied to this managed instance while its constructor
				// executes.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is cached in the static field, and
			// TransferLocalRef passes ownership of the new local reference to SetHandle.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed dispatch of baseURL. It stays null until the runtime
		/// asks for the handler named in BaseURL's Register attribute.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on BaseURL, used when native methods are
		/// registered for a managed subclass that overrides it. JNINativeWrapper.CreateDelegate
		/// wraps n_BaseURL so that exceptions from the managed override are handled at the JNI
		/// boundary, and the delegate is cached so that repeated registration reuses it.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Java reaches this when baseURL is invoked on an object whose class overrides it in
		/// managed code. The incoming handles are local references owned by the JNI caller, so
		/// DoNotTransfer keeps the wrappers from deleting them. The map arrives as an IDictionary.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Events.EventsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here lands on the most-derived managed override of BaseURL.
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for baseURL resolved against EventsController's class. Only the exact-type
		/// branch uses it.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			// Zero means the ID has not been fetched yet. The first call stores it and later calls
			// skip the lookup, and two threads racing here both obtain the same ID for the same
			// class and signature.
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The dictionary becomes a new Java Map local reference before the call. The finally
			// block deletes it whether or not the Java method throws, because JNI local references
			// are a limited per-frame resource.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For the exact type a virtual call is enough. For a managed subclass a virtual
				// call would dispatch back into the managed override and recurse, so
				// CallNonvirtualVoidMethod runs EventsController's Java body, which is what
				// base.BaseURL inside an override needs. The nonvirtual method ID is looked up on
				// every such call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of the parameterless fetchBehaviorProgress.
		/// </summary>
		static Delegate cb_fetchBehaviorProgress;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetFetchBehaviorProgressHandler ()
		{
			if (cb_fetchBehaviorProgress == null)
				cb_fetchBehaviorProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchBehaviorProgress);
			return cb_fetchBehaviorProgress;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle returns a new local reference to the managed result, which Java
		/// owns once this native frame returns.
		/// </summary>
		static IntPtr n_FetchBehaviorProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Events.EventsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchBehaviorProgress ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchBehaviorProgress with no parameters, which returns a SolleTixError.
		/// </summary>
		static IntPtr id_fetchBehaviorProgress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/method[@name='fetchBehaviorProgress' and count(parameter)=0]"
		[Register ("fetchBehaviorProgress", "()Lcom/solletix/api/SolleTixError;", "GetFetchBehaviorProgressHandler")]
		public virtual global::Com.Solletix.Api.SolleTixError FetchBehaviorProgress ()
		{
			// Calls the Java method with no arguments and wraps the returned object.
			// TransferLocalRef makes the wrapper take over the local reference from
			// CallObjectMethod, so it is released with the wrapper rather than left in the frame.
			// The branch choice is the same one explained for BaseURL.
			if (id_fetchBehaviorProgress == IntPtr.Zero)
				id_fetchBehaviorProgress = JNIEnv.GetMethodID (class_ref, "fetchBehaviorProgress", "()Lcom/solletix/api/SolleTixError;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchBehaviorProgress), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchBehaviorProgress", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Separate cache for the String overload. Each Java signature registers its own native
		/// method, so the two overloads cannot share a delegate.
		/// </summary>
		static Delegate cb_fetchBehaviorProgress_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern as the parameterless handler, bound to the String
		/// overload's entry point.
		/// </summary>
		static Delegate GetFetchBehaviorProgress_Ljava_lang_String_Handler ()
		{
			if (cb_fetchBehaviorProgress_Ljava_lang_String_ == null)
				cb_fetchBehaviorProgress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchBehaviorProgress_Ljava_lang_String_);
			return cb_fetchBehaviorProgress_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string into a managed string without taking ownership of the
		/// caller's reference. It then returns the managed result to Java as a new local reference.
		/// </summary>
		static IntPtr n_FetchBehaviorProgress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Events.EventsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchBehaviorProgress (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI tells the two fetchBehaviorProgress overloads apart only by their signature strings.
		/// This ID must stay paired with '(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;'.
		/// </summary>
		static IntPtr id_fetchBehaviorProgress_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/method[@name='fetchBehaviorProgress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fetchBehaviorProgress", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchBehaviorProgress_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchBehaviorProgress (string p0)
		{
			if (id_fetchBehaviorProgress_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchBehaviorProgress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchBehaviorProgress", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The managed string becomes a new Java string local reference. The result is assigned
			// to __ret inside the try block, so the delete in finally still runs before the method
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchBehaviorProgress_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchBehaviorProgress", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the onComplete callback, which takes a request kind, a request and a
		/// response.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern: the five-pointer Action signature matches the JNI environment, the
		/// receiver and the three object arguments.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Java calls this with three references it owns. The first is wrapped as the
		/// RequestProcessor.IKINDS interface, so any Java object that implements KINDS arrives
		/// through that parameter, including the EVENT_KINDS constants declared below.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Events.EventsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComplete. This member overrides the base controller's version, so
		/// lookups use EventsController's class.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			// No local references are created here: the three arguments are existing wrappers
			// whose handles go straight into the buffer, so no finally block is needed.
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
		/// <summary>
		/// Builds the delegate around n_OnRequestFailed once and reuses it for later registrations.
		/// </summary>
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Reached when Java dispatches onRequestFailed to a managed override. The error object is
		/// wrapped without taking ownership of the caller's reference.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Events.EventsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestFailed on EventsController's class.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Forwards the failure object to the Java implementation, with the same exact-type and
			// subclass split as the other overrides.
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
		/// Delegate cache for postEvent's Java-to-managed path.
		/// </summary>
		static Delegate cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it around n_PostEvent on first use.
		/// </summary>
		static Delegate GetPostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_Handler ()
		{
			if (cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ == null)
				cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_);
			return cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_;
		}

		/// <summary>
		/// Wraps the event as the IEvent interface and the send timing as its WhenToSend wrapper,
		/// calls PostEvent, and hands the resulting SolleTixError back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_PostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Events.EventsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Events.Data.Events.Base.IEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Base.IEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Events.EventsManager.WhenToSend p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.EventsManager.WhenToSend> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PostEvent (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for postEvent, which takes an event and a WhenToSend and returns a
		/// SolleTixError.
		/// </summary>
		static IntPtr id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController']/method[@name='postEvent' and count(parameter)=2 and parameter[1][@type='com.solletix.api.events.data.events.base.Event'] and parameter[2][@type='com.solletix.api.events.EventsManager.WhenToSend']]"
		[Register ("postEvent", "(Lcom/solletix/api/events/data/events/base/Event;Lcom/solletix/api/events/EventsManager$WhenToSend;)Lcom/solletix/api/SolleTixError;", "GetPostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError PostEvent (global::Com.Solletix.Api.Events.Data.Events.Base.IEvent p0, global::Com.Solletix.Api.Events.EventsManager.WhenToSend p1)
		{
			// Neither argument needs conversion, so the buffer holds their existing handles. The
			// returned error reference is adopted by its wrapper through TransferLocalRef.
			if (id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ == IntPtr.Zero)
				id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ = JNIEnv.GetMethodID (class_ref, "postEvent", "(Lcom/solletix/api/events/data/events/base/Event;Lcom/solletix/api/events/EventsManager$WhenToSend;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postEvent", "(Lcom/solletix/api/events/data/events/base/Event;Lcom/solletix/api/events/EventsManager$WhenToSend;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EVENT_KINDS']"
		[Register ("com/solletix/core/events/EventsController$EVENT_KINDS", DoNotGenerateAcw=true)]
		public sealed partial class EVENT_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EVENT_KINDS']/field[@name='FETCH_BEHAVIOR_PROGRESS']"
			[Register ("FETCH_BEHAVIOR_PROGRESS")]
			public static global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS FetchBehaviorProgress {
				// Reads the Java enum constant from its static field on every access. Only the
				// field ID is cached, and the local reference returned by GetStaticObjectField is
				// handed to the wrapper. class_ref here is EVENT_KINDS' own class, declared below.
				get {
					if (FETCH_BEHAVIOR_PROGRESS_jfieldId == IntPtr.Zero)
						FETCH_BEHAVIOR_PROGRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_BEHAVIOR_PROGRESS", "Lcom/solletix/core/events/EventsController$EVENT_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_BEHAVIOR_PROGRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for FETCH_BEHAVIOR_PROGRESS; zero until the property is first read.
			/// </summary>
			static IntPtr FETCH_BEHAVIOR_PROGRESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EVENT_KINDS']/field[@name='POST_EVENT']"
			[Register ("POST_EVENT")]
			public static global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS PostEvent {
				// Same pattern for POST_EVENT: the field ID is cached after the first read, and
				// the value is fetched from Java on each read.
				get {
					if (POST_EVENT_jfieldId == IntPtr.Zero)
						POST_EVENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST_EVENT", "Lcom/solletix/core/events/EventsController$EVENT_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS> (JNIEnv.GetStaticObjectField (class_ref, POST_EVENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for POST_EVENT; zero until the property is first read.
			/// </summary>
			static IntPtr POST_EVENT_jfieldId;

			/// <summary>
			/// Declared so that class_ref and every lookup inside EVENT_KINDS resolve to the enum's
			/// own Java class. Without these, the name would bind to EventsController's members and
			/// the field and method lookups would search the wrong class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The '$' in 'EventsController$EVENT_KINDS' is Java's binary-name form for a nested
			/// class, so this names a class separate from EventsController.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/events/EventsController$EVENT_KINDS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual target for EVENT_KINDS, its own enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matches GetType() for every instance, because the class is sealed.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (EVENT_KINDS); }
			}

			/// <summary>
			/// Not public, so code outside this assembly gets constants only through the static
			/// properties, ValueOf or Values, never by construction.
			/// </summary>
			internal EVENT_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Method ID for the enum's static valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EVENT_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/events/EventsController$EVENT_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS ValueOf (string p0)
			{
				// Passes the name as a temporary Java string, deleted in finally, to the static
				// valueOf. Java's enum valueOf matches the exact constant name: 'POST_EVENT'
				// returns the same constant as the PostEvent property, and a name that matches no
				// constant makes Java throw.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/events/EventsController$EVENT_KINDS;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the enum's static values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EVENT_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/events/EventsController$EVENT_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS[] Values ()
			{
				// Calls the static values() and converts the returned Java array into a managed
				// EVENT_KINDS array. TransferLocalRef lets GetArray release the array's local
				// reference once it is converted.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/events/EventsController$EVENT_KINDS;");
				try {
					return (global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Events.EventsController.EVENT_KINDS));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor']"
		[Register ("com/solletix/core/events/EventsController$EventsProcessor", DoNotGenerateAcw=true)]
		public partial class EventsProcessor : global::Com.Solletix.Core.Base.BaseController {

			/// <summary>
			/// EventsProcessor keeps its own class cache, so its method IDs come from
			/// 'EventsController$EventsProcessor' and not from the enclosing class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolved on first read and cached in java_class_handle above, like
			/// EventsController's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/events/EventsController$EventsProcessor", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual base calls from managed subclasses run EventsProcessor's Java code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose between virtual and nonvirtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (EventsProcessor); }
			}

			/// <summary>
			/// Wraps an existing Java EventsProcessor without constructing a new one.
			/// </summary>
			protected EventsProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the form that takes an EventsController, so each processor is
			/// built around an existing controller instance.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_events_EventsController_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor']/constructor[@name='EventsController.EventsProcessor' and count(parameter)=1 and parameter[1][@type='com.solletix.core.events.EventsController']]"
			[Register (".ctor", "(Lcom/solletix/core/events/EventsController;)V", "")]
			public unsafe EventsProcessor (global::Com.Solletix.Core.Events.EventsController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same three-way construction as EventsController: return early when a peer
				// exists, create a subclass's own Java peer by signature, or otherwise create
				// EventsProcessor from the cached constructor ID.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass path uses a fixed signature naming EventsController. RequestMap and
				// FromEventControllerImpl below build their first parameter type from the
				// declaring type instead.
				if (GetType () != typeof (EventsProcessor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/events/EventsController;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/events/EventsController;)V", __args);
					return;
				}

				// Exact-type path: look up the constructor once, then allocate and initialize
				// through class_ref.
				if (id_ctor_Lcom_solletix_core_events_EventsController_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_core_events_EventsController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/events/EventsController;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_events_EventsController_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_events_EventsController_, __args);
			}

			/// <summary>
			/// EventsProcessor registers native methods separately from EventsController, so it
			/// keeps its own baseURL delegate cache.
			/// </summary>
			static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the delegate around this class's n_BaseURL.
			/// </summary>
			static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
			{
				if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
					cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
				return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
			}

			/// <summary>
			/// The receiver is resolved as an EventsProcessor, so this path reaches BaseURL
			/// overrides declared on EventsProcessor subclasses.
			/// </summary>
			static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Events.EventsController.EventsProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EventsProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.BaseURL (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for baseURL on EventsProcessor's class.
			/// </summary>
			static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
			[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
			public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
			{
				// Same conversion and cleanup as EventsController.BaseURL. Nonvirtual calls
				// resolve against EventsProcessor's class, so a base call from an override runs
				// EventsProcessor's Java body.
				if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
					id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Delegate cache for EventsProcessor's onComplete registration.
			/// </summary>
			static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once around this class's n_OnComplete.
			/// </summary>
			static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
			{
				if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
					cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
				return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
			}

			/// <summary>
			/// Unwraps the kind, request and response without taking ownership, then dispatches to
			/// the most-derived managed OnComplete.
			/// </summary>
			static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solletix.Core.Events.EventsController.EventsProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EventsProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onComplete on EventsProcessor's class.
			/// </summary>
			static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
			[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
			public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
			{
				// Passes the kind, request and response through unchanged. Any IKINDS
				// implementation is accepted, such as EVENT_KINDS.PostEvent.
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
			/// Delegate cache for EventsProcessor's onRequestFailed registration.
			/// </summary>
			static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate around n_OnRequestFailed on first request.
			/// </summary>
			static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
					cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
				return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the incoming error without owning it, then calls the managed override.
			/// </summary>
			static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.EventsProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EventsProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestFailed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRequestFailed on EventsProcessor's class.
			/// </summary>
			static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
			[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
			public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
			{
				// Forwards the error to EventsProcessor's Java implementation, or runs it
				// nonvirtually when called from a managed subclass.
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
			/// Delegate cache for EventsProcessor's postEvent registration.
			/// </summary>
			static Delegate cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, creating it around n_PostEvent on first use.
			/// </summary>
			static Delegate GetPostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_Handler ()
			{
				if (cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ == null)
					cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_);
				return cb_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_;
			}

			/// <summary>
			/// Converts the event and send timing to wrappers, calls PostEvent, and returns the
			/// error object to Java as a new local reference.
			/// </summary>
			static IntPtr n_PostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Events.EventsController.EventsProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.EventsProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Events.Data.Events.Base.IEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Base.IEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Events.EventsManager.WhenToSend p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.EventsManager.WhenToSend> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PostEvent (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for postEvent on EventsProcessor's class.
			/// </summary>
			static IntPtr id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor']/method[@name='postEvent' and count(parameter)=2 and parameter[1][@type='com.solletix.api.events.data.events.base.Event'] and parameter[2][@type='com.solletix.api.events.EventsManager.WhenToSend']]"
			[Register ("postEvent", "(Lcom/solletix/api/events/data/events/base/Event;Lcom/solletix/api/events/EventsManager$WhenToSend;)Lcom/solletix/api/SolleTixError;", "GetPostEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_Handler")]
			public virtual unsafe global::Com.Solletix.Api.SolleTixError PostEvent (global::Com.Solletix.Api.Events.Data.Events.Base.IEvent p0, global::Com.Solletix.Api.Events.EventsManager.WhenToSend p1)
			{
				// Calls postEvent and adopts the returned SolleTixError reference. This class's
				// PostEvent is virtual, not an override, so managed subclasses can replace it.
				if (id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ == IntPtr.Zero)
					id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_ = JNIEnv.GetMethodID (class_ref, "postEvent", "(Lcom/solletix/api/events/data/events/base/Event;Lcom/solletix/api/events/EventsManager$WhenToSend;)Lcom/solletix/api/SolleTixError;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_postEvent_Lcom_solletix_api_events_data_events_base_Event_Lcom_solletix_api_events_EventsManager_WhenToSend_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postEvent", "(Lcom/solletix/api/events/data/events/base/Event;Lcom/solletix/api/events/EventsManager$WhenToSend;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor.RequestMap']"
			[Register ("com/solletix/core/events/EventsController$EventsProcessor$RequestMap", DoNotGenerateAcw=true)]
			public partial class RequestMap : global::Java.Util.HashMap {

				/// <summary>
				/// RequestMap is bound as a subclass of java.util.HashMap, so it can be passed
				/// wherever a HashMap wrapper is accepted. Its class cache hides the enclosing
				/// types' caches.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/solletix/core/events/EventsController$EventsProcessor$RequestMap", ref java_class_handle);
					}
				}

				/// <summary>
				/// Nonvirtual calls on RequestMap resolve against its own Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The exact type that permits plain virtual calls.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (RequestMap); }
				}

				/// <summary>
				/// Wraps an existing Java RequestMap without running its constructor.
				/// </summary>
				protected RequestMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID for the three-argument form. Its first parameter is the enclosing
				/// EventsProcessor, which a non-static Java inner class receives as its first
				/// constructor argument.
				/// </summary>
				static IntPtr id_ctor_Lcom_solletix_core_events_EventsController_EventsProcessor_Ljava_lang_String_Ljava_util_Map_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.EventsProcessor.RequestMap']/constructor[@name='EventsController.EventsProcessor.RequestMap' and count(parameter)=3 and parameter[1][@type='com.solletix.core.events.EventsController.EventsProcessor'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.util.Map&gt;&gt;']]"
				[Register (".ctor", "(Lcom/solletix/core/events/EventsController$EventsProcessor;Ljava/lang/String;Ljava/util/Map;)V", "")]
				public unsafe RequestMap (global::Com.Solletix.Core.Events.EventsController.EventsProcessor __self, string p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::System.Collections.IDictionary>> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Stop when a peer already exists, before creating any temporary references.
					if (Handle != IntPtr.Zero)
						return;

					// Both temporaries are created before the try block: the string, and the
					// dictionary whose values are lists of maps, converted to one Java Map. Their
					// local references are deleted in finally after the constructor runs, on
					// either branch.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::System.Collections.IDictionary>>.ToLocalJniHandle (p1);
					try {
						JValue* __args = stackalloc JValue [3];
						// __self supplies the outer instance that Java's inner-class constructor
						// expects first.
						__args [0] = new JValue (__self);
						__args [1] = new JValue (native_p0);
						__args [2] = new JValue (native_p1);
						// For a managed subclass, the first type in the signature is the JNI name
						// of the type that declares the subclass. A subclass nested inside
						// EventsProcessor gets
						// 'com/solletix/core/events/EventsController$EventsProcessor' and so the
						// signature
						// '(Lcom/solletix/core/events/EventsController$EventsProcessor;Ljava/lang/String;Ljava/util/Map;)V'.
						if (GetType () != typeof (RequestMap)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/util/Map;)V", __args),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/util/Map;)V", __args);
							return;
						}

						// Exact-type path, using the cached constructor ID against RequestMap's
						// class.
						if (id_ctor_Lcom_solletix_core_events_EventsController_EventsProcessor_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
							id_ctor_Lcom_solletix_core_events_EventsController_EventsProcessor_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/events/EventsController$EventsProcessor;Ljava/lang/String;Ljava/util/Map;)V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_events_EventsController_EventsProcessor_Ljava_lang_String_Ljava_util_Map_, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_events_EventsController_EventsProcessor_Ljava_lang_String_Ljava_util_Map_, __args);
					} finally {
						// Runs even after the early return in the subclass branch, because that
						// return is inside the try block.
						JNIEnv.DeleteLocalRef (native_p0);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}

			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.events']/interface[@name='EventsController.FromEventController']"
		[Register ("com/solletix/core/events/EventsController$FromEventController", "", "Com.Solletix.Core.Events.EventsController/IFromEventControllerInvoker")]
		public partial interface IFromEventController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/interface[@name='EventsController.FromEventController']/method[@name='onEventPosted' and count(parameter)=1 and parameter[1][@type='com.solletix.api.events.data.EventPostedResponse']]"
			[Register ("onEventPosted", "(Lcom/solletix/api/events/data/EventPostedResponse;)V", "GetOnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_Handler:Com.Solletix.Core.Events.EventsController/IFromEventControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnEventPosted (global::Com.Solletix.Api.Events.Data.IEventPostedResponse p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/interface[@name='EventsController.FromEventController']/method[@name='onEventsResult' and count(parameter)=1 and parameter[1][@type='com.solletix.api.events.data.ProgressFetchedResponse']]"
			[Register ("onEventsResult", "(Lcom/solletix/api/events/data/ProgressFetchedResponse;)V", "GetOnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_Handler:Com.Solletix.Core.Events.EventsController/IFromEventControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnEventsResult (global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse p0);

		}

		/// <summary>
		/// Wraps a Java object that implements FromEventController but has no managed peer. The
		/// runtime finds this type through the third argument of the interface's Register
		/// attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/events/EventsController$FromEventController", DoNotGenerateAcw=true)]
		internal class IFromEventControllerInvoker : global::Java.Lang.Object, IFromEventController {
			/// <summary>
			/// Class reference for the interface itself, resolved when the type is initialized.
			/// Validate uses it to check that a handle implements FromEventController.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/events/EventsController$FromEventController");
			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class. Method IDs are
			/// looked up against it because different Java implementations of the interface can be
			/// passed in. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance class, which reads zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromEventControllerInvoker); }
			}

			/// <summary>
			/// Hides the inherited GetObject with an interface-typed form that maps a handle to
			/// IFromEventController and honours the transfer value for ownership.
			/// </summary>
			public static new IFromEventController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFromEventController> (handle, transfer);
			}

			/// <summary>
			/// Runs through the constructor initializer before the base constructor, so a handle
			/// that does not implement FromEventController throws InvalidCastException, naming its
			/// actual Java class, before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.events.EventsController.FromEventController"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose cannot
			/// delete it again. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, keeps a global copy in class_ref, and
			/// deletes the local one. The class then stays valid beyond the current JNI frame, and
			/// no local reference accumulates per invoker.
			/// </summary>
			public IFromEventControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java-to-managed dispatch of onEventPosted through the interface.
			/// </summary>
			static Delegate cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once around n_OnEventPosted and reuses it.
			/// </summary>
			static Delegate GetOnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_Handler ()
			{
				if (cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ == null)
					cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_);
				return cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_;
			}

			/// <summary>
			/// The receiver is resolved as the interface, so the call reaches whichever managed
			/// object implements IFromEventController for that Java handle.
			/// </summary>
			static void n_OnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.IFromEventController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.IFromEventController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Events.Data.IEventPostedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.IEventPostedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEventPosted (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike the static IDs elsewhere, because it belongs to the class
			/// in class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_;
			/// <summary>
			/// Always calls virtually on the wrapped object. The invoker has no Java body of its
			/// own to fall back on, so it has no exact-type and subclass split.
			/// </summary>
			public unsafe void OnEventPosted (global::Com.Solletix.Api.Events.Data.IEventPostedResponse p0)
			{
				if (id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ == IntPtr.Zero)
					id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ = JNIEnv.GetMethodID (class_ref, "onEventPosted", "(Lcom/solletix/api/events/data/EventPostedResponse;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_, __args);
			}

			/// <summary>
			/// Delegate cache for onEventsResult dispatch through the interface.
			/// </summary>
			static Delegate cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate around n_OnEventsResult.
			/// </summary>
			static Delegate GetOnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_Handler ()
			{
				if (cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ == null)
					cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_);
				return cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_;
			}

			/// <summary>
			/// Wraps the progress response without owning it and passes it to the managed
			/// implementer.
			/// </summary>
			static void n_OnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.IFromEventController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.IFromEventController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEventsResult (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onEventsResult, looked up against this object's own class.
			/// </summary>
			IntPtr id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_;
			/// <summary>
			/// Virtual call on the wrapped object, with the ID fetched on the first call for this
			/// invoker.
			/// </summary>
			public unsafe void OnEventsResult (global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse p0)
			{
				if (id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ == IntPtr.Zero)
					id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ = JNIEnv.GetMethodID (class_ref, "onEventsResult", "(Lcom/solletix/api/events/data/ProgressFetchedResponse;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_, __args);
			}

			/// <summary>
			/// onFailure is bridged here alongside the two methods IFromEventController declares,
			/// with the same delegate-cache pattern.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, creating it around n_OnFailure on first use.
			/// </summary>
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the error and calls OnFailure on the managed implementer of the interface.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.IFromEventController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.IFromEventController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onFailure, zero until the first call on this invoker.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Calls onFailure on the wrapped Java object through its own class's method ID.
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.FromEventControllerImpl']"
		[Register ("com/solletix/core/events/EventsController$FromEventControllerImpl", DoNotGenerateAcw=true)]
		public partial class FromEventControllerImpl : global::Java.Lang.Object, global::Com.Solletix.Core.Events.EventsController.IFromEventController {

			/// <summary>
			/// FromEventControllerImpl is a concrete Java class that implements
			/// FromEventController. Unlike the invoker its class is fixed, so its IDs are static
			/// and shared.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/events/EventsController$FromEventControllerImpl", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual base calls from managed subclasses run this class's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to pick the virtual or nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (FromEventControllerImpl); }
			}

			/// <summary>
			/// Wraps an existing Java FromEventControllerImpl without constructing a new one.
			/// </summary>
			protected FromEventControllerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the inner-class form that takes the outer EventsController and a
			/// java.lang.ref.WeakReference. A WeakReference does not on its own keep its referent
			/// reachable.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_events_EventsController_Ljava_lang_ref_WeakReference_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.FromEventControllerImpl']/constructor[@name='EventsController.FromEventControllerImpl' and count(parameter)=2 and parameter[1][@type='com.solletix.core.events.EventsController'] and parameter[2][@type='java.lang.ref.WeakReference&lt;com.solletix.core.events.EventsController.FromEventController&gt;']]"
			[Register (".ctor", "(Lcom/solletix/core/events/EventsController;Ljava/lang/ref/WeakReference;)V", "")]
			public unsafe FromEventControllerImpl (global::Com.Solletix.Core.Events.EventsController __self, global::Java.Lang.Ref.WeakReference p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stop when a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p0);
				// The subclass path builds the outer-type descriptor from the declaring type's JNI
				// name, as RequestMap does. A subclass nested in EventsController gets
				// '(Lcom/solletix/core/events/EventsController;Ljava/lang/ref/WeakReference;)V'.
				if (GetType () != typeof (FromEventControllerImpl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/ref/WeakReference;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/ref/WeakReference;)V", __args);
					return;
				}

				// Exact-type path through the cached constructor ID and FromEventControllerImpl's
				// class.
				if (id_ctor_Lcom_solletix_core_events_EventsController_Ljava_lang_ref_WeakReference_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_core_events_EventsController_Ljava_lang_ref_WeakReference_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/events/EventsController;Ljava/lang/ref/WeakReference;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_events_EventsController_Ljava_lang_ref_WeakReference_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_events_EventsController_Ljava_lang_ref_WeakReference_, __args);
			}

			/// <summary>
			/// Delegate cache for this class's onEventPosted registration, separate from the
			/// invoker's.
			/// </summary>
			static Delegate cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate around this class's n_OnEventPosted once.
			/// </summary>
			static Delegate GetOnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_Handler ()
			{
				if (cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ == null)
					cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_);
				return cb_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_;
			}

			/// <summary>
			/// Resolves the receiver as FromEventControllerImpl, so overrides in its managed
			/// subclasses are reached.
			/// </summary>
			static void n_OnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.FromEventControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.FromEventControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Events.Data.IEventPostedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.IEventPostedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEventPosted (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for onEventPosted on FromEventControllerImpl's class.
			/// </summary>
			static IntPtr id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.FromEventControllerImpl']/method[@name='onEventPosted' and count(parameter)=1 and parameter[1][@type='com.solletix.api.events.data.EventPostedResponse']]"
			[Register ("onEventPosted", "(Lcom/solletix/api/events/data/EventPostedResponse;)V", "GetOnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_Handler")]
			public virtual unsafe void OnEventPosted (global::Com.Solletix.Api.Events.Data.IEventPostedResponse p0)
			{
				// Unlike the invoker, this class can be subclassed in managed code, so the
				// exact-type and subclass split applies. An override calling base.OnEventPosted
				// reaches the Java implementation nonvirtually.
				if (id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ == IntPtr.Zero)
					id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_ = JNIEnv.GetMethodID (class_ref, "onEventPosted", "(Lcom/solletix/api/events/data/EventPostedResponse;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEventPosted", "(Lcom/solletix/api/events/data/EventPostedResponse;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for this class's onEventsResult registration.
			/// </summary>
			static Delegate cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate around n_OnEventsResult.
			/// </summary>
			static Delegate GetOnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_Handler ()
			{
				if (cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ == null)
					cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_);
				return cb_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_;
			}

			/// <summary>
			/// Wraps the progress response without owning it and dispatches to the most-derived
			/// override.
			/// </summary>
			static void n_OnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.FromEventControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.FromEventControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEventsResult (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for onEventsResult on this class.
			/// </summary>
			static IntPtr id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.FromEventControllerImpl']/method[@name='onEventsResult' and count(parameter)=1 and parameter[1][@type='com.solletix.api.events.data.ProgressFetchedResponse']]"
			[Register ("onEventsResult", "(Lcom/solletix/api/events/data/ProgressFetchedResponse;)V", "GetOnEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_Handler")]
			public virtual unsafe void OnEventsResult (global::Com.Solletix.Api.Events.Data.IProgressFetchedResponse p0)
			{
				// Same virtual or nonvirtual choice as OnEventPosted, carrying the progress
				// response.
				if (id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ == IntPtr.Zero)
					id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_ = JNIEnv.GetMethodID (class_ref, "onEventsResult", "(Lcom/solletix/api/events/data/ProgressFetchedResponse;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEventsResult_Lcom_solletix_api_events_data_ProgressFetchedResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEventsResult", "(Lcom/solletix/api/events/data/ProgressFetchedResponse;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for this class's onFailure registration.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, creating it on first request.
			/// </summary>
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the error without owning it and calls the managed OnFailure.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Events.EventsController.FromEventControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.EventsController.FromEventControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for onFailure on FromEventControllerImpl's class.
			/// </summary>
			static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events']/class[@name='EventsController.FromEventControllerImpl']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
			[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
			public virtual unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				// Same pattern as the other callbacks, targeting FromEventControllerImpl's Java
				// onFailure when called nonvirtually from a subclass.
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
			}

		}
	}
}
