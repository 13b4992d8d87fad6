using System.Collections.Generic;
using ElteVan.Domain;
using ElteVan.GUI.Services.Contracts;
using SolleTix.SDK;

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
		};

		public void StartSession()
		{
			SolleTixSDK.SetServer(GetConfigProperty(SDKConfigProperties.ServerEndpoint));
			SolleTixSDK.StartSession(GetConfigProperty(SDKConfigProperties.AppKey));
		}

		public void StartWebAuth()
		{
			SolleTixSDK.IdentityManager.StartWebAuthorization();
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
