/*
 * Exposes a Java HTTP client to C# code: a network-availability check, a batch GET over an array
 * of urls, and three SendRequest overloads that take a url, an HttpClientMethod, a body, an
 * IHttpResponseListener and an OkHttp Headers.Builder. The overloads differ only in their trailing
 * ints: none, a timeout, or a timeout plus maxRetry and baseTimeout. Their JNI descriptors show
 * this by ending in ")V", "I)V" and "III)V". Every request method returns void, so SendRequest
 * reports back through the listener passed to it, whose OnRequestFinished receives an
 * HttpResponse. Each Register attribute ties a member to its Java name and descriptor, and calls
 * from C# are dispatched through IHttpClientInvoker.
 */
using Android.Runtime;

namespace Com.Solletix.Net.Http
{
	/// <summary>
	/// <para>Utility class to directly handle http requests.</para>
	/// </summary>
	/// <java-name>com/solletix/net/http/HttpClient</java-name>
	[Register("com/solletix/net/http/HttpClient", "", "Com.Solletix.Net.Http.IHttpClientInvoker")]
	public interface IHttpClient : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// A read-only property bound to the Java getter isNetworkAvailable; with no setter, the
		/// value comes from the Java side on each read.
		/// </summary>
		bool IsNetworkAvailable {
			// The descriptor "()Z" means no arguments and a Java boolean result, seen here as
			// bool. The Java name and descriptor must match the Java method exactly, or the
			// runtime cannot find it when the property is read.
			[Register ("isNetworkAvailable", "()Z", "GetIsNetworkAvailableHandler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <java-name>makeGETRequest</java-name>
		[Register ("makeGETRequest", "([Ljava/lang/String;)V", "GetMakeGETRequest_arrayLjava_lang_String_Handler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
		void MakeGETRequest(string[] urls);

		/// <java-name>sendRequest</java-name>
		[Register ("sendRequest", "(Ljava/lang/String;Lcom/solletix/net/http/HttpClient$Method;Ljava/lang/String;Lcom/solletix/net/http/IHttpResponseListener;Lokhttp3/Headers$Builder;)V", "GetSendRequest_Ljava_lang_String_Lcom_solletix_net_http_HttpClient_Method_Ljava_lang_String_Lcom_solletix_net_http_IHttpResponseListener_Lokhttp3_Headers_Builder_Handler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
		void SendRequest(string url, Com.Solletix.Net.Http.HttpClientMethod method, string body, Com.Solletix.Net.Http.IHttpResponseListener listener, Square.OkHttp3.Headers.Builder headers);

		/// <java-name>sendRequest</java-name>
		[Register ("sendRequest", "(Ljava/lang/String;Lcom/solletix/net/http/HttpClient$Method;Ljava/lang/String;Lcom/solletix/net/http/IHttpResponseListener;Lokhttp3/Headers$Builder;I)V", "GetSendRequest_Ljava_lang_String_Lcom_solletix_net_http_HttpClient_Method_Ljava_lang_String_Lcom_solletix_net_http_IHttpResponseListener_Lokhttp3_Headers_Builder_IHandler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
		void SendRequest(string url, Com.Solletix.Net.Http.HttpClientMethod method, string body, Com.Solletix.Net.Http.IHttpResponseListener listener, Square.OkHttp3.Headers.Builder headers, int timeout);

		/// <java-name>sendRequest</java-name>
		[Register ("sendRequest", "(Ljava/lang/String;Lcom/solletix/net/http/HttpClient$Method;Ljava/lang/String;Lcom/solletix/net/http/IHttpResponseListener;Lokhttp3/Headers$Builder;III)V", "GetSendRequest_Ljava_lang_String_Lcom_solletix_net_http_HttpClient_Method_Ljava_lang_String_Lcom_solletix_net_http_IHttpResponseListener_Lokhttp3_Headers_Builder_IIIHandler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
		void SendRequest(string url, Com.Solletix.Net.Http.HttpClientMethod method, string body, Com.Solletix.Net.Http.IHttpResponseListener listener, Square.OkHttp3.Headers.Builder headers, int timeout, int maxRetry, int baseTimeout);

		/// <java-name>setRequestTimeout</java-name>
		[Register ("setRequestTimeout", "(I)V", "GetSetRequestTimeout_IHandler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
		void SetRequestTimeout(int timeout);

		/// <java-name>setRetry</java-name>
		[Register ("setRetry", "(II)V", "GetSetRetry_IIHandler:Com.Solletix.Net.Http.IHttpClientInvoker, SolleTix.SDK.Android.Bindings")]
		void SetRetry(int maxRetry, int timeout);
	}
}
