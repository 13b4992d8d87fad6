using System.Collections.Generic;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolleTix.SDK;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace ElteVan.Start
{
	/// <summary>The SolleTix SDK as the head sets it up: its server, app key and sign-on settings come from the app's strings.</summary>
	public class SDK : ISDK
	{
		readonly Dictionary<string, string> _config = new Dictionary<string, string>
		{
			{ SDKConfigProperties.AppKey, AppStrings.GetString(Constants.SolletixApiKey) },
			{ SDKConfigProperties.ServerEndpoint, AppStrings.GetString(Constants.SolletixServerURL) },
			{ SDKConfigProperties.OAuthRedirectURI, AppStrings.GetString(Constants.OAuthRedirectUri) },
			{ SDKConfigProperties.OAuthClientID, AppStrings.GetString(Constants.OAuthClientID) },
			{ SDKConfigProperties.OAuthScope, AppStrings.GetString(Constants.OAuthScope) },
			{ SDKConfigProperties.OAuthHostURL, ApiUrls.Login().ToString() },
		};

		public void StartSession()
		{
			SolleTixSDK.SetServer(GetConfigProperty(SDKConfigProperties.ServerEndpoint));
			SolleTixSDK.StartSession(GetConfigProperty(SDKConfigProperties.AppKey));
		}

		/// <summary>
		/// The phone's browser shows the sign-in page of the OAuth host; the code it redirects with goes to the app's sign-on,
		/// as the redirect activity does on the phone. A wrong password keeps the browser on the page and the host's message is shown.
		/// </summary>
		public void StartWebAuth()
		{
			var browser = new HybridWebView { Uri = new System.Uri(GetConfigProperty(SDKConfigProperties.OAuthHostURL)) };
			var navigation = Application.Current.MainPage.Navigation;
			browser.RegisterCallback("HandleAuthResponse", data => Device.BeginInvokeOnMainThread(async () =>
			{
				await navigation.PopModalAsync();
				App.Container.Resolve<IOAuthSignOn>().LoginUser((string)JObject.Parse(data)["Code"]);
			}));
			browser.RegisterCallback("Cancel", data => Device.BeginInvokeOnMainThread(() => navigation.PopModalAsync()));
			browser.RegisterCallback("Error", data => Device.BeginInvokeOnMainThread(() =>
			{
				var error = JsonConvert.DeserializeObject<WebError>(data);
				MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, new DomainResponse { Code = DomainResponseCode.Error, ErrorCode = error.ErrorCode, Message = error.ErrorMessage });
			}));
			navigation.PushModalAsync(new ContentPage { Content = browser });
		}

		public void EditProfile()
		{
			SolleTixSDK.PresentActivity();
		}

		public void Logout(bool gotoLogin)
		{
			SolleTixSDK.LogOutUser();
			if (gotoLogin)
			{
				StartWebAuth();
			}
		}

		public string GetConfigProperty(string property)
		{
			return _config.TryGetValue(property, out string value) ? value : null;
		}
	}
}
