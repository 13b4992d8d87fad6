/*
 * Shows the forgot-password web page in a modal, loading a URL built from the forgot endpoint plus
 * the query parameters the caller supplies. The web content can close the modal through a
 * registered "Close" callback. Once the page is hidden, the login view is presented again.
 */
using Xamarin.Forms;
using System;
using System.Net.Http;
using System.Collections.Generic;
using ElteVan.GUI.Contracts;
using Autofac;
using ElteVan.GUI.Views;
using ElteVan.GUI.Helpers;
using ElteVan.Mobile.Localization;

namespace ElteVan.GUI.Login
{
	public class ForgotLoginPage : WebModalPage, IForgotLogin
	{
        Dictionary<string, string> _parameters;

		public ForgotLoginPage()
		{
            Title = AppResources.ForgotPassword;
			GetWebView().WebViewBackingColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");
			// Dismissal is posted to the main thread because closing a modal page is a UI
			// operation.
			GetWebView().RegisterCallback("Close", (str) => 
			{
                Device.BeginInvokeOnMainThread(() =>
				{
                    PagePresenter.ModalPresenter.DismissModalPage();
				});
			});
		}

        public override void PageWasHidden()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Nothing is presented if the factory returns null or a view that does not
                // implement IPresentationStyle.
                var loginPage = ViewFactory.GetViewWithType("LoginPage") as IPresentationStyle;

                if (loginPage != null)
                {
                    PagePresenter.PresentPage(loginPage);
                }
            });
        }
				
	    protected override void OnAppearing()
		{
            base.OnAppearing();
		}

		public Dictionary<string,string> Parameters
		{
            get
            {
                return _parameters;
            }
            set
            {
				_parameters = value;
                                
				// Setting null stores null and leaves UrlString unchanged.
				if(_parameters != null)
				{
                    string url = ApiUrls.Forgot().ToString();

					var paramsCount = _parameters.Count;
					// Uses "&" when the endpoint URL already carries a query. Example: a base URL
					// without "?" and {a:1, b:2} gives base + "?a=1&b=2". An empty dictionary
					// still appends the lone separator.
					var paramHeader = url.IndexOf("?") == -1 ? "?" : "&";
                   
                    foreach (var kv in _parameters)
					{
                        // Counting down puts "&" between pairs but not after the last one.
                        paramsCount--;
                        paramHeader += kv.Key + "=";
                        paramHeader += kv.Value;

						if (paramsCount > 0)
						{
							paramHeader += "&";
						}
					}

					UrlString = url + paramHeader;
				}
            }
		}
	}
}
