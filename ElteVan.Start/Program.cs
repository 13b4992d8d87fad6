using System;
using System.Threading.Tasks;
using Android.Runtime;
using Autofac;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using PhonePlatform;
using Xamarin.Forms;

namespace ElteVan.Start
{
	/// <summary>
	/// The head of both programs, as ElteVan.Droid would be on a phone: it starts the platform, registers the
	/// platform's services, creates the App and shows it on the console screen.
	/// Arguments: --server (also run the stand-in server on 127.0.0.1:5080), --data DIR (the phone keeps its data there).
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string dataDirectory = null;
			bool withServer = false;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--server")
				{
					withServer = true;
				}
				else if (args[i] == "--data" && i + 1 < args.Length)
				{
					dataDirectory = args[++i];
				}
			}

			var server = withServer ? StartServer() : null;

			var app = Start(dataDirectory);
			new ConsoleScreen(app, Console.Out) { BackButton = BackPressed }.Run(Console.In);

			if (server != null)
			{
				// Off the main thread: its queue no longer runs.
				Task.Run(() => server.StopAsync()).Wait();
			}
			return 0;
		}

		/// <summary>Starts the stand-in server, or returns null when its address is already served (a server started before).</summary>
		public static Microsoft.AspNetCore.Builder.WebApplication StartServer()
		{
			// Its log goes to standard error: standard output is the phone's screen.
			var server = ElteVanServer.Server.Build(new[] { "--Logging:Console:LogToStandardErrorThreshold=Trace" });
			try
			{
				server.StartAsync().GetAwaiter().GetResult();
				return server;
			}
			catch (System.IO.IOException e)
			{
				Console.Error.WriteLine(e.Message + " Using the server that is there.");
				return null;
			}
		}

		/// <summary>Starts the platform and the app on the calling thread, which becomes the main thread.</summary>
		public static App Start(string phoneDirectory)
		{
			PhoneForms.Init(phoneDirectory, AppStrings.GetString(Domain.Constants.BundleID));
			// The SolleTix Android SDK that the app package carries.
			JavaVm.Register(typeof(SolleTixJava.SolleTix).Assembly);
			Phone.SetPosition(40.7069, -74.0113);
			DependencyService.Register<ILocalize, Localize>();

			App.InitializeDependencies(RegisterPlatformServices);

			var app = new App();
			Phone.PushArrived += PushReceiver.Receive;
			app.SendStart();
			return app;
		}

		/// <summary>The phone's back button goes to the app's pages first.</summary>
		public static bool BackPressed()
		{
			var button = new DeviceBackButton();
			MessagingCenter.Send<object, DeviceBackButton>(Application.Current, Domain.Constants.DeviceBackButtonPressed, button);
			return button.BackButtonHandled;
		}

		static void RegisterPlatformServices(ContainerBuilder builder)
		{
			builder.RegisterType<DeviceInfo>().As<IDeviceInfo>().SingleInstance();
			builder.RegisterType<LocationService>().As<ILocationService>().SingleInstance();
			builder.RegisterType<TextMeasurement>().As<ITextMeasurement>().SingleInstance();
			builder.RegisterType<ImageMeasurement>().As<IImageMeasurement>().SingleInstance();
			builder.RegisterType<TypeMethods>().As<ITypeMethods>().SingleInstance();
			builder.RegisterType<SDK>().As<ISDK>().SingleInstance();
			builder.RegisterType<PushRegistration>().As<IPushRegistration>().SingleInstance();
			builder.RegisterType<ApplicationState>().As<IApplicationState>().SingleInstance();
			builder.RegisterType<Facebook>().As<IFacebook>().SingleInstance();
			builder.RegisterType<GoogleSignOn>().As<IGoogleSignOn>().SingleInstance();
			builder.RegisterType<CrossAppStorage>().As<ICrossAppStorage>().SingleInstance();
			builder.RegisterType<AppRatingService>().As<IAppRatingService>().SingleInstance();
			builder.RegisterType<SandboxWebViewService>().As<ISandboxWebViewService>().SingleInstance();
			builder.RegisterType<Identifier>().As<IIdentifier>().SingleInstance();
			builder.RegisterType<DeviceControl>().As<IDeviceControl>().SingleInstance();
			builder.RegisterType<LocalNotification>().As<ILocalNotification>().SingleInstance();
			builder.RegisterType<LocalStorage>().As<ILocalStorage>().SingleInstance();
		}
	}
}
