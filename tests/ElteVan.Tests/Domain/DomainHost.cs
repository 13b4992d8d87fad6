using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations;
using ElteVan.Domain.Services.Implementations.V2;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;
using Xunit;

namespace ElteVan.Tests.Domain
{
	[CollectionDefinition("Domain")]
	public class DomainCollection : ICollectionFixture<DomainHost>
	{
	}

	/// <summary>
	/// The domain layer's surroundings: the app container, the app strings and build info the
	/// start would load, and an HTTP server on 127.0.0.1 whose answer each test sets.
	/// </summary>
	public class DomainHost : IDisposable
	{
		public class Call
		{
			public string Path;
			public string Authorization;
			public string Body;
		}

		readonly HttpListener _listener = new HttpListener ();
		public string BaseAddress { get; }
		public Func<Call, Tuple<int, string>> Answer { get; set; }
		public ConcurrentQueue<Call> Calls { get; } = new ConcurrentQueue<Call> ();

		public DomainHost()
		{
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop ();
			BaseAddress = "http://127.0.0.1:" + port + "/";
			_listener.Prefixes.Add (BaseAddress);
			_listener.Start ();
			Task.Run (Serve);

			var strings = new Dictionary<string, string> {
				{ "BaseAddress", BaseAddress }, { "DevBaseAddress", BaseAddress }, { "QABaseAddress", BaseAddress }, { "UATBaseAddress", BaseAddress },
				{ "DomainBaseAddress", BaseAddress }, { "DomainDevBaseAddress", BaseAddress }, { "DomainQABaseAddress", BaseAddress }, { "DomainUATBaseAddress", BaseAddress },
				{ "EndpointIsMobileServiceAvailable", "health" }, { "EndpointGetBusinesses", "businesses" }, { "EndpointCheckCredentials", "credentials" },
				{ "UsersDomainGetAccessToken", "users/token" }, { "BusinessID", "6a1b0e1c-0000-4000-8000-000000000001" }, { "AppVersionNumber", "1.0" }
			};
			typeof (AppStrings).GetField ("_strings", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, strings);
			typeof (BuildInfo).GetField ("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, new BuildInfo { BuildNumber = 7, Commit = "test" });
			Constants.Debug = false;
			Constants.QA = false;
			Constants.UAT = false;

			var builder = new ContainerBuilder ();
			builder.RegisterType<LoggerService> ().As<ILoggerService> ().SingleInstance ();
			builder.RegisterType<HealthService> ().As<IHealthService> ().SingleInstance ();
			builder.RegisterType<TestDevice> ().As<IDeviceInfo> ().As<ITypeMethods> ().SingleInstance ();
			App.Container = builder.Build ();
		}

		/// <summary>
		/// Answers the health check with 200 and every other call with Answer.
		/// </summary>
		public void Reply(int status, string body, bool serviceUp = true)
		{
			while (Calls.TryDequeue (out _)) {
			}
			Answer = call => call.Path == "/health" ? Tuple.Create (serviceUp ? 200 : 503, "") : Tuple.Create (status, body);
		}

		async Task Serve()
		{
			while (_listener.IsListening) {
				HttpListenerContext context;
				try {
					context = await _listener.GetContextAsync ();
				} catch (Exception) {
					return;
				}
				var call = new Call {
					Path = context.Request.Url.AbsolutePath,
					Authorization = context.Request.Headers ["Authorization"],
					Body = new StreamReader (context.Request.InputStream).ReadToEnd ()
				};
				Calls.Enqueue (call);
				var answer = Answer (call);
				var bytes = Encoding.UTF8.GetBytes (answer.Item2);
				context.Response.StatusCode = answer.Item1;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write (bytes, 0, bytes.Length);
				context.Response.Close ();
			}
		}

		public void Dispose()
		{
			_listener.Close ();
		}

		class TestDevice : IDeviceInfo, ITypeMethods
		{
			public bool IsSystemVersionGreaterThanOrEqualTo(int major, int minor) { return true; }
			public string GetOSVersion() { return "test-os"; }
			public string GetDeviceModel() { return "test-device"; }
			public DeviceType GetDeviceType() { return DeviceType.Android; }
			public string GetAdvertisingID() { return null; }
			public Size GetScaledScreenSize() { return new Size (360, 640); }
			public Thickness GetScreenInsets() { return new Thickness (0); }
			public bool IsAssignableFrom<T>(Type sourceType) { return typeof (T).IsAssignableFrom (sourceType); }
		}
	}
}
