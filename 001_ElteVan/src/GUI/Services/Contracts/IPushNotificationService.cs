using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Services.Contracts
{
	/// <summary>
	/// Handles push payloads. It extracts a page from a payload, navigates to it using the assigned
	/// page and alert presenters, and registers device tokens.
	/// </summary>
	public interface IPushNotificationService
	{
		IPagePresenter PagePresenter { get; set; }
		IAlertPresentation AlertPresenter { get; set; }
		void NavigateToPageFromNotification (string payload);
		string ExtractPageFromNotification (string payload);
		void RegisterDeviceToken (string token);
	}
}
