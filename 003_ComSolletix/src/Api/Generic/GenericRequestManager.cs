/*
 * Binds a Java request-manager class so managed code can call its methods through JNI, and so Java
 * can call managed overrides back. The Java class reference and method IDs are looked up on first
 * use and cached in static fields. Each bound Java method has two parts. A managed wrapper calls
 * into Java. A static handler pair (a Get...Handler that builds a delegate around an n_... method)
 * is named in the Register attribute and carries calls from Java into the managed virtual method.
 * The ThresholdType check in each wrapper chooses between virtual and non-virtual JNI dispatch.
 */
using System;

using Android.Runtime;

namespace Com.Solletix.Api.Generic
{
	/// <summary>
	/// Maps this managed type to the named Java class; DoNotGenerateAcw=true means no Android
	/// callable wrapper is generated for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/generic/GenericRequestManager", DoNotGenerateAcw=true)]
	public class GenericRequestManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Generic.SMGenericRequestController.IFromGenericRequestController, global::Com.Solletix.Core.Base.BaseController.ICallbackFromController
	{
		/// <summary>
		/// Holds the resolved Java class handle; `new` hides the base class's field so this type
		/// resolves and caches its own Java class rather than the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The cache field is passed by ref so the lookup result is stored there for later
				// reads.
				return JNIEnv.FindClass ("com/solletix/api/generic/GenericRequestManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// represents; the wrappers below compare against them to pick a dispatch mode.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GenericRequestManager); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object handle; transfer tells the base whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected GenericRequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		/// <summary>
		/// Every read makes a JNI call to static getInstance; only the method ID is cached, not the
		/// returned object.
		/// </summary>
		public static global::Com.Solletix.Api.Generic.GenericRequestManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/api/generic/GenericRequestManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/generic/GenericRequestManager;");
				// TransferLocalRef lets the managed wrapper take ownership of the local reference
				// returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.GenericRequestManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Filled lazily by the handler getter below; warning 0169 is suppressed because the field
		/// is reached only through the handler name in the Register attribute.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning restore 0169

		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		/// <summary>
		/// Builds the native-callable delegate once and reuses it on later requests.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_));
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Runs when Java invokes onComplete on an object backed by managed code. The receiver and
		/// all three arguments are wrapped with DoNotTransfer because those references still belong
		/// to the JNI caller. Control then goes to the virtual OnComplete, so a managed override
		/// receives the call.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Api.Generic.GenericRequestManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.GenericRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public virtual unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// The argument array lives on the stack for the duration of the JNI call; the three
			// slots match the three parameters in the Java signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For the exact bound type a normal virtual call is made. For a managed subclass that
			// overrides OnComplete and calls base, GetType() differs from ThresholdType. A virtual
			// call from there would go to Java, which would dispatch back into the override and
			// recurse, so the non-virtual call runs the Java implementation directly.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (base.Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (base.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args); 
		}

#pragma warning disable 0169
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning restore 0169

		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnFailure_Lcom_solletix_api_SolleTixError_));
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Same bridge as for onComplete, with one argument: the Java error object is wrapped
		/// without taking ownership and passed to the managed OnFailure.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Generic.GenericRequestManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.GenericRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		[global::Android.Runtime.Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (base.Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (base.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args); 
		}

#pragma warning disable 0169
		static Delegate cb_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_;
#pragma warning restore 0169

		static IntPtr id_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_;
		static Delegate GetSendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_Handler ()
		{
			if (cb_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_ == null)
				cb_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_));
			return cb_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_;
		}

		/// <summary>
		/// Converts the managed result back into a local JNI handle so Java receives an object
		/// reference it can use as the method's return value.
		/// </summary>
		static IntPtr n_SendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Generic.GenericRequestManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.GenericRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Generic.HttpRequestBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.HttpRequestBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendRequest (p0));
		}

		[global::Android.Runtime.Register ("sendRequest", "(Lcom/solletix/api/generic/HttpRequestBuilder;)Lcom/solletix/api/SolleTixError;", "GetSendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError SendRequest (global::Com.Solletix.Api.Generic.HttpRequestBuilder p0)
		{
			if (id_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_ == IntPtr.Zero)
				id_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Lcom/solletix/api/generic/HttpRequestBuilder;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// The returned local reference is handed to the wrapper with TransferLocalRef on both
			// branches; only the dispatch mode differs.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (base.Handle, id_sendRequest_Lcom_solletix_api_generic_HttpRequestBuilder_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (base.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Lcom/solletix/api/generic/HttpRequestBuilder;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef); 
			return __ret;
		}

	}
}
