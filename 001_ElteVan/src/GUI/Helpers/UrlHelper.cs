/*
 * Expands placeholder tokens in URLs, turns deep-link URLs into push navigation actions, and opens
 * URLs in the device browser or in a sandboxed in-app web view. ReplaceTokensInUrl is the shared
 * first step: HandleDeepLink, GetPushNavActionFromUrl, LaunchExternalUrl and LaunchUrlInSandbox
 * run it before validating or opening a URL. The last two skip it when resolveTokens is false.
 * UrlRequiresAuthedUser is checked on the URL before expansion, because the user-id and
 * access-token placeholders are gone afterwards, and its result decides whether the URL may be
 * written to the log. Deep links are recognised by a view-page query parameter, whose value
 * MapPageTypeToCategory maps onto a PageCategory.
 */
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ElteVan.GUI.Helpers
{
    /// <summary>
    /// A helper class that handles expanding urls contianing ElteVan
    /// tokens for platform style, user id and access token.
    /// </summary>
    public static class UrlHelper
    {

        /// <summary>
        /// Replaces the tokens in url.
        /// </summary>
        /// <returns>The tokens in URL.</returns>
        /// <param name="tokenizedURL">Tokenized U.</param>
        public static string ReplaceTokensInUrl(string tokenizedURL)
        {
            // Checked before expansion, because once the tokens are replaced the placeholders are
            // gone and a sensitive URL could no longer be recognised for redaction.
            var urlIsSensitive = UrlRequiresAuthedUser(tokenizedURL);
#pragma warning disable CS0618 // Type or member is obsolete
            tokenizedURL = StringHelper.ReplaceTokens(tokenizedURL);

            var finalizedUrl = "";
            var urlBodyArr = tokenizedURL.Split(new string[] { "://" }, StringSplitOptions.None);
            for (var i = 0; i < urlBodyArr.Length; i++)
            {
                finalizedUrl += urlBodyArr[i].Replace("//", "/");
                // The separator is put back only between pieces, so nothing is appended after the
                // last one.
                if (i+1 < urlBodyArr.Length)
                {
                    finalizedUrl += "://";
                }
            }

            // URLs that carried the user id or access token are logged as a fixed placeholder, so
            // expanded credentials do not reach the log.
            var logUrl = urlIsSensitive ? "[redacted]" : finalizedUrl;
            App.LoggerService.WriteMessage($"TOKEN-RESOLVED URL: {logUrl}");
#pragma warning restore CS0618 // Type or member is obsolete
            
            return finalizedUrl;
        }

        /// <summary>
        /// Handles the deep link by searching for query parameters.
        /// </summary>
        /// <returns><c>true</c>, if nav action was found in the URL, <c>false</c> otherwise.</returns>
        /// <param name="urlString">The URL string.</param>
        public static bool HandleDeepLink(string urlString)
        {
            // Logged before expansion, so any user-id or access-token placeholders appear here
            // only as placeholders.
            App.LoggerService.WriteMessage($"HANDLE DEEPLINK: {urlString}");

            if (string.IsNullOrEmpty(urlString))
            {
                return false;
            }

            // Expansion comes first so that the absolute-URI check and the query parsing see the
            // final URL.
            urlString = ReplaceTokensInUrl(urlString);

            if (!Uri.IsWellFormedUriString(urlString, UriKind.Absolute))
            {
                return false;
            }

            var uri = new Uri(urlString);
            var query = uri.Query;

            // Uri.Query is empty when the URL has no query, so a link without parameters is never
            // treated as navigation.
            if (string.IsNullOrEmpty(query))
            {
                return false;
            }

            // Trim drops the leading '?' of Uri.Query. Each '&'-separated pair that splits into
            // exactly two parts is stored with its key and value lowercased, so "?A=B&c" gives
            // {"a":"b"}. Entries such as "c", "k=" or "k=a=b" are dropped, and for a repeated key
            // the later pair wins.
            query = query.Trim(new char[] { '?' });
            var dictionaryQuery = new Dictionary<string, string>();

            var keyValues = query.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var keyValue in keyValues)
            {
                var splitKeyValue = keyValue.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                if (splitKeyValue.Length == 2)
                {
                    dictionaryQuery[splitKeyValue[0].ToLower()] = splitKeyValue[1].ToLower();
                }
            }

            // Only the presence of the view-page key is checked here. GetPushNavActionFromUrl then
            // parses the URL again, expanding tokens a second time and reading the page value from
            // the full URL string. A resulting action goes to the push responder with both flags
            // false and the link counts as handled. A page value that maps to no category gives
            // false.
            if (dictionaryQuery.ContainsKey(DeepLinkKeys.ViewPage.ToLower()))
            {
                var navAction = GetPushNavActionFromUrl(urlString);
                if (navAction != null)
                {
                    App.PushActionResponder.ProcessPushAction(navAction, false, false);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a navigation action from a URL whose view-page parameter names a known page.
        /// Returns null for an empty URL, a URL that is not absolute after expansion, or a page
        /// value with no category.
        /// </summary>
        public static ElteVan.Domain.DTO.Business.V2.PushNavigationAction GetPushNavActionFromUrl(string urlString)
        {
            if (string.IsNullOrEmpty(urlString))
            {
                return null;
            }

            urlString = ReplaceTokensInUrl(urlString);

            if (!Uri.IsWellFormedUriString(urlString, UriKind.Absolute))
            {
                return null;
            }

            var pageCategory = UrlHelper.MapPageTypeToCategory(GetValueForParameter(new Uri(urlString), DeepLinkKeys.ViewPage));
            if (pageCategory != null)
            {
                string identifier = null;

                // The identifier is everything after the first case-insensitive "identifier=",
                // including any later parameters. For "...?page=a&identifier=42&b=1" it is
                // "42&b=1". The index is found in a lowercased copy but applied to the original
                // string, so the value keeps its original casing.
                var searchFor = "identifier=";
                var idIndex = urlString.ToLower().IndexOf(searchFor);
                if (idIndex >= 0)
                {
                    identifier = urlString.Substring(idIndex + searchFor.Length);
                }

                // The nullable category is cast only after the null check above, so the cast
                // cannot throw.
                var nav = new ElteVan.Domain.DTO.Business.V2.PushNavigationAction()
                {
                    Navigation = (PageCategory)pageCategory,
                    Identifier = identifier
                };

                return nav;
            }

            return null;
        }

        /// <summary>
        /// Extracts the page category.
        /// </summary>
        /// <returns>The page category.</returns>
        /// <param name="parameters">Query parameters.</param>
        private static PageCategory? ExtractPageCategory(Dictionary<string, string> parameters)
        {
            string pageType;
            if (parameters.TryGetValue(DeepLinkKeys.ViewPage.ToLower(), out pageType))
            {
                var category = UrlHelper.MapPageTypeToCategory(pageType);
                if (category != null)
                {
                    return (PageCategory)category;
                }
            }
            
            return null;
        }

        /// <summary>
        /// Extracts the identifier if it is present.
        /// </summary>
        /// <returns>The identifier.</returns>
        /// <param name="parameters">Query parameters.</param>
        private static string ExtractIdentifier(Dictionary<string, string> parameters)
        {
            string identifier;
            if (parameters.TryGetValue(DeepLinkKeys.Identifier.ToLower(), out identifier))
            {
                return identifier;
            }

            return null;
        }

        /// <summary>
        /// Maps the type of the page.
        /// </summary>
        /// <returns>The page type.</returns>
        /// <param name="pageType">Page type.</param>
        private static PageCategory? MapPageTypeToCategory(string pageType)
        {
            if (string.Equals(pageType, PageBindingKeys.StorePage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.Reward;
            }
            else if (string.Equals(pageType, PageBindingKeys.MessagesPage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.Message;
            }
            else if (string.Equals(pageType, PageBindingKeys.EventsPage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.Event;
            }
            else if (string.Equals(pageType, PageBindingKeys.WebPage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.WebPage;
            }
            else if (string.Equals(pageType, PageBindingKeys.LocationPage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.Location;
            }
            else if (string.Equals(pageType, PageBindingKeys.ProfilePage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.Profile;
            }
            else if (string.Equals(pageType, PageBindingKeys.SMActivityFeedPage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.SMActivityFeedPage;
            }
            else if (string.Equals(pageType, PageBindingKeys.LoginPage, StringComparison.CurrentCultureIgnoreCase))
            {
                return PageCategory.LoginPage;
            }
            return null;
        }

        /// <summary>
        /// Attempts to open the specified URL in the device's web browser.
        /// </summary>
        /// <param name="url">The URL to be opened.</param>
        public static void LaunchExternalUrl(
            string url,
            string errorTitle = null,
            string errorMessage = null,
            string errorAction = null,
            string errorUrl = null,
            bool resolveTokens = true)
        {
            // Sensitivity is checked on the URL as passed in. With resolveTokens false, the URL is
            // opened and logged exactly as given.
            var urlIsSensitive = UrlRequiresAuthedUser(url);
            if (resolveTokens)
            {
                url = ReplaceTokensInUrl(url);
            }
            var logUrl = urlIsSensitive ? "[redacted]" : url;

            // showAlert does nothing unless both a title and a message were supplied. Without an
            // action or fallback URL it shows a single Close button. Otherwise it offers Cancel
            // and the action, and any result other than Cancel retries with errorUrl. That retry
            // passes no alert texts, so if the fallback also fails nothing more is shown and the
            // chain stops after one fallback.
            Action showAlert = async () =>
                {
                    if (string.IsNullOrEmpty(errorTitle) || string.IsNullOrEmpty(errorMessage))
                    {
                        // Obviously the device couldn't open the URL, but there was no alert
                        // supplied. Do nothing.
                        return;
                    }

                    if (string.IsNullOrEmpty(errorAction) || string.IsNullOrEmpty(errorUrl))
                    {
                        await App.AlertPresenter.DisplayAlert(
                            errorTitle,
                            errorMessage,
                            AppResources.Close);
                    }
                    else
                    {
                        var result = await App.AlertPresenter.DisplayAlert(
                            errorTitle,
                            errorMessage,
                            AppResources.Cancel,
                            errorAction);

                        if (result != AlertResult.Cancel)
                        {
                            // Recursively try fallback URL
                            UrlHelper.LaunchExternalUrl(
                                errorUrl);
                        }
                    }
                };

            // Opening and the iOS check run on the main thread. An exception from building the Uri
            // or from OpenUri is caught below, logged with the redacted form, and leads to the
            // alert.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    Device.OpenUri(new Uri(url));
                    var platform = Device.RuntimePlatform;
                    
                    // WORKAROUND - SEE http://forums.xamarin.com/discussion/24898/device-openuri-and-result-handling
                    // If mailto: not configured on the device, then do some hackery to determine if we can't open the URL
                    if (platform == Device.iOS)
                    {
                        // On iOS a failed open is not reported, so one second later the app state
                        // is checked. If the app is still Active, the URL is assumed not to have
                        // opened and the alert is shown; if the app left that state, the open is
                        // taken as successful. Returning false makes the timer fire only once.
                        Device.StartTimer(new TimeSpan(0, 0, 1), () =>
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                var appState = App.Container.Resolve<IApplicationState>();
                                if (appState.State == ApplicationStatus.Active)
                                {
                                    App.LoggerService.WriteMessage($"UNABLE TO OPEN URL: {logUrl}");
                                    showAlert();
                                }
                                else
                                {
                                    App.LoggerService.WriteMessage($"SUCCESSFULLY OPENED URL");
                                }
                            });
                            return false;
                        });
                    }
                }
                catch (Exception ex)
                {
                    App.LoggerService.WriteMessage(ex.Message);
                    App.LoggerService.WriteMessage($"UNABLE TO OPEN URL: {logUrl}");
                    showAlert();
                }
            });
        }

        /// <summary>
        /// Opens a URL in the app's sandboxed web viewer.
        /// </summary>
        /// <param name="url">URL.</param>
        public static void LaunchUrlInSandbox(string url, bool resolveTokens = true)
        {
            // After the optional expansion, empty or non-absolute URLs are ignored without any
            // message or log entry.
            if (resolveTokens)
            {
                url = ReplaceTokensInUrl(url);
            }

            if (!string.IsNullOrEmpty(url) && Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                var sandboxWebViewService = App.Container.Resolve<ISandboxWebViewService>();
                sandboxWebViewService.PresentUrl(url);
            }
        }

        /// <summary>
        /// Some URLs are constructed with the #USERID# and 
        /// #ACCESSTOKEN# tokens. This function tells you
        /// if that URL requires those tokens. It examines the passed-in
        /// URL for that format and returns TRUE/FALSE.
        /// </summary>
        /// <returns><c>true</c>, if the URL requires an authenticated user, <c>false</c> otherwise.</returns>
        /// <param name="url">The URL to check, with tokens intact.</param>
        public static bool UrlRequiresAuthedUser(string url)
        {
            // Only the user-id and access-token placeholders count; other tokens, such as the
            // colour or location ones, do not make a URL sensitive. Null or empty input gives
            // false.
            if (!string.IsNullOrEmpty(url))
            {
                if (url.Contains(Tokens.AccessToken) || url.Contains(Tokens.UserIDToken))
                {
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Get the value for parameter in url. If the parameter is missing, or the value for the parameter is missing, then this returns null.
		/// </summary>
		/// <returns>The value for parameter. Returns null if the parameter can't be found, or if the value for the parameter is missing.</returns>
		/// <param name="uri">URI.</param>
		/// <param name="paramName">Parameter name.</param>
        /// <param name="querySep">Query separator to look for.</param>
		public static string GetValueForParameter(Uri uri, string paramName, string querySep = "?")
        {
            // The whole URI string is searched, so querySep can be any separator, such as '#'. At
            // least two characters must follow the first separator: for "...?ab" the search goes
            // on, while "...?a" or a trailing separator returns null.
            var paramNameAndValue = string.Empty;

            var queryIndex = uri.ToString().IndexOf(querySep);
            if (queryIndex < 0 || queryIndex+1 > uri.ToString().Length-2)
            {
                return null;
            }
            
            var paramString = uri.ToString().Substring(queryIndex + 1);
            
            var paramAndValueArray = paramString.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries);
            // Entries are matched by prefix, case-insensitively, and the first one wins. A
            // parameter whose name only begins with paramName, for example "pageid" when looking
            // for "page", can therefore be returned.
            var paramMatch = paramAndValueArray.Where(x => x.StartsWith(paramName, StringComparison.CurrentCultureIgnoreCase));
            paramNameAndValue = paramMatch.FirstOrDefault();
            
            if (string.IsNullOrEmpty(paramNameAndValue))
            {
                return null;
            }

            // The value is the text after the first '=', so "k=a=b" gives "a=b", "k=" gives an
            // empty string, and "k" with no '=' gives null.
            var indexOfEquals = paramNameAndValue.IndexOf("=");
            if (indexOfEquals >= 0)
            {
                if (indexOfEquals < paramNameAndValue.Length - 1)
                {
                    return paramNameAndValue.Substring(indexOfEquals + 1);
                }
                else
                {
                    return "";
                }
            }

            return null;
        }
    }
    
    /// <summary>
    /// Placeholder strings embedded in configured URLs. UrlRequiresAuthedUser looks for UserIDToken
    /// and AccessToken, while the expansion itself is delegated to StringHelper.ReplaceTokens.
    /// </summary>
    public static class Tokens
    {
        public static string BundleID = "#BUNDLEID#";
        public static string AppName = "#APPNAME#";
        public static string BaseUrl = "#BASEURL#";
        public static string BaseDomainUrl = "#BASEDOMAINURL#";
        public static string RetailerID = "#RETAILERID#";
        public static string BusinessToken = "#BUSINESSID#";
        public static string ProgramToken = "#PROGRAMID#";
        public static string UserIDToken = "#USERID#";
        public static string AccessToken = "#ACCESSTOKEN#";
        public static string BackgroundColor = "#BGCOLOR#";
        public static string TextColor = "#TEXTCOLOR#";
        public static string AccentColor = "#ACCENTCOLOR#";
        public static string AccentTextColor = "#ACCENTTEXTCOLOR#";
        public static string RetailerAppDeviceID = "#RETAILERAPPDEVICEID#";
        public static string Latitude = "#LATITUDE#";
        public static string Longitude = "#LONGITUDE#";
    }
}
