using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Contracts;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// Opens a web modal from a push notification.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public class PushNotificationWebModalPage : WebModalPage, IPushNavigationActionPage
	{
		//IPushNavigationActionPage (inherits from IModalPage, IDrilldown)
		public void Navigate(PushNavigationAction navAction)
		{
			//Set the url (which will later be set on the WebView when OnAppearing is called by the containing Page)
			this.UrlString = navAction.Identifier;
		}
	}
}
