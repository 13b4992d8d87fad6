/*
 * Keeps the push registration token in a static property shared by all instances and starts device
 * registration whenever a new token arrives.
 */
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.GUI.Services.Implementations
{
	public class PushTokenStorage : IPushTokenStorage
	{
		public static string DeviceToken { get; set; }

		#region Implementing Interface

		public virtual void SetToken(string token)
		{
            App.LoggerService.WriteMessage("Registration ID received!");
			// Stored before RegisterDevice is called, so GetToken already returns the new token
			// during registration.
			DeviceToken = token;

			IPushRegistration push = App.Container.Resolve<IPushRegistration>();
			push.RegisterDevice();
		}

		public virtual string GetToken()
		{
			return DeviceToken;
		}
		#endregion
	}
}
