using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth.Browser {
    /// <summary>
    /// Interface for the objects that used to determine if some browsers are meet the certain criteria like it supports custom tabs or not etc.
    /// 
    ///  <para>
    /// Please refer to the documentation of each implementation to see which browsers they match with.</para>
    /// 
    /// 
    ///                     <para id="package_description">Contains browser-related classes that can be used in AppAuth
    ///  library. They reside in this separate package because clients who do not
    ///  need browser support can remove this package easily.</para>
    /// 
    /// 
    ///                     <para>See
    ///                         <a href="package-summary.html">com.solletix.webauth.core.appauth.browser</a>. </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/browser/BrowserMatcher", "", "Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcherInvoker")]
    public interface IBrowserMatcher : IJavaObject {

        /// <summary>
        /// <para>Tells whether a browser set in <c> descriptor </c>  meets certain criteria.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns
        ///  <c>false</c>  if given browser does not contain the specific value.</para>
        /// </returns>
        /// <param name="p0">
        /// <para>A
        ///  <c> subuild.Strings.BrowserDescriptor </c>  that will be
        ///  used in the comparison.</para>
        /// </param>
        /// <java-name>
        /// matches
        /// </java-name>
        [global::Android.Runtime.Register ("matches", "(Lcom/solletix/webauth/core/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_Handler:Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcherInvoker, SolleTix.SDK.WebAuth.Android.Bindings")]
        bool Matches (global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor p0);
    }

}
