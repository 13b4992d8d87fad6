using System;

using System.Collections.Generic;

namespace Com.Solletix.Webauth.Core.Appauth {
    /// <summary>
    /// Implementations are responsible for modifying outgoing requests with any necessary authentication.
    /// 
    /// 
    ///                     See Also:
    ///                         "http://tools.ietf.org/html/rfc6749#section-2.3.1"
    /// </summary>
    [global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/ClientAuthentication", "", "Com.Solletix.Webauth.Core.Appauth.IClientAuthenticationInvoker")]
    public interface IClientAuthentication : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// <para>Returns a map of header name-value pairs to include in the request to the authorization server.</para>
        /// </summary>
        /// <returns>
        /// <para>a map of header values for the access token request </para>
        /// </returns>
        /// <param name="p0">
        /// <para>a <c> subuild.Strings.TokenRequest </c> to retrieve headers for </para>
        /// </param>
        /// <java-name>
        /// getRequestHeaders
        /// </java-name>
        [global::Android.Runtime.Register ("getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestHeaders_Ljava_lang_String_Handler:Com.Solletix.Webauth.Core.Appauth.IClientAuthenticationInvoker, SolleTix.SDK.WebAuth.Android.Bindings")]
        global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (string p0);

        /// <summary>
        /// <para>Returns a map of parameters to include in the request to the authorization server.</para>
        /// </summary>
        /// <returns>
        /// <para>a map of parameter values for the access token request </para>
        /// </returns>
        /// <param name="p0">
        /// <para>a <c> subuild.Strings.TokenRequest </c> to retrieve parameters for </para>
        /// </param>
        /// <java-name>
        /// getRequestParameters
        /// </java-name>
        [global::Android.Runtime.Register ("getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestParameters_Ljava_lang_String_Handler:Com.Solletix.Webauth.Core.Appauth.IClientAuthenticationInvoker, SolleTix.SDK.WebAuth.Android.Bindings")]
        global::System.Collections.Generic.IDictionary<string, string> GetRequestParameters (string p0);
    }

}
