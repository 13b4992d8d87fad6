/*
 * Declares the managed side of a Java web-view callback interface. Each method is registered with
 * its Java name, its JNI signature, and the invoker that carries Java calls into a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Webview {

	public partial class SolleTixWebViewController {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.webview']/interface[@name='SolleTixWebViewController.FromWebViewControllerHandler']"
		[Register ("com/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler", "", "Com.Solletix.Core.Webview.SolleTixWebViewController/IFromWebViewControllerHandlerInvoker")]
		public partial interface IFromWebViewControllerHandler : IJavaObject, IDisposable {
			/// <summary>
			/// Takes one Java error object and returns void, as the (L...;)V signature states.
			/// </summary>
			[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Core.Webview.SolleTixWebViewController/IFromWebViewControllerHandlerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

			/// <summary>
			/// Receives the WebView and a Java string, with the string delivered as a managed
			/// string in p1.
			/// </summary>
			[Register ("onViewLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Solletix.Core.Webview.SolleTixWebViewController/IFromWebViewControllerHandlerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnViewLoadFinished (global::Android.Webkit.WebView p0, string p1);

			/// <summary>
			/// Has the same argument shape as the finished callback: a WebView and a string, with
			/// no result.
			/// </summary>
			[Register ("onViewLoadStarted", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Solletix.Core.Webview.SolleTixWebViewController/IFromWebViewControllerHandlerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnViewLoadStarted (global::Android.Webkit.WebView p0, string p1);
		}
	}
}
