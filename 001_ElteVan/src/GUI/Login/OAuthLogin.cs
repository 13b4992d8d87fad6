/*
 * Modal login page that never shows itself. ShouldPresent schedules IOAuthSignOn.StartWebSignOn on
 * the main thread and returns false, so the presenter skips this page and the external web sign-on
 * runs instead. It still takes part in the modal and login interfaces so it can be presented like
 * other login pages. Its content is a plain white BoxView, its lifecycle and navigation methods do
 * nothing, and ShouldDismiss always returns true.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Login;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using Xamarin.Forms;
using GlobalNS = ElteVan.GUI;
using Autofac;

namespace ElteVan.GUI.Login
{
	public class OAuthLogin:
		IModalPage,
		IPageAppearing,
		IPresentationStyle,
		ILoginPage,
		IPushNavigationActionPage,
		IDrilldown
	{
		public bool ShouldShowSignOutPrompt { get; set; }

		#region ILoginPage implementation
		public Claim AttemptedClaim { get; set; }
		#endregion

		public Dictionary<string, string> Parameters { get; set; }

		#region IModalPage implementation
		/// <summary>
		/// Each read creates a new white BoxView, since this page keeps no view of its own.
		/// </summary>
		public Xamarin.Forms.View ModalContent
		{
			get {
				return new BoxView() { BackgroundColor = Color.White };
			}
		}

		public IModalPresenter PresentingPage 
		{ 
			get; set; 
		}

		public bool ShowCloseButton
		{
			get
			{
				return true;
			}
		}
		public PresentationStyle PreferredPresentationStyle { get { return PresentationStyle.Modal; } }
		#endregion

		#region IPushNavigationActionPage implementation
		public void Navigate(PushNavigationAction navMessage)
		{
		}
		#endregion

		#region IPageAppearing implementation
		public void PageWasHidden()
		{
		}

		public void PageWasShown()
		{
		}

		public void PageWillBeHidden()
		{
		}

		public void PageWillBeShown()
		{

		}
		#endregion

		/// <summary>
		/// Has no await, so it completes synchronously with true.
		/// </summary>
		public async Task<bool> ShouldDismiss(IModalPresenter presenter)
		{
			return true;
		}

		/// <summary>
		/// Sign-on is queued on the main thread rather than run inline. Returning false tells the
		/// presenter not to show this page.
		/// </summary>
		public bool ShouldPresent(IModalPresenter presenter)
		{

			Device.BeginInvokeOnMainThread(() =>
				{
					App.Container.Resolve<IOAuthSignOn>().StartWebSignOn();
				});
			return false;
		}
	}

}
