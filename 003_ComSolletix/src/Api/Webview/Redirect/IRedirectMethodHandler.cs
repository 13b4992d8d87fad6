using Android.Runtime;

namespace Com.Solletix.Api.Webview.Redirect
{
	/// <summary>
	/// <para>Interface that allows to customize redirections made inside the SolleTix WebView.</para>
	/// </summary>
	/// <java-name>com/solletix/api/webview/redirect/RedirectMethodHandler</java-name>
	[Register("com/solletix/api/webview/redirect/RedirectMethodHandler", "", "Com.Solletix.Api.Webview.Redirect.IRedirectMethodHandlerInvoker")]
	public interface IRedirectMethodHandler : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// <para>Automatically called when the user clicks a link inside the WebView. You should implement the logic to open customized redirections inside the link.</para>
		/// </summary>
		/// <java-name>handle</java-name>
		[Register ("handle", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetHandle_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solletix.Api.Webview.Redirect.IRedirectMethodHandlerInvoker, SolleTix.SDK.Android.Bindings")]
		bool Handle(string action, string url);
	}
}
