/*
 * Exposes a Java offers controller and its nested Java types to C# through JNI, so managed code
 * can create the Java objects, call their methods and, for members registered with a handler name,
 * override them from a subclass. Each managed call resolves a Java method ID once, keeps it in a
 * static field, then calls either virtually or, for a managed subclass, non-virtually on the Java
 * class, so that an override does not end up calling itself. Calls coming back from Java enter
 * through a static n_ callback, reached through a cached delegate, which wraps the raw handles as
 * managed objects and forwards them to the virtual member. Dictionaries, lists and strings become
 * temporary local references that are released once the call is done. The nested types cover error
 * details, the offer callback interface and its invoker, the enum of request kinds and the result
 * holder for offers.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Reward
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController']"
	[global::Android.Runtime.Register ("com/solletix/core/reward/OffersController", DoNotGenerateAcw=true)]
	public partial class OffersController : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Cache for the Java class reference. JNIEnv.FindClass fills it on first use of class_ref
		/// and reuses it afterwards. 'new' hides the same-named member of the base controller
		/// binding, so each class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and non-virtual call below goes through this property, so the
		/// class is normally looked up only once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/reward/OffersController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide dispatch together. When the runtime type equals
		/// ThresholdType a method is called virtually; otherwise the call targets ThresholdClass
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper member. A managed subclass therefore never
		/// matches it and always takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OffersController); }
		}

		/// <summary>
		/// The runtime uses this when it wraps an existing Java object. No Java constructor runs
		/// here; the given reference is attached with the stated ownership.
		/// </summary>
		protected OffersController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID. It is looked up on the first direct construction of this exact
		/// type and shared by later ones.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController']/constructor[@name='OffersController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe OffersController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java peer exists (for example when Java started the
			// construction), and creating a second object would leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			// The callback is passed straight in as a JValue. The stack buffer only has to live
			// until the create calls below return, and they all finish inside this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java peer class. So creation goes by the managed
			// type and the signature string, not by the cached constructor ID of the bound class.
			if (GetType () != typeof (OffersController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and FinishCreateInstance runs its
				// constructor. The handle is set in between, so the managed instance is bound
				// before the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Exact-type path. The constructor ID is resolved against class_ref on first use and
			// reused after that.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Cached delegate for calls of baseURL that come from Java. It is built lazily, so the
		/// marshalling wrapper exists only once the runtime asks for it.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BaseURL names this method. The runtime calls it to get the
		/// native entry point when a managed subclass overrides BaseURL.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Runs when Java calls baseURL on an object whose managed type overrides BaseURL. All
		/// three incoming references belong to the Java caller, hence DoNotTransfer: the wrappers
		/// must not delete them.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			OffersController __this = global::Java.Lang.Object.GetObject<OffersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map arrives here as a non-generic IDictionary, matching the parameter type
			// of the managed BaseURL.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for baseURL. It is resolved on the first call and shared by all instances.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The dictionary becomes a Java Map local reference owned by this call. The finally
			// block deletes it whether or not the Java method throws.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For an exact OffersController a normal virtual call is right. For a managed
				// subclass a virtual call could land back in its own override, so the Java class's
				// own method is called non-virtually; that branch looks the ID up again on every
				// call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for calls of fetchOffers that come from Java into a managed subclass.
		/// </summary>
		static Delegate cb_fetchOffers_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetFetchOffers_Ljava_util_Locale_Handler ()
		{
			if (cb_fetchOffers_Ljava_util_Locale_ == null)
				cb_fetchOffers_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchOffers_Ljava_util_Locale_);
			return cb_fetchOffers_Ljava_util_Locale_;
		}

		/// <summary>
		/// Java calls this when a managed type overrides FetchOffers. The Locale handle is wrapped
		/// without ownership, and the managed result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_FetchOffers_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OffersController __this = global::Java.Lang.Object.GetObject<OffersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FetchOffers is virtual, so the override of a managed subclass runs here.
			global::Com.Solletix.Api.SolleTixError __ret = __this.FetchOffers (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchOffers, whose Java signature takes a Locale and returns an error
		/// object.
		/// </summary>
		static IntPtr id_fetchOffers_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController']/method[@name='fetchOffers' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("fetchOffers", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;", "GetFetchOffers_Ljava_util_Locale_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchOffers (global::Java.Util.Locale p0)
		{
			// Resolved once and then reused for the virtual branch only.
			if (id_fetchOffers_Ljava_util_Locale_ == IntPtr.Zero)
				id_fetchOffers_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "fetchOffers", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Same dispatch rule as BaseURL. The returned local reference is handed to the wrapper
			// with TransferLocalRef, so the wrapper owns and releases it. The Java method's result
			// is passed back unchanged.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchOffers_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchOffers", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for calls of onComplete that come from Java.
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
		/// Wraps the kind, request and response handles without taking ownership, then hands all
		/// three to the managed OnComplete.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			OffersController __this = global::Java.Lang.Object.GetObject<OffersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The kind arrives as the IKINDS interface, so it may be an OFFER_KINDS value or any
			// other type that implements IKINDS.
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComplete with its three-object signature.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// All three arguments are Java object wrappers and go in directly as JValues. No
			// temporary local references are made, so nothing needs deleting afterwards.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual call for the exact type, non-virtual call on ThresholdClass for a managed
			// subclass, following the same rule as BaseURL.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for calls of onRequestFailed that come from Java.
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
		/// Forwards the Java error object to the managed OnRequestFailed. The reference stays owned
		/// by the Java caller.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OffersController __this = global::Java.Lang.Object.GetObject<OffersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestFailed, resolved on the first call.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Resolved lazily like the other method IDs, followed by the same choice between a
			// virtual and a non-virtual call.
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		[global::Android.Runtime.Register ("com/solletix/core/reward/OffersController$Errors", DoNotGenerateAcw=true)]
		public partial class Errors : global::Java.Lang.Object {
			/// <summary>
			/// Class handle cache for the nested Errors class. It is separate from the outer
			/// controller's field of the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/OffersController$Errors", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Wrapping constructor for Errors objects that already exist on the Java side.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the constructor that takes two maps.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.Errors']/constructor[@name='OffersController.Errors' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Errors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the controller constructor, an existing handle means the Java object is
				// already there.
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become Java Map local references before any branch. The
				// finally block can therefore release both on every path, including the early
				// return for subclasses.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// Subclass path: the object is created by managed type and signature, and the
					// maps are still freed by the finally block.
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
			/// Cached delegate for calls of getCode that come from Java.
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
			/// Gives Java a new string built from the managed Code value. That new local reference
			/// becomes the return value of the Java call.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				OffersController.Errors __this = global::Java.Lang.Object.GetObject<OffersController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCode.
			/// </summary>
			static IntPtr id_getCode;
			/// <summary>
			/// Code, Message and Raw are read from the Java object on every access; nothing is
			/// cached on the managed side.
			/// </summary>
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.Errors']/method[@name='getCode' and count(parameter)=0"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// The Java string is converted to a .NET string. Its local reference is
					// released because ownership is transferred to GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getMessage;
#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Same pattern as n_GetCode, for getMessage.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				OffersController.Errors __this = global::Java.Lang.Object.GetObject<OffersController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getMessage.
			/// </summary>
			static IntPtr id_getMessage;
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.Errors']/method[@name='getMessage' and count(parameter)=0"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getRaw;
#pragma warning disable 0169
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Java calls this for a managed override of Raw. The managed dictionary is converted
			/// back into a Java Map local reference for the caller.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				OffersController.Errors __this = global::Java.Lang.Object.GetObject<OffersController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}
#pragma warning restore 0169

			static IntPtr id_getRaw;
			/// <summary>
			/// Exposes the Java map as IDictionary&lt;string, Java.Lang.Object&gt;. Keys come back
			/// as .NET strings and values stay Java object wrappers.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.Errors']/method[@name='getRaw' and count(parameter)=0"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					// The Map returned by getRaw is wrapped with TransferLocalRef, so the
					// dictionary wrapper owns that reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='OffersController.FromOfferController']"
		[global::Android.Runtime.Register ("com/solletix/core/reward/OffersController$FromOfferController", "", "Com.Solletix.Core.Reward.OffersController/IFromOfferControllerInvoker")]
		public partial interface IFromOfferController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/interface[@name='OffersController.FromOfferController']/method[@name='onOfferFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.reward.data.offer.IOffer&gt;']]"
			[Register ("onOfferFetched", "(Ljava/util/List;)V", "GetOnOfferFetched_Ljava_util_List_Handler:Com.Solletix.Core.Reward.OffersController/IFromOfferControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnOfferFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> p0);

		}

		[global::Android.Runtime.Register ("com/solletix/core/reward/OffersController$FromOfferController", DoNotGenerateAcw=true)]
		internal partial class IFromOfferControllerInvoker : global::Java.Lang.Object, IFromOfferController {
			/// <summary>
			/// Global reference to the concrete class of the wrapped object, not to the interface;
			/// method IDs are looked up against it. It is set in the constructor and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, used only by Validate to check that a handle really implements
			/// the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/reward/OffersController$FromOfferController");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromOfferControllerInvoker); }
			}

			/// <summary>
			/// Returns the managed view of a Java object as IFromOfferController through the
			/// runtime's object lookup.
			/// </summary>
			public static new IFromOfferController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFromOfferController> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. A handle of the
			/// wrong type is therefore rejected with InvalidCastException before this invoker takes
			/// ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.reward.OffersController.FromOfferController"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose does
			/// not delete it twice. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFromOfferControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid across calls, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for calls of onOfferFetched that come from Java into a managed
			/// implementation.
			/// </summary>
			static Delegate cb_onOfferFetched_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnOfferFetched_Ljava_util_List_Handler ()
			{
				if (cb_onOfferFetched_Ljava_util_List_ == null)
					cb_onOfferFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOfferFetched_Ljava_util_List_);
				return cb_onOfferFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Java calls this on a managed implementation. The list handle is wrapped without
			/// ownership and passed on as IList&lt;IOffer&gt;.
			/// </summary>
			static void n_OnOfferFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromOfferController __this = global::Java.Lang.Object.GetObject<IFromOfferController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnOfferFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is resolved against this
			/// object's concrete class, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onOfferFetched_Ljava_util_List_;
			public unsafe void OnOfferFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> p0)
			{
				if (id_onOfferFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onOfferFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onOfferFetched", "(Ljava/util/List;)V");
				// The managed list becomes a Java List local reference, which is released after
				// the call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A plain virtual call: the invoker only forwards to the Java implementation it
				// wraps, so there is no subclass case to handle.
				JNIEnv.CallVoidMethod (Handle, id_onOfferFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for calls of onFailure that come from Java.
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
			/// Forwards the Java error object to the managed OnFailure without taking ownership.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromOfferController __this = global::Java.Lang.Object.GetObject<IFromOfferController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, for the same reason as the onOfferFetched ID.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The error object goes straight in as a JValue, so no temporary reference is
				// created.
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		[global::Android.Runtime.Register ("com/solletix/core/reward/OffersController$OFFER_KINDS", DoNotGenerateAcw=true)]
		public sealed partial class OFFER_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			/// <summary>
			/// Field ID of the Java enum constant FETCH_OFFER, resolved once.
			/// </summary>
			static IntPtr FETCH_OFFER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.OFFER_KINDS']/field[@name='FETCH_OFFER']"
			[Register ("FETCH_OFFER")]
			public static global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS FetchOffer {
				get {
					// Only the field ID is cached. Each read asks Java for the static field again
					// and wraps the returned local reference with TransferLocalRef.
					if (FETCH_OFFER_jfieldId == IntPtr.Zero)
						FETCH_OFFER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_OFFER", "Lcom/solletix/core/reward/OffersController$OFFER_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_OFFER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Class handle cache for the enum type. Both FetchOffer and the static methods use it.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/OffersController$OFFER_KINDS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OFFER_KINDS); }
			}

			/// <summary>
			/// Internal, so values come only from Java, through FetchOffer, ValueOf or Values, and
			/// are never built directly.
			/// </summary>
			internal OFFER_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID for the enum's valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.OFFER_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/reward/OffersController$OFFER_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/reward/OffersController$OFFER_KINDS;");
				// The name becomes a Java string local reference, and the finally block releases
				// it even if valueOf throws. Java's enum valueOf matches names exactly:
				// "FETCH_OFFER" resolves to the constant, while "fetch_offer" is rejected.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for the enum's values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.OFFER_KINDS']/method[@name='values' and count(parameter)=0"
			[Register ("values", "()[Lcom/solletix/core/reward/OffersController$OFFER_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/reward/OffersController$OFFER_KINDS;");
				// GetArray turns the returned Java array into a managed OFFER_KINDS array and
				// releases the local reference, because ownership is transferred.
				return (global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Reward.OffersController.OFFER_KINDS));
			}

		}

		[global::Android.Runtime.Register ("com/solletix/core/reward/OffersController$OfferResult", DoNotGenerateAcw=true)]
		public partial class OfferResult : global::Java.Lang.Object {
			/// <summary>
			/// Class handle cache for OfferResult.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/OffersController$OfferResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OfferResult); }
			}

			/// <summary>
			/// Wrapping constructor for OfferResult objects that already exist on the Java side.
			/// </summary>
			protected OfferResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the constructor that takes a list of maps.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_List_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.OfferResult']/constructor[@name='OffersController.OfferResult' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.Map&gt;']]"
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe OfferResult (global::System.Collections.Generic.IList<global::System.Collections.IDictionary> p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The list of dictionaries becomes one Java List local reference. The finally
				// block deletes it on every path, including the subclass path.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::System.Collections.IDictionary>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () != typeof (OfferResult)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
						id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for calls of getOffers that come from Java.
			/// </summary>
			static Delegate cb_getOffers;
#pragma warning disable 0169
			static Delegate GetGetOffersHandler ()
			{
				if (cb_getOffers == null)
					cb_getOffers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOffers);
				return cb_getOffers;
			}

			/// <summary>
			/// Converts the managed Offers list back into a Java List local reference for the Java
			/// caller.
			/// </summary>
			static IntPtr n_GetOffers (IntPtr jnienv, IntPtr native__this)
			{
				OffersController.OfferResult __this = global::Java.Lang.Object.GetObject<OffersController.OfferResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.ToLocalJniHandle (__this.Offers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getOffers.
			/// </summary>
			static IntPtr id_getOffers;
			/// <summary>
			/// Read from the Java object on each access. The constructor takes raw maps while this
			/// returns IOffer items, and no managed code here converts one into the other.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> Offers {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward']/class[@name='OffersController.OfferResult']/method[@name='getOffers' and count(parameter)=0"
				[Register ("getOffers", "()Ljava/util/List;", "GetGetOffersHandler")]
				get {
					if (id_getOffers == IntPtr.Zero)
						id_getOffers = JNIEnv.GetMethodID (class_ref, "getOffers", "()Ljava/util/List;");
					// Virtual call for the exact type, non-virtual call on ThresholdClass for a
					// subclass. The returned List reference is owned by the resulting wrapper.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOffers), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
