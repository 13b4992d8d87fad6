using System;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Incentives.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json.Linq;
using PhonePlatform;
using Xamarin.Forms;

namespace ElteVan.Start
{
	/// <summary>Registers the phone's push token with the app's server, getting the token from the phone's push service first.</summary>
	public class PushRegistration : IPushRegistration
	{
		public void RegisterDevice()
		{
			var tokenStorage = App.Container.Resolve<IPushTokenStorage>();
			if (string.IsNullOrEmpty(tokenStorage.GetToken()))
			{
				// SetToken comes back here once the token is stored.
				tokenStorage.SetToken("push-" + Phone.DeviceID);
				return;
			}

			var userAccountService = App.Container.Resolve<IUserAccountServiceV2>();
			if (userAccountService.UserHasCredentials())
			{
				userAccountService.RegisterMobileDevice(AppStrings.GetString(Constants.BusinessID), response => { }, ex => App.LoggerService.WriteMessage(ex.Message));
			}
		}

		public void UnregisterDevice()
		{
			var userAccountService = App.Container.Resolve<IUserAccountServiceV2>();
			if (userAccountService.UserHasCredentials())
			{
				userAccountService.UnregisterMobileDevice(AppStrings.GetString(Constants.BusinessID), response => { }, ex => App.LoggerService.WriteMessage(ex.Message));
			}
		}
	}

	public class LocalNotification : ILocalNotification
	{
		public void PresentNotification(string title, string message, PushAction action = null)
		{
			Phone.Notify("notification: " + title + " - " + message);
		}
	}

	/// <summary>
	/// What the phone's push listener does with a push: the payload's customData names the action
	/// ({"message", "pushType": Navigation|Message, "navPage": a PageCategory, "Identifier"}), which the app's main page handles.
	/// </summary>
	public static class PushReceiver
	{
		public static void Receive(string json)
		{
			var push = JObject.Parse(json);
			var data = push[Constants.PushAction] ?? push;
			if (data.Type == JTokenType.String)
			{
				data = JObject.Parse((string)data);
			}

			var message = (string)data["message"] ?? (string)push["message"];
			PushAction action = new PushMessage { Message = message };
			if (data["pushType"] != null && data["pushType"].ToObject<PushActionType>() == PushActionType.Navigation && data["navPage"] != null)
			{
				action = new PushNavigationAction
				{
					Message = message,
					Navigation = data["navPage"].ToObject<PageCategory>(),
					Identifier = (string)data["Identifier"],
				};
			}

			Device.BeginInvokeOnMainThread(() => App.PushActionResponder?.ProcessPushAction(action, true, false));
		}
	}
}
