// Stands in for the phone platform's Forms.Init: installs the platform services, device info and system resources.
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhonePlatform
{
	public static class PhoneForms
	{
		public static PhonePlatformServices Services { get; private set; }

		/// <summary>
		/// Call on the thread that is to be the main thread. phoneDirectory keeps the phone's data between runs (null keeps it in
		/// memory); the app's own data is kept in its folder appID there.
		/// </summary>
		public static void Init(string phoneDirectory, string appID)
		{
			Phone.Init(phoneDirectory);
			var dataDirectory = phoneDirectory == null ? null : Path.Combine(phoneDirectory, appID);

			new MainThread();
			HttpWatch.Start();

			Services = new PhonePlatformServices(dataDirectory);
			Device.PlatformServices = Services;
			Device.Info = new PhoneDeviceInfo();
			Device.SetIdiom(TargetIdiom.Phone);
			Ticker.SetDefault(null);
			PhoneProperties.File = dataDirectory == null ? null : Path.Combine(dataDirectory, "properties.json");

			DependencyService.Register<ISystemResourcesProvider, PhoneSystemResources>();
			DependencyService.Register<IDeserializer, PhoneProperties>();
		}
	}
}
