/*
 * Gives a concrete C# wrapper for Java objects of the abstract BaseController class, so a Java
 * instance can be used through the abstract C# type. Each override looks up its Java method ID
 * once and keeps it in a static field. It then packs the arguments into a stack-allocated JValue
 * array and calls the Java method on Handle with virtual dispatch, so the Java object's own
 * implementation runs. An argument that needs conversion becomes a local JNI reference, which is
 * freed once the call returns.
 */
using System;

using Android.Runtime;

namespace Com.Solletix.Core.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']"
	[global::Android.Runtime.Register ("com/solletix/core/base/BaseController", DoNotGenerateAcw=true)]
	internal class BaseControllerInvoker : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Each method ID starts as IntPtr.Zero and is filled on the first call of its method. One
		/// ID is valid for every instance of the class, so a static cache is enough.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle or leaves it with the caller.
		/// </summary>
		public BaseControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			// Reporting its own type as threshold marks this wrapper as standing for the Java
			// class itself rather than for a C# subclass.
			get { return typeof (BaseControllerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The dictionary is converted to a Java map handle before the call. The finally block
			// deletes that local reference even when the Java method throws, so repeated calls do
			// not fill the local reference table.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				// There is one slot per Java parameter, in the order of the signature string:
				// URLBuilder first, Map second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[global::Android.Runtime.Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// The three objects are passed as they are, in signature order; no temporary
			// references are made here, so no cleanup follows.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[global::Android.Runtime.Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
		}
	}

}
