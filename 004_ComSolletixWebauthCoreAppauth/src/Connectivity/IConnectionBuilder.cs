/*
 * Exposes a Java interface to .NET that turns an Android Uri into an HttpURLConnection, with the
 * Register attribute tying it to its Java type and to the invoker class that wraps Java-side
 * implementations.
 */
using System;
using Android.Runtime;
using Java.Net;

namespace Com.Solletix.Webauth.Core.Appauth.Connectivity {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth.connectivity']/interface[@name='ConnectionBuilder']"
    [Register ("com/solletix/webauth/core/appauth/connectivity/ConnectionBuilder", "", "Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilderInvoker")]
    public interface IConnectionBuilder : IJavaObject, IDisposable {
        /// <summary>
        /// The JNI signature fixes the Java parameter and return types, and the named handler in
        /// the invoker lets Java code call a managed implementation.
        /// </summary>
        [Register ("openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", "GetOpenConnection_Landroid_net_Uri_Handler:Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilderInvoker, SolleTix.SDK.WebAuth.Android.Bindings")]
        HttpURLConnection OpenConnection (Android.Net.Uri p0);
	}
}
