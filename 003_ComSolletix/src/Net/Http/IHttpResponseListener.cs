using Android.Runtime;

namespace Com.Solletix.Net.Http
{
	/// <summary>
	/// <para>Interface definition for a callback to be invoked regarding <c><see cref="Com.Solletix.Net.Http.IHttpClient" /></c> communication events.</para>
	/// </summary>
	/// <java-name>com/solletix/net/http/IHttpResponseListener</java-name>
	[Register("com/solletix/net/http/IHttpResponseListener", "", "Com.Solletix.Net.Http.IHttpResponseListenerInvoker")]
	public interface IHttpResponseListener : IJavaObject, System.IDisposable
	{

		/// <java-name>onRequestFinished</java-name>
		[Register ("onRequestFinished", "(Lcom/solletix/net/http/HttpResponse;)V", "GetOnRequestFinished_Lcom_solletix_net_http_HttpResponse_Handler:Com.Solletix.Net.Http.IHttpResponseListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnRequestFinished(Com.Solletix.Net.Http.HttpResponse response);

		/// <java-name>onResponseRequestSent</java-name>
		[Register ("onResponseRequestSent", "()V", "GetOnResponseRequestSentHandler:Com.Solletix.Net.Http.IHttpResponseListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnResponseRequestSent();
	}
}
