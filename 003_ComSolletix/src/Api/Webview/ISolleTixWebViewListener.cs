using Android.Runtime;

namespace Com.Solletix.Api.Webview
{
	/// <summary>
	/// <para>Interface definition for a callback to be invoked when a SolleTix WebView event occurs.</para>
	/// </summary>
	/// <java-name>com/solletix/api/webview/SolleTixWebViewListener</java-name>
	[Register("com/solletix/api/webview/SolleTixWebViewListener", "", "Com.Solletix.Api.Webview.ISolleTixWebViewListenerInvoker")]
	public interface ISolleTixWebViewListener : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// <para>Called when a SolleTix WebView encounters an error.</para>
		/// </summary>
		/// <java-name>onFailure</java-name>
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Webview.ISolleTixWebViewListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure(SolleTixError solleTixError);

		/// <summary>
		/// <para>Called when a SolleTix WebView finish to load url.</para>
		/// </summary>
		/// <java-name>onViewLoadFinished</java-name>
		[Register ("onViewLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Solletix.Api.Webview.ISolleTixWebViewListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnViewLoadFinished(Android.Webkit.WebView webView, string url);

		/// <summary>
		/// <para>Called when a SolleTix WebView begins loading the given url.</para>
		/// </summary>
		/// <java-name>onViewLoadStarted</java-name>
		[Register ("onViewLoadStarted", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Solletix.Api.Webview.ISolleTixWebViewListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnViewLoadStarted(Android.Webkit.WebView webView, string url);
	}
}
