/*
 * Exposes a Java order controller, its nested error holder, callback interface and kind
 * enumeration to managed code by calling across JNI. Each managed member looks up a Java method or
 * field ID on first use and caches it in a static or instance field. It then packs the arguments
 * into a stack-allocated JValue array and calls into Java. The static n_ methods run the other
 * way: Java calls them through delegates that the Get...Handler methods build once, and they
 * rebuild managed wrappers from raw handles before invoking the managed member. Local references
 * created here for map, list and string arguments are deleted once the call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solletix.Core.Reward {

	/// <summary>
	/// The Register attribute ties this wrapper to the named Java class. DoNotGenerateAcw means no
	/// Java callable wrapper is produced for this type, so the existing Java class is used as it
	/// is.
	/// </summary>
	[Register ("com/solletix/core/reward/OrdersController", DoNotGenerateAcw = true)]
	public class OrdersController : Com.Solletix.Core.Base.BaseController {

		/// <summary>
		/// Cached JNI class handle. FindClass fills it through the ref parameter on the first read
		/// of class_ref, and later reads return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/reward/OrdersController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the choice made in every instance method below.
		/// When GetType() equals ThresholdType, the object is exactly this wrapper and a normal
		/// virtual Java call is made; otherwise the Java implementation on ThresholdClass is called
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OrdersController); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
		/// a local or global reference or leaves it with the caller.
		/// </summary>
		protected OrdersController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;

		/// <summary>
		/// Creates a new Java OrdersController with the given callback, which is passed as the
		/// single constructor argument of type CallbackFromController.
		/// </summary>
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe OrdersController (Com.Solletix.Core.Base.BaseController.ICallbackFromController p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper, so
			// construction stops here rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot holds the callback argument; stackalloc keeps it on the stack for
			// the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java class is resolved from the runtime type rather than
			// class_ref, so the Java object created matches the subclass and not plain
			// OrdersController.
			if (GetType () != typeof (OrdersController)) {
				// Creation is split into a start step and a finish step so that the handle is
				// attached to this wrapper before the Java constructor body runs. A constructor
				// that calls an overridden method can then find its managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// A zero field means the constructor ID has not been resolved yet; once looked up it
			// is reused by every later construction of this exact type.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands ownership of the new local reference to this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Holds the delegate for n_BaseURL so that each request for the handler returns the same
		/// instance.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		/// <summary>
		/// This method is named in the Register attribute on BaseURL. It creates the marshalling
		/// delegate for n_BaseURL on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this when it needs the managed BaseURL. It finds the managed peer for the
		/// Java this reference, wraps the builder, converts the Java Map into an IDictionary, and
		/// then calls the virtual BaseURL. DoNotTransfer leaves every reference owned by the Java
		/// caller.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			OrdersController __this = Java.Lang.Object.GetObject<OrdersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Solletix.Net.S2s.URLBuilder p0 = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary p1 = JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}

		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;

		/// <summary>
		/// Calls the Java baseURL with the builder and with the dictionary converted to a Java Map.
		/// </summary>
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (Com.Solletix.Net.S2s.URLBuilder p0, IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// Converting the dictionary produces a local reference owned by this method, so it is
			// released in the finally block even when the JNI call throws.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				// With the exact type, a virtual call lets Java dispatch normally. For a subclass,
				// a nonvirtual call on ThresholdClass runs the Java implementation itself, so a
				// managed override that calls base.BaseURL does not loop back into itself. In that
				// branch the method ID is looked up on ThresholdClass on each call instead of
				// being cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate for n_FetchOrders, created once by GetFetchOrdersHandler.
		/// </summary>
		static Delegate cb_fetchOrders;
		static Delegate GetFetchOrdersHandler ()
		{
			if (cb_fetchOrders == null)
				cb_fetchOrders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchOrders);
			return cb_fetchOrders;
		}

		/// <summary>
		/// Java calls this for fetchOrders when a managed override must run. The managed
		/// SolleTixError result is turned into a new local JNI reference that is handed back to
		/// Java.
		/// </summary>
		static IntPtr n_FetchOrders (IntPtr jnienv, IntPtr native__this)
		{
			OrdersController __this = Java.Lang.Object.GetObject<OrdersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchOrders ());
		}

		static IntPtr id_fetchOrders;

		/// <summary>
		/// Returns the SolleTixError from the Java fetchOrders. The returned local reference is
		/// transferred into the wrapper object with TransferLocalRef.
		/// </summary>
		[Register ("fetchOrders", "()Lcom/solletix/api/SolleTixError;", "GetFetchOrdersHandler")]
		public virtual Com.Solletix.Api.SolleTixError FetchOrders ()
		{
			if (id_fetchOrders == IntPtr.Zero)
				id_fetchOrders = JNIEnv.GetMethodID (class_ref, "fetchOrders", "()Lcom/solletix/api/SolleTixError;");

			// Same virtual or nonvirtual choice as in BaseURL, but this method takes no arguments,
			// so no JValue array is built.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchOrders), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchOrders", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate for the onComplete callback, built once from n_OnComplete.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Java calls this for onComplete. It wraps the request kind, request and response without
		/// taking ownership and forwards them to the managed OnComplete.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			OrdersController __this = Java.Lang.Object.GetObject<OrdersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The kind arrives typed as the IKINDS interface. ORDER_KINDS below implements it, so
			// one of its constants can appear here.
			Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Solletix.Net.Http.HttpRequest p1 = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Solletix.Net.Http.HttpResponse p2 = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}

		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;

		/// <summary>
		/// Forwards a completed request (kind, HTTP request, HTTP response) to the Java onComplete.
		/// </summary>
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, Com.Solletix.Net.Http.HttpRequest p1, Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// The three slots follow the order of the Java signature: kind, request, response.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Holds the delegate for n_OnRequestFailed, created on first request.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java calls this for onRequestFailed. It wraps the error and calls the managed
		/// OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OrdersController __this = Java.Lang.Object.GetObject<OrdersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Solletix.Api.SolleTixError p0 = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}

		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;

		/// <summary>
		/// Passes a SolleTixError to the Java onRequestFailed, using the same dispatch rule as the
		/// other methods.
		/// </summary>
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Holds the delegate for n_PlaceOrder, created on first request.
		/// </summary>
		static Delegate cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_;
		static Delegate GetPlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_Handler ()
		{
			if (cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ == null)
				cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_);
			return cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_;
		}

		/// <summary>
		/// Java calls this for placeOrder. It wraps the order request as IOrderRequest and returns
		/// the managed result to Java as a new local reference.
		/// </summary>
		static IntPtr n_PlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OrdersController __this = Java.Lang.Object.GetObject<OrdersController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Solletix.Api.Reward.Data.Order.IOrderRequest p0 = Java.Lang.Object.GetObject<Com.Solletix.Api.Reward.Data.Order.IOrderRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlaceOrder (p0));
		}

		static IntPtr id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_;

		/// <summary>
		/// Sends an order request to the Java placeOrder and wraps the returned SolleTixError. The
		/// local reference Java returns passes to the wrapper through TransferLocalRef.
		/// </summary>
		[Register ("placeOrder", "(Lcom/solletix/api/reward/data/order/OrderRequest;)Lcom/solletix/api/SolleTixError;", "GetPlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_Handler")]
		public virtual unsafe Com.Solletix.Api.SolleTixError PlaceOrder (Com.Solletix.Api.Reward.Data.Order.IOrderRequest p0)
		{
			if (id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ == IntPtr.Zero)
				id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ = JNIEnv.GetMethodID (class_ref, "placeOrder", "(Lcom/solletix/api/reward/data/order/OrderRequest;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "placeOrder", "(Lcom/solletix/api/reward/data/order/OrderRequest;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Wraps a Java nested class that is built from two string-keyed maps and read back through
		/// Code, Message and Raw.
		/// </summary>
		[Register ("com/solletix/core/reward/OrdersController$Errors", DoNotGenerateAcw = true)]
		public class Errors : Java.Lang.Object {

			/// <summary>
			/// Cached class handle for the nested Errors class; it is filled by FindClass on the
			/// first read of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/OrdersController$Errors", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Wraps an existing Java Errors reference, with ownership given by transfer.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;

			/// <summary>
			/// Builds a Java Errors from two dictionaries of string keys and Java objects. They are
			/// passed as the two Map arguments in the order given.
			/// </summary>
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Errors (IDictionary<string, Java.Lang.Object> p0, IDictionary<string, Java.Lang.Object> p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become local Java Map references before any JNI call. The
				// finally block releases both references on every return path, including the early
				// subclass return and a thrown exception.
				IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// A managed subclass resolves the Java class from its runtime type, as in the
					// OrdersController constructor.
					if (GetType () != typeof (Errors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
						return;
					}

					// The constructor ID is resolved once and reused for later constructions of
					// this exact type.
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
			/// Holds the delegate for n_GetCode, created once.
			/// </summary>
			static Delegate cb_getCode;
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Java calls this for getCode. NewString builds a new Java string from the managed
			/// Code value for the Java caller.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				Errors __this = Java.Lang.Object.GetObject<Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}

			static IntPtr id_getCode;
			/// <summary>
			/// Each read calls the Java getCode. GetString converts the result to a managed string
			/// and, because of TransferLocalRef, releases the local reference.
			/// </summary>
			public virtual string Code {
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the delegate for n_GetMessage, created once.
			/// </summary>
			static Delegate cb_getMessage;
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Java calls this for getMessage; it returns the managed Message as a new Java string.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				Errors __this = Java.Lang.Object.GetObject<Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}

			static IntPtr id_getMessage;
			/// <summary>
			/// Each read calls the Java getMessage and converts the returned Java String in the
			/// same way as Code.
			/// </summary>
			public virtual string Message {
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
			/// Holds the delegate for n_GetRaw, created once.
			/// </summary>
			static Delegate cb_getRaw;
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Java calls this for getRaw. The managed dictionary is converted into a new local
			/// Java Map reference for the caller.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				Errors __this = Java.Lang.Object.GetObject<Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}

			static IntPtr id_getRaw;
			/// <summary>
			/// Each read calls the Java getRaw and wraps the returned Map as a dictionary. The
			/// property stores nothing between reads, so every read makes a new JNI call.
			/// </summary>
			public virtual IDictionary<string, Java.Lang.Object> Raw {
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");

					if (GetType () == ThresholdType)
						return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Callback contract for order results: a list after a fetch and a single order after an
		/// order is placed. It extends the base callback interface. The Register attribute names
		/// IFromOrderControllerInvoker as the type used to wrap Java objects that implement it.
		/// </summary>
		[Register ("com/solletix/core/reward/OrdersController$FromOrderController", "", "Com.Solletix.Core.Reward.OrdersController/IFromOrderControllerInvoker")]
		public interface IFromOrderController : Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			/// <summary>
			/// Receives the fetched orders as a list of IOrder.
			/// </summary>
			[Register ("onOrderFetched", "(Ljava/util/List;)V", "GetOnOrderFetched_Ljava_util_List_Handler:Com.Solletix.Core.Reward.OrdersController/IFromOrderControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnOrderFetched (IList<Com.Solletix.Api.Reward.Data.Order.IOrder> p0);

			/// <summary>
			/// Receives the single order that results from placing an order.
			/// </summary>
			[Register ("onOrdered", "(Lcom/solletix/api/reward/data/order/Order;)V", "GetOnOrdered_Lcom_solletix_api_reward_data_order_Order_Handler:Com.Solletix.Core.Reward.OrdersController/IFromOrderControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnOrdered (Com.Solletix.Api.Reward.Data.Order.IOrder p0);
		}

		/// <summary>
		/// Lets managed code call a Java object that implements FromOrderController by forwarding
		/// each method over JNI.
		/// </summary>
		[Register ("com/solletix/core/reward/OrdersController$FromOrderController", DoNotGenerateAcw = true)]
		internal class IFromOrderControllerInvoker : Java.Lang.Object, IFromOrderController {

			/// <summary>
			/// Resolved when the type is initialized and used only by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/reward/OrdersController$FromOrderController");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IFromOrderControllerInvoker); }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, made in the
			/// constructor. The method IDs below are looked up on it, so they resolve against the
			/// object's actual class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java handle, seen through the interface type.
			/// </summary>
			public static IFromOrderController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IFromOrderController> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// FromOrderController is refused with an InvalidCastException that names its Java
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.reward.OrdersController.FromOrderController"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference, then zeroes the field so that a second Dispose
			/// skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global reference so it
			/// stays valid after this JNI frame, and the local reference is then deleted.
			/// </summary>
			public IFromOrderControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onOrderFetched_Ljava_util_List_;
			static Delegate GetOnOrderFetched_Ljava_util_List_Handler ()
			{
				if (cb_onOrderFetched_Ljava_util_List_ == null)
					cb_onOrderFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrderFetched_Ljava_util_List_);
				return cb_onOrderFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Java calls this for onOrderFetched. The Java List is wrapped as an IList of IOrder
			/// without taking ownership and passed to the managed implementation.
			/// </summary>
			static void n_OnOrderFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromOrderController __this = Java.Lang.Object.GetObject<IFromOrderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<Com.Solletix.Api.Reward.Data.Order.IOrder> p0 = JavaList<Com.Solletix.Api.Reward.Data.Order.IOrder>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnOrderFetched (p0);
			}

			/// <summary>
			/// Instance field rather than static, because the ID is resolved on this object's own
			/// class_ref.
			/// </summary>
			IntPtr id_onOrderFetched_Ljava_util_List_;
			/// <summary>
			/// Converts the list into a local Java List reference, calls onOrderFetched, then
			/// deletes that reference.
			/// </summary>
			public unsafe void OnOrderFetched (IList<Com.Solletix.Api.Reward.Data.Order.IOrder> p0)
			{
				if (id_onOrderFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onOrderFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onOrderFetched", "(Ljava/util/List;)V");
				IntPtr native_p0 = JavaList<Com.Solletix.Api.Reward.Data.Order.IOrder>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onOrderFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onOrdered_Lcom_solletix_api_reward_data_order_Order_;
			static Delegate GetOnOrdered_Lcom_solletix_api_reward_data_order_Order_Handler ()
			{
				if (cb_onOrdered_Lcom_solletix_api_reward_data_order_Order_ == null)
					cb_onOrdered_Lcom_solletix_api_reward_data_order_Order_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrdered_Lcom_solletix_api_reward_data_order_Order_);
				return cb_onOrdered_Lcom_solletix_api_reward_data_order_Order_;
			}

			/// <summary>
			/// Java calls this for onOrdered. It wraps the order and calls the managed OnOrdered.
			/// </summary>
			static void n_OnOrdered_Lcom_solletix_api_reward_data_order_Order_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromOrderController __this = Java.Lang.Object.GetObject<IFromOrderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Com.Solletix.Api.Reward.Data.Order.IOrder p0 = Java.Lang.Object.GetObject<Com.Solletix.Api.Reward.Data.Order.IOrder> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnOrdered (p0);
			}

			IntPtr id_onOrdered_Lcom_solletix_api_reward_data_order_Order_;
			/// <summary>
			/// Passes a single order to the Java onOrdered through a virtual call on the wrapped
			/// object.
			/// </summary>
			public unsafe void OnOrdered (Com.Solletix.Api.Reward.Data.Order.IOrder p0)
			{
				if (id_onOrdered_Lcom_solletix_api_reward_data_order_Order_ == IntPtr.Zero)
					id_onOrdered_Lcom_solletix_api_reward_data_order_Order_ = JNIEnv.GetMethodID (class_ref, "onOrdered", "(Lcom/solletix/api/reward/data/order/Order;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onOrdered_Lcom_solletix_api_reward_data_order_Order_, __args);
			}

			/// <summary>
			/// Holds the delegate for n_OnFailure, created once.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Java calls this for onFailure. It wraps the SolleTixError and calls the managed
			/// OnFailure.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromOrderController __this = Java.Lang.Object.GetObject<IFromOrderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Com.Solletix.Api.SolleTixError p0 = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}

			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// This method is not declared in IFromOrderController itself. It passes a
			/// SolleTixError to the Java onFailure, resolving the ID on this object's class as the
			/// other invoker methods do.
			/// </summary>
			public unsafe void OnFailure (Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}
		}

		/// <summary>
		/// Wraps a Java enum that exposes the constants FETCH_ORDER and ORDER_REWARD. Because it
		/// implements IKINDS, a value can be passed as the kind argument of OnComplete.
		/// </summary>
		[Register ("com/solletix/core/reward/OrdersController$ORDER_KINDS", DoNotGenerateAcw = true)]
		public sealed class ORDER_KINDS : Java.Lang.Enum, Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			/// <summary>
			/// Field ID for FETCH_ORDER; it is cached, while the constant's value itself is fetched
			/// again on every read.
			/// </summary>
			static IntPtr FETCH_ORDER_jfieldId;

			[Register ("FETCH_ORDER")]
			public static ORDER_KINDS FetchOrder {
				// Each read gets the static field from Java and wraps the returned local reference
				// with TransferLocalRef.
				get {
					if (FETCH_ORDER_jfieldId == IntPtr.Zero)
						FETCH_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_ORDER", "Lcom/solletix/core/reward/OrdersController$ORDER_KINDS;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FETCH_ORDER_jfieldId);
					return Java.Lang.Object.GetObject<ORDER_KINDS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for ORDER_REWARD, cached in the same way as FETCH_ORDER.
			/// </summary>
			static IntPtr ORDER_REWARD_jfieldId;

			[Register ("ORDER_REWARD")]
			public static ORDER_KINDS OrderReward {
				// Reads the ORDER_REWARD static field the same way as FetchOrder.
				get {
					if (ORDER_REWARD_jfieldId == IntPtr.Zero)
						ORDER_REWARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ORDER_REWARD", "Lcom/solletix/core/reward/OrdersController$ORDER_KINDS;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ORDER_REWARD_jfieldId);
					return Java.Lang.Object.GetObject<ORDER_KINDS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached class handle for the enum; it is filled by FindClass on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/OrdersController$ORDER_KINDS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ORDER_KINDS); }
			}

			/// <summary>
			/// Wraps an existing Java enum reference. The constructor is internal, so callers
			/// obtain values through the static properties, ValueOf or Values.
			/// </summary>
			internal ORDER_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Looks up a constant by its Java name; for example, "FETCH_ORDER" yields the
			/// FetchOrder value. A Java enum's valueOf throws IllegalArgumentException for a name
			/// that matches no constant, and that exception is raised through this call.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/reward/OrdersController$ORDER_KINDS;", "")]
			public static unsafe ORDER_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/reward/OrdersController$ORDER_KINDS;");
				// The temporary Java string for the name is deleted in the finally block whether
				// or not valueOf succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return Java.Lang.Object.GetObject<ORDER_KINDS> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			/// <summary>
			/// Calls the static Java values() and copies the returned Java array into a managed
			/// ORDER_KINDS array, keeping declaration order.
			/// </summary>
			[Register ("values", "()[Lcom/solletix/core/reward/OrdersController$ORDER_KINDS;", "")]
			public static ORDER_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/reward/OrdersController$ORDER_KINDS;");
				return (ORDER_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ORDER_KINDS));
			}
		}
	}
}
