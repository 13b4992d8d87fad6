/*
 * Presents a web page modally through a hybrid web view. The URL is stored in UrlString and pushed
 * into the view in OnAppearing. PageWasShown runs OnAppearing again on the main thread, so each
 * show reassigns the view's Uri. A ShowAlert callback from page script turns a JSON object into a
 * native alert. The modal contract always allows presenting and dismissing, asks for a close
 * button and exposes the XAML container as the modal content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Contracts;
using Newtonsoft.Json;

namespace ElteVan.GUI.Views
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class WebModalPage : ContentPage, IModalPage, IWebPagePresenter, IPagePresenterConsumer, IPresentationStyle
	{
		private ActivityView _activityView;
		private string _urlString;

		/// <summary>
		/// Gets the activity view.
		/// </summary>
		/// <value>The activity view.</value>
		protected ActivityView ActivityView
		{
			get
			{
				if (_activityView == null)
				{
					_activityView = Helpers.ActivityViewHelper.FormatActivityView(new ActivityView());
				}

				return _activityView;
			}
		}

		//Kind of hacky to expose these but it's a lot easier for (SolleTix's IAM) subclasses to gain access to them
		protected AbsoluteLayout GetContainer()
		{
			return Container;
		}

		protected HybridWebViewCustom GetWebView()
		{
			return WebView;
		}

		protected ActivityView GetActivityView()
		{
			return ActivityView;
		}

		public WebModalPage()
		{
			InitializeComponent();
			WebViewBackingColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");

			WebView.RegisterCallback("ShowAlert", (str) =>
			{
				//Show this as an Alert.
				Device.BeginInvokeOnMainThread(() =>
				{
					App.LoggerService.WriteMessage(str);
					//Extract out the fields.
					var _jsonObj = JsonConvert.DeserializeObject<Dictionary<string,string>>(str);
					string _title = null;
					string _body = "";
					string _buttonLabel = null;

					// Expects a JSON object of string values. An alert appears only when title is
					// non-empty, and buttonLabel falls back to the localized Close text.
					if (_jsonObj.TryGetValue("title", out _title) && _title.Length>0 )
					{
						_jsonObj.TryGetValue("body", out _body);
						if (!_jsonObj.TryGetValue("buttonLabel", out _buttonLabel))
						{
							_buttonLabel = AppResources.Close;
						}

						//	Show the title and body inside an alert
						App.AlertPresenter.DisplayAlert(_title, _body, _buttonLabel);
					}
				});

			});
		}

		protected virtual void HandleNonStandardUrl(string url)
		{
			App.LoggerService.WriteMessage("HandleNonStandardUrl: " + url);
			//Handle custom links. INtercept in a subclass and remove this base call
		}

		public static Dictionary<string, string> ParametersFromUrlString(string url)
		{
			var parameters = new Dictionary<string, string>();
			// Uri.Query keeps its leading '?', so splitting on '?' yields one component for a
			// normal query; no component or several components give an empty result. The url must
			// be absolute, or new Uri throws.
			var queryComponents = new Uri(url).Query.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries);
			if (queryComponents.Length == 1)
			{
				var components = queryComponents[0].Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var comp in components)
				{
					// Empty parts are dropped, so 'a=1' gives a→1 while 'a=' and 'a=b=c' are
					// skipped. A repeated key keeps its last value, and no decoding is applied.
					var pair = comp.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
					if (pair.Length == 2)
						parameters[pair[0]] = pair[1];
				}
			}
			return parameters;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// UrlString must hold an absolute URL by the time the page appears, because it is
			// parsed here on every appearance.
			WebView.Uri = new Uri(UrlString);
		}

		#region IWebPagePresenter
		public string UrlString {
			get { return _urlString; }
			set 
			{ 
				// Null and unchanged values are ignored, so the URL cannot be cleared once it has
				// been set.
				if (value != null && value != _urlString)
				{
					App.LoggerService.WriteMessage("SETTING URL: " + value);
					_urlString = value; 
				} 
			}
		}

		public Color WebViewBackingColor
		{
			get
			{ 
				return WebView.WebViewBackingColor;
			}
			set { WebView.WebViewBackingColor = value; }
		}

		#endregion
		#region IModalPage

		public View ModalContent {
			get { return Container; }
		}

		public virtual bool ShowCloseButton {
			get { return true; }
		}
		public virtual bool ShouldPresent(IModalPresenter presenter)
		{
			return true;
		}

		public virtual async Task<bool> ShouldDismiss(IModalPresenter presenter)
		{
			return true;
		}

		public virtual void PageWillBeShown()
		{
			App.LoggerService.WriteMessage("WEBVIEW PageWillBeShown");

		}
		public virtual void PageWasShown()
		{
			App.LoggerService.WriteMessage("WEBVIEW PageWasShown");
			Device.BeginInvokeOnMainThread(() =>
			{
				this.OnAppearing();
			});
		}
		public virtual void PageWillBeHidden()
		{
			App.LoggerService.WriteMessage("WEBVIEW PageWillBeHidden");
		}
		public virtual void PageWasHidden()
		{
			App.LoggerService.WriteMessage("WEBVIEW PageWasHidden");
		}
		public ElteVan.GUI.Contracts.PresentationStyle PreferredPresentationStyle
		{
			get { return ElteVan.GUI.Contracts.PresentationStyle.Modal; }
		}
		public IModalPresenter PresentingPage { get; set; }

		#endregion

		#region IPagePresenterConsumer

		public IPagePresenter PagePresenter { get; set; }

		#endregion
	}
}
