/*
 * Declares the managed side of a Java callback interface with three methods: one receives a URL
 * builder and a map, one receives a finished request with its kind and response, and one receives
 * an error. Each Register attribute ties a method to its Java name and JNI signature. It also
 * names the static handler getter on ICallbackFromRequestProcessInvoker that lets Java reach a
 * managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	public partial class RequestProcessor {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.CallbackFromRequestProcess']"
		[global::Android.Runtime.Register ("com/solletix/net/s2s/RequestProcessor$CallbackFromRequestProcess", "", "Com.Solletix.Net.S2s.RequestProcessor/ICallbackFromRequestProcessInvoker")]
		public partial interface ICallbackFromRequestProcess : IJavaObject, IDisposable {
			/// <summary>
			/// The Map in the JNI signature appears here as a non-generic IDictionary; the invoker
			/// converts it with JavaDictionary in both directions.
			/// </summary>
			[global::Android.Runtime.Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler:Com.Solletix.Net.S2s.RequestProcessor/ICallbackFromRequestProcessInvoker, SolleTix.SDK.Android.Bindings")]
			void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1);
			/// <summary>
			/// Parameter order follows the JNI signature: kind first, then the request, then the
			/// response.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler:Com.Solletix.Net.S2s.RequestProcessor/ICallbackFromRequestProcessInvoker, SolleTix.SDK.Android.Bindings")]
			void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2);
			/// <summary>
			/// Receives only the error object; this signature carries no request or response.
			/// </summary>
			[global::Android.Runtime.Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Net.S2s.RequestProcessor/ICallbackFromRequestProcessInvoker, SolleTix.SDK.Android.Bindings")]
			void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0);
		}
	}
}
