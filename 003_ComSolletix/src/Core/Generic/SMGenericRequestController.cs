/*
 * Exposes a Java request-controller class to C# and lets C# subclasses override its callbacks.
 * Calls made from C# go out through JNI using cached class and method handles. Java calls come
 * back in through the static n_ methods, which rebuild managed wrappers for their arguments and
 * then invoke the virtual C# members. The Get...Handler methods named in each Register attribute
 * build those inbound delegates on first use. Nested types wrap the Java callback interface
 * through an invoker that holds a global class reference, a Java enum constant that implements the
 * request-kind interface, and an inner error class whose constructor needs the owning controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solletix.Core.Generic {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController']"
	[global::Android.Runtime.Register ("com/solletix/core/generic/SMGenericRequestController", DoNotGenerateAcw=true)]
	public partial class SMGenericRequestController : global::Com.Solletix.Core.Base.BaseController {

		/// <summary>
		/// Cached JNI handle of the Java class, filled by FindClass on the first read of class_ref;
		/// later reads pass the nonzero handle back and skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and constructor ID in this class is resolved against this handle, so it
		/// must name the Java class given in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/generic/SMGenericRequestController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the point where calls leave C#. Each call method
		/// compares the runtime type with ThresholdType, and for a C# subclass it calls the Java
		/// method on ThresholdClass nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SMGenericRequestController); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, by its handle; transfer decides whether this
		/// wrapper takes over the JNI reference it receives.
		/// </summary>
		protected SMGenericRequestController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction of this exact type and
		/// reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController']/constructor[@name='SMGenericRequestController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe SMGenericRequestController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means the Java object already exists, for example
			// when the peer is being activated from the Java side, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot holding the callback object, allocated on the stack for the
			// length of the constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, the Java object must be an instance of the subclass's own Java
			// peer type. The instance is therefore created from the type and the signature string,
			// not from this class's cached constructor ID.
			if (GetType () != typeof (SMGenericRequestController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation takes two steps. StartCreateInstance allocates the object and returns a
				// local reference, SetHandle takes ownership of that reference, and
				// FinishCreateInstance then runs the Java constructor, so the wrapper already
				// holds its handle while the constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Path for this exact type: fetch the constructor ID once, then build the object with
			// the same two steps.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of baseURL, so every registration reuses one
		/// instance.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BaseURL names this method. The runtime calls it when binding
		/// the Java native method, and on the first request it wraps n_BaseURL with
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java calls baseURL on an object that has a C# peer. The four IntPtr
		/// parameters are the JNI environment, the Java this, the builder and the map, matching the
		/// Action cast above.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Every argument uses DoNotTransfer because the references belong to the Java caller's
			// frame, so the wrappers must not delete them.
			global::Com.Solletix.Core.Generic.SMGenericRequestController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map is wrapped through JavaDictionary as a non-generic IDictionary,
			// matching the parameter type of the public BaseURL.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call dispatches virtually, so a C# override of BaseURL receives it.
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for baseURL on this class, cached after its first use on the virtual call
		/// path.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		/// <summary>
		/// The JNI signature takes a URLBuilder and a java.util.Map and returns void (V); the third
		/// argument names the handler method above.
		/// </summary>
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The dictionary becomes a local JNI reference owned by this method. The finally block
			// deletes it even when the Java call throws, so repeated calls do not accumulate local
			// references.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For this exact type, a plain virtual call lets Java choose the override. For a
				// subclass, the call is nonvirtual on ThresholdClass, and its method ID is looked
				// up on every call rather than cached. Example: a C# subclass overrides BaseURL
				// and calls base.BaseURL. A virtual call would reach the Java override, which
				// forwards to n_BaseURL and back into the C# override, looping forever. The
				// nonvirtual call reaches the Java base implementation instead.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of onComplete.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onComplete delegate on first request, using a five-IntPtr Action:
		/// environment, this, and three object arguments.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Java entry for onComplete. The request kind arrives as the KINDS interface, so any Java
		/// object implementing it, such as a GENERIC_KINDS constant, comes through as IKINDS.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Each argument is wrapped without taking ownership, then passed to the virtual C#
			// OnComplete.
			global::Com.Solletix.Core.Generic.SMGenericRequestController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onComplete. In the signature, the $ marks nested Java types, and
		/// the parameter order is kind, request, response.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// Three argument slots in Java parameter order. No temporary references are created
			// here, unlike in BaseURL, so no finally cleanup is needed.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same threshold dispatch as BaseURL; the subclass branch looks up its method ID again
			// on each call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of onRequestFailed.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onRequestFailed delegate on first request, using a three-IntPtr Action:
		/// environment, this, and the error.
		/// </summary>
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java entry for onRequestFailed. It wraps the error object without taking its reference
		/// and passes it to the virtual C# method.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Generic.SMGenericRequestController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRequestFailed.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			// A single slot for the error argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same threshold dispatch as the other calls: virtual for this exact type, nonvirtual
			// on ThresholdClass for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of sendRequest.
		/// </summary>
		static Delegate cb_sendRequest_Lcom_solletix_net_http_HttpRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Uses a Func rather than an Action because sendRequest returns an object to Java.
		/// </summary>
		static Delegate GetSendRequest_Lcom_solletix_net_http_HttpRequest_Handler ()
		{
			if (cb_sendRequest_Lcom_solletix_net_http_HttpRequest_ == null)
				cb_sendRequest_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lcom_solletix_net_http_HttpRequest_);
			return cb_sendRequest_Lcom_solletix_net_http_HttpRequest_;
		}

		/// <summary>
		/// Java entry for sendRequest. The C# result goes back to Java as a new local reference
		/// made by ToLocalJniHandle and handed to the caller through the JNI return.
		/// </summary>
		static IntPtr n_SendRequest_Lcom_solletix_net_http_HttpRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Generic.SMGenericRequestController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendRequest (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for sendRequest. This member is declared virtual in this class rather
		/// than overriding a base member.
		/// </summary>
		static IntPtr id_sendRequest_Lcom_solletix_net_http_HttpRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='com.solletix.net.http.HttpRequest']]"
		[Register ("sendRequest", "(Lcom/solletix/net/http/HttpRequest;)Lcom/solletix/api/SolleTixError;", "GetSendRequest_Lcom_solletix_net_http_HttpRequest_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError SendRequest (global::Com.Solletix.Net.Http.HttpRequest p0)
		{
			if (id_sendRequest_Lcom_solletix_net_http_HttpRequest_ == IntPtr.Zero)
				id_sendRequest_Lcom_solletix_net_http_HttpRequest_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Lcom/solletix/net/http/HttpRequest;)Lcom/solletix/api/SolleTixError;");
			// One slot for the outgoing request.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// The Java method returns an error object. GetObject with TransferLocalRef makes the
			// returned wrapper own that local reference, so this method does not delete it.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_sendRequest_Lcom_solletix_net_http_HttpRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Lcom/solletix/net/http/HttpRequest;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController$FromGenericRequestController']"
		[Register ("com/solletix/core/generic/SMGenericRequestController$FromGenericRequestController", "", "Com.Solletix.Core.Generic.SMGenericRequestController/IFromGenericRequestControllerInvoker")]
		public partial interface IFromGenericRequestController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController$FromGenericRequestController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
			[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler:Com.Solletix.Core.Generic.SMGenericRequestController/IFromGenericRequestControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2);
		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface but has no C# peer type, so
		/// C# code can call it through IFromGenericRequestController. The interface's Register
		/// attribute points the runtime at this class.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/generic/SMGenericRequestController$FromGenericRequestController", DoNotGenerateAcw=true)]
		internal class IFromGenericRequestControllerInvoker : global::Java.Lang.Object, IFromGenericRequestController {
			/// <summary>
			/// Static handle of the interface class, resolved once when this type is initialized;
			/// Validate uses it for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/generic/SMGenericRequestController$FromGenericRequestController");
			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class. Method IDs are
			/// resolved against it because the object may be any Java class that implements the
			/// interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The threshold members here describe the concrete Java class, although OnComplete and
			/// OnFailure below call CallVoidMethod directly without consulting them.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromGenericRequestControllerInvoker); }
			}

			/// <summary>
			/// Typed lookup that returns the managed wrapper for a handle, with transfer deciding
			/// who owns the reference.
			/// </summary>
			public static IFromGenericRequestController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFromGenericRequestController> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor receives the handle, so a handle of the wrong Java
			/// type fails with InvalidCastException naming the object's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.generic.SMGenericRequestController.FromGenericRequestController"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference first and zeroes the field, so a repeated Dispose
			/// does not delete it twice; then base disposal runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so the type check comes before the
			/// handle is taken.
			/// </summary>
			public IFromGenericRequestControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame.
				// It is promoted to a global reference kept for this invoker's lifetime, and the
				// local reference is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onComplete calls arriving from Java on C# implementers of the
			/// interface.
			/// </summary>
			static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this handler on the invoker type, so a C#
			/// class implementing IFromGenericRequestController receives Java onComplete calls
			/// through here.
			/// </summary>
			static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
			{
				if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
					cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
				return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
			}

			/// <summary>
			/// Finds the C# implementer behind the Java object and calls OnComplete through the
			/// interface, with every argument wrapped without taking ownership.
			/// </summary>
			static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solletix.Core.Generic.SMGenericRequestController.IFromGenericRequestController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController.IFromGenericRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID belongs to the concrete class in
			/// class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
			public unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
			{
				if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
					id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Always a virtual call: the Java object's own implementation runs, and there is
				// no C# base behaviour to bypass.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			}

			/// <summary>
			/// Cached delegate for onFailure calls arriving from Java.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onFailure delegate on first request, using a three-IntPtr Action:
			/// environment, this, and the error.
			/// </summary>
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Java entry for onFailure on a C# implementer of the interface.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Generic.SMGenericRequestController.IFromGenericRequestController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController.IFromGenericRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The cast below selects the OnFailure declared on the base callback interface,
				// which this nested interface inherits.
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				((global::Com.Solletix.Core.Base.BaseController.ICallbackFromController) __this).OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onFailure, resolved against this invoker's concrete
			/// class.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call on the wrapped object with the error as its only argument.
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController$GENERIC_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/generic/SMGenericRequestController$GENERIC_KINDS", DoNotGenerateAcw=true)]
		public sealed partial class GENERIC_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController$GENERIC_KINDS']/field[@name='GenericRequest']"
			[Register ("GenericRequest")]
			public static global::Com.Solletix.Core.Generic.SMGenericRequestController.GENERIC_KINDS GenericRequest {
				// Reads the Java enum's static field on every access and caches only the field ID;
				// TransferLocalRef hands the returned local reference to the wrapper.
				get {
					if (GenericRequest_jfieldId == IntPtr.Zero)
						GenericRequest_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GenericRequest", "Lcom/solletix/core/generic/SMGenericRequestController$GENERIC_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Generic.SMGenericRequestController.GENERIC_KINDS> (JNIEnv.GetStaticObjectField (class_ref, GenericRequest_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for GenericRequest, looked up on the first read of the property.
			/// </summary>
			static IntPtr GenericRequest_jfieldId;

			/// <summary>
			/// Cached handle of the enum class, filled on the first read of class_ref below.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/generic/SMGenericRequestController$GENERIC_KINDS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold members for the enum wrapper, naming the enum's own Java class and C#
			/// type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GENERIC_KINDS); }
			}

			/// <summary>
			/// Internal, so instances come only from existing Java handles, such as the static
			/// field read above.
			/// </summary>
			internal GENERIC_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController$GenericError']"
		[global::Android.Runtime.Register ("com/solletix/core/generic/SMGenericRequestController$GenericError", DoNotGenerateAcw=true)]
		public partial class GenericError : global::Java.Lang.Object {

			/// <summary>
			/// Cached handle of the inner error class, filled on the first read of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/generic/SMGenericRequestController$GenericError", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GenericError); }
			}

			/// <summary>
			/// Wraps an existing Java error object by handle.
			/// </summary>
			protected GenericError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the error class. The Java constructor takes the owning controller
			/// as its first parameter, as JNI exposes non-static inner classes, followed by the
			/// message and the cause.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_generic_SMGenericRequestController_Ljava_lang_String_Ljava_lang_Throwable_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.generic']/class[@name='SMGenericRequestController$GenericError']/constructor[@name='SMGenericRequestController.GenericError' and count(parameter)=3 and parameter[1][@type='com.solletix.core.generic.SMGenericRequestController'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
			[Register (".ctor", "(Lcom/solletix/core/generic/SMGenericRequestController;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public unsafe GenericError (global::Com.Solletix.Core.Generic.SMGenericRequestController __self, string p1, global::Java.Lang.Throwable p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The early return comes before any string is created, so nothing is left to
				// release on this path.
				if (Handle != IntPtr.Zero)
					return;

				// The C# string becomes a Java string local reference, and the finally block
				// deletes it after the constructor runs, on both branches.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Three slots: owning controller, message, cause.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					// For a subclass, the first parameter type in the signature is built at run
					// time from the JNI name of the runtime type's DeclaringType, rather than
					// taken from the fixed string used below.
					if (GetType () != typeof (GenericError)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/Throwable;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
						return;
					}

					// Path for this exact type: fetch the constructor ID once, then create the
					// object in the same two steps as the controller constructor.
					if (id_ctor_Lcom_solletix_core_generic_SMGenericRequestController_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_core_generic_SMGenericRequestController_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/generic/SMGenericRequestController;Ljava/lang/String;Ljava/lang/Throwable;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_generic_SMGenericRequestController_Ljava_lang_String_Ljava_lang_Throwable_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_generic_SMGenericRequestController_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

		}
	}
}
