/*
 * Runs Google OAuth sign-in. LoginGoogle keeps the finish and error callbacks and opens Google's
 * authorization page in a sandbox web view; platform code then passes the returned authorization
 * code to ReceivedGoogleCode. That method exchanges the code for tokens at Google's token endpoint
 * and hands the raw response text, with the stored callbacks, to RequestUserProfile.
 * RequestUserProfile does nothing here, so a subclass override decides how the profile is read and
 * when the callbacks run. ID and Email read from UserData, which LogoutGoogle clears.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain;
using Xamarin.Forms;
using Autofac;
using Newtonsoft.Json;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.GUI.Services.Implementations
{
	public abstract class GoogleSignOnOAuth : IGoogleSignOn
	{
		/// <summary>
		/// Picks the client ID for the running platform; on platforms other than iOS and Android it
		/// stays null.
		/// </summary>
		public static string GoogleClientID
		{
			get
			{
				string clientID = null;

				Device.OnPlatform(
					iOS: () =>
					{
						clientID = AppStrings.GetString(Constants.GoogleIOSClientID);
					},
					Android: () =>
					{
						clientID = AppStrings.GetString(Constants.GoogleAndroidClientID);
					});

				return clientID;
			}
		}

	    public static string GoogleOAuthUrlString
	    {
		    get
		    {
			    // Asks for an authorization code (response_type=code) using the platform client
			    // ID, plus the redirect and scope taken from app strings.
			    string urlString = $"https://accounts.google.com/o/oauth2/v2/auth?response_type=code&client_id={GoogleClientID}" +
			                       $"&redirect_uri={AppStrings.GetString(Constants.GoogleRedirect)}" +
			                       $"&scope={AppStrings.GetString(Constants.GoogleScope)}";

			    return urlString;
		    }
	    }

        /// <summary>
        /// Kept from LoginGoogle because the code arrives later, through a separate call to
        /// ReceivedGoogleCode.
        /// </summary>
        protected Action<Claim> _onFinish;
        protected Action _onError;

        protected bool _isAuthenticated = false;
        protected Dictionary<string, string> _userData;

        protected virtual void PresentOAuthLogin()
		{
			var service = App.Container.Resolve<ISandboxWebViewService>();
			service.PresentUrl(GoogleOAuthUrlString);
		}


		#region IProviderSignOn implementation

		public virtual void LoginGoogle(Action<Claim> onFinish, Action onError)
		{
			_onFinish = onFinish;
		    _onError = onError;

			PresentOAuthLogin();
		}

		public virtual void LogoutGoogle(Action onFinish)
		{
			_isAuthenticated = false;
			_userData = null;
			onFinish?.Invoke();
		}

		public bool IsAuthenticated
		{
			get
			{
				return _isAuthenticated;
			}
		}

		public string ID
		{
			get
			{
				if (UserData != null)
				{
					string value = null;
					if(UserData.TryGetValue("id", out value))
					{
						return value;
					}
				}

				return null;
			}
		}

		public string Email
		{
			get
			{
				if (UserData != null)
				{
					string value = null;
					// The "emails" entry holds a JSON array of objects; the first object's "value"
					// is returned. If the entry, the array or the key is missing, the result is
					// null.
					if(UserData.TryGetValue("emails", out value))
					{
						List<Dictionary<string,string>> emails = JsonConvert.DeserializeObject<List<Dictionary<string,string>>>(value);
						if(emails != null && emails.Count > 0 && emails[0].ContainsKey("value"))
						{
							return emails[0]["value"];
						}
					}
				}

				return null;
			}
		}

		public Dictionary<string, string> UserData
		{
			get
			{
				return _userData;
			}
		}

		public string RawUserData { get; set; }

		#endregion

		protected virtual void RequestUserProfile(string tokenResponse, Action<Claim> onFinish, Action onError)
		{
		}

		public virtual async void ReceivedGoogleCode(string code)
		{
			// A null or empty code is ignored, and neither callback runs.
			if(string.IsNullOrEmpty(code))
			{
				return;
			}

            App.LoggerService.WriteMessage("Recieved Google Code");

			var values = new Dictionary<string, string> 
			{
				{ "code", code },
				{ "client_id", GoogleClientID },
				{ "redirect_uri", AppStrings.GetString(Constants.GoogleRedirect) },
				{ "grant_type", "authorization_code" }
			};

			var content = "";
			// index counts down so "&" goes only between pairs: four pairs give three separators.
			var index = values.Count;
			foreach (var pair in values) 
			{
				index--;
				content += pair.Key + "=" + pair.Value;
				if (index > 0) {
					content += "&";
				}
			}

			var stringContent = new StringContent (content, Encoding.UTF8, "application/x-www-form-urlencoded");

			using (HttpClient httpClient = new HttpClient())
			{
				// The token response is awaited without blocking the calling thread.
				string responseString;
				// Any exception from the post or the read calls the stored error callback. A
				// non-success status is only logged, and its body still goes to
				// RequestUserProfile.
				try
				{
					HttpResponseMessage responseMessage = await httpClient.PostAsync ("https://www.googleapis.com/oauth2/v4/token", stringContent);
					responseString = await responseMessage.Content.ReadAsStringAsync ();

					App.LoggerService.WriteMessage ($"Google token response status: {responseMessage.StatusCode}");
				}
				catch (Exception)
				{
					this._onError?.Invoke ();
					return;
				}

				RequestUserProfile (responseString, this._onFinish, this._onError);
			}
		}
	}
}
