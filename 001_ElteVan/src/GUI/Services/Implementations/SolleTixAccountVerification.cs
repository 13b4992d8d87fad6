using ElteVan.Domain.DTO.Users;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.Domain;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;

namespace ElteVan.GUI.Services.Implementations
{
	/// <summary>
	/// Used where the SolleTix SDK owns the profile. The server cannot send verification, so the
	/// user is sent to edit the profile instead.
	/// </summary>
	public class SolleTixAccountVerification : IAccountVerification
	{
		public bool CanSendVerificationRequest() {
			return false;
		}

		async public void ShowVerificationAlert(IUserInfo userinfo) {
			var result = await AppAlerts.ShowVerifyAccountAlert();
			if (result != AlertResult.Cancel) {
				var app = Xamarin.Forms.Application.Current as App;
				var pageCont = app.MainPage as IPagePresenter;
				// Nothing happens if the main page cannot present pages or the view factory
				// returns no presentable page.
				if (pageCont != null) {
					var contentPage = ViewFactory.GetViewWithType (PageBindingKeys.EditProfilePage) as IPresentationStyle;
					if (contentPage != null) {
						pageCont.PresentPage (contentPage);
					}
				}
			}
		}

		/// <summary>
		/// Only logs, since CanSendVerificationRequest reports false.
		/// </summary>
		public void SendVerification(IUserInfo userinfo) {
			App.LoggerService.WriteMessage ("SolleTixAccountVerification is not able to send verification");
		}
	}
}
