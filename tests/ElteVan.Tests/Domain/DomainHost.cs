/*
 * Provides the shared fixture for the domain tests. The constructor finds a free loopback port and
 * starts an HttpListener on it. Through reflection it points the app's strings, build info, cached
 * base addresses and environment flags at that server, then builds an Autofac container from test
 * services. Serve runs in the background: it records each request in Calls and answers it through
 * Answer, and Delay can hold an answer back. Answer has no value until Reply or a test sets it.
 * Dispose closes the listener and restores the statics, the earlier container and the earlier
 * logger.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations;
using ElteVan.Domain.Services.Implementations.V2;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using Xamarin.Forms;
using Xunit;

namespace ElteVan.Tests.Domain
{
	/// <summary>
	/// Every class marked [Collection("Domain")] gets this one DomainHost instance, and xUnit runs
	/// those classes one after another. That ordering matters because Answer, Calls and the app
	/// statics are shared.
	/// </summary>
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
		/// <summary>
		/// One recorded request. Path is the URL's absolute path without the query. Authorization
		/// is the raw header, or null when the request has none. Body is the whole request body
		/// read as text.
		/// </summary>
		public class Call
		{
			public string Path;
			public string Authorization;
			public string Body;
		}

		readonly HttpListener _listener = new HttpListener ();
		public string BaseAddress { get; }
		/// <summary>
		/// Maps each incoming call to (status code, body). Serve calls it inline for every request,
		/// including the health check.
		/// </summary>
		public Func<Call, Tuple<int, string>> Answer { get; set; }
		/// <summary>
		/// Uses a concurrent queue because Serve enqueues from its own task while tests read the
		/// queue.
		/// </summary>
		public ConcurrentQueue<Call> Calls { get; } = new ConcurrentQueue<Call> ();
		/// <summary>
		/// Is registered as the container's IAuthService instance, so any token a test sets here is
		/// what the services send.
		/// </summary>
		public TestAuth Member { get; } = new TestAuth ();

		// What the app had before (a test may have started it): given back on Dispose.
		readonly IContainer _appContainer = App.Container;
		readonly ILoggerService _appLogger = App._loggerService;

		public DomainHost()
		{
			// Binding to port 0 lets the OS pick a free port. The probe is stopped at once so
			// HttpListener can take that port.
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop ();
			BaseAddress = "http://127.0.0.1:" + port + "/";
			_listener.Prefixes.Add (BaseAddress);
			_listener.Start ();
			// Is not awaited. The loop ends by itself once Dispose closes the listener.
			Task.Run (Serve);

			// Every base address key points at this server. Endpoint keys are relative paths, so a
			// token call arrives as "/users/token".
			var strings = new Dictionary<string, string> {
				{ "BaseAddress", BaseAddress }, { "DevBaseAddress", BaseAddress }, { "QABaseAddress", BaseAddress }, { "UATBaseAddress", BaseAddress },
				{ "DomainBaseAddress", BaseAddress }, { "DomainDevBaseAddress", BaseAddress }, { "DomainQABaseAddress", BaseAddress }, { "DomainUATBaseAddress", BaseAddress },
				{ "EndpointIsMobileServiceAvailable", "health" }, { "EndpointGetBusinesses", "businesses" }, { "EndpointCheckCredentials", "credentials" },
				{ "UsersDomainGetAccessToken", "users/token" }, { "UsersDomainRefreshAccessToken", "users/refresh" }, { "EndpointCheckin", "checkin" },
				{ "OffersDomainGetOffersStore", "offers/store" }, { "OffersDomainGetUserOffers", "offers/user" }, { "BusinessID", "6a1b0e1c-0000-4000-8000-000000000001" }, { "AppVersionNumber", "1.0" }
			};
			// Replaces AppStrings' private static dictionary, so GetString reads these values.
			// Dispose sets it back to null.
			typeof (AppStrings).GetField ("_strings", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, strings);
			// BuildNumber 7 is what the V2 business request is expected to send as AppBuild.
			typeof (BuildInfo).GetField ("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, new BuildInfo { BuildNumber = 7, Commit = "test" });
			// Base addresses an app started earlier cached: this server's now (Dispose gives the app's back).
			foreach (var field in new [] { "ApiUrlBaseDev", "ApiUrlBaseQA", "ApiUrlBase", "ApiUrlBaseUAT" }) {
				typeof (ElteVan.GUI.Helpers.ApiUrls).GetField (field, BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, BaseAddress);
			}
			foreach (var field in new [] { "DomainApiUrlBaseDev", "DomainApiUrlBaseQA", "DomainApiUrlBase", "DomainApiUrlBaseUAT" }) {
				typeof (ElteVan.Domain.Helpers.DomainUriHelper).GetField (field, BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, BaseAddress);
			}
			// These flags are nullable; Dispose puts all three back to null.
			Constants.Debug = false;
			Constants.QA = false;
			Constants.UAT = false;

			var builder = new ContainerBuilder ();
			builder.RegisterType<LoggerService> ().As<ILoggerService> ().SingleInstance ();
			builder.RegisterType<HealthService> ().As<IHealthService> ().SingleInstance ();
			// A single TestDevice instance serves both interfaces, and TestStorage does the same
			// on the next line.
			builder.RegisterType<TestDevice> ().As<IDeviceInfo> ().As<ITypeMethods> ().SingleInstance ();
			builder.RegisterType<TestStorage> ().As<ICrossAppStorage> ().As<IPushTokenStorage> ().SingleInstance ();
			builder.RegisterInstance (Member).As<IAuthService> ();
			builder.RegisterType<OfferDomainService> ().As<IOfferDomainService> ().SingleInstance ();
			// Replaces the app's container, so anything resolved through App.Container now gets
			// these registrations.
			App.Container = builder.Build ();
		}

		/// <summary>
		/// Answers the health check with 200 and every other call with Answer.
		/// </summary>
		public void Reply(int status, string body, bool serviceUp = true)
		{
			// Emptying Calls means a test's Calls.Single or Count sees only its own requests.
			while (Calls.TryDequeue (out _)) {
			}
			// Clears Delay so a hold set by an earlier test does not carry over.
			Delay = null;
			// The health path gets 200, or 503 when serviceUp is false. Every other path gets the
			// given status and body.
			Answer = call => call.Path == "/health" ? Tuple.Create (serviceUp ? 200 : 503, "") : Tuple.Create (status, body);
		}

		async Task Serve()
		{
			while (_listener.IsListening) {
				HttpListenerContext context;
				try {
					// Throws once Dispose closes the listener; the catch then ends the loop.
					context = await _listener.GetContextAsync ();
				} catch (Exception) {
					return;
				}
				var call = new Call {
					Path = context.Request.Url.AbsolutePath,
					Authorization = context.Request.Headers ["Authorization"],
					Body = new StreamReader (context.Request.InputStream).ReadToEnd ()
				};
				// The call is queued before it is answered, so a test that has its reply already
				// finds the call in Calls.
				Calls.Enqueue (call);
				var answer = Answer (call);
				// Writes the body as UTF-8 and always labels it JSON, even for a plain-text body
				// such as "Bad gateway".
				var respond = new Action (() => {
					try {
						var bytes = Encoding.UTF8.GetBytes (answer.Item2);
						context.Response.StatusCode = answer.Item1;
						context.Response.ContentType = "application/json";
						context.Response.OutputStream.Write (bytes, 0, bytes.Length);
						context.Response.Close ();
					} catch (Exception) {
						// the client gave up waiting
					}
				});
				// With no Delay, or a value of 0 or less, the answer is written inline. Otherwise
				// it is written from a Task.Delay continuation, so the loop keeps accepting
				// requests. For example, a call held for 1500 ms does not stop a retry from being
				// answered immediately.
				var wait = Delay == null ? 0 : Delay (call);
				if (wait > 0) {
					_ = Task.Delay (wait).ContinueWith (t => respond ());
				} else {
					respond ();
				}
			}
		}

		/// <summary>
		/// Milliseconds to hold a call's answer back; none when null.
		/// </summary>
		public Func<Call, int> Delay { get; set; }

		/// <summary>
		/// Hands the app's statics back as they would be without this host: strings and build
		/// info are loaded again from the resources, the cached base addresses follow them.
		/// </summary>
		public void Dispose()
		{
			// Stops the listener, which makes the pending GetContextAsync in Serve throw and end
			// its loop.
			_listener.Close ();
			// A null dictionary makes AppStrings load its strings from the resources again.
			typeof (AppStrings).GetField ("_strings", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
			typeof (BuildInfo).GetField ("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
			// Each entry holds the type, the private static field and the AppStrings key whose
			// value that field caches.
			var cached = new [] {
				Tuple.Create (typeof (ElteVan.GUI.Helpers.ApiUrls), "ApiUrlBaseDev", "DevBaseAddress"), Tuple.Create (typeof (ElteVan.GUI.Helpers.ApiUrls), "ApiUrlBaseQA", "QABaseAddress"),
				Tuple.Create (typeof (ElteVan.GUI.Helpers.ApiUrls), "ApiUrlBase", "BaseAddress"), Tuple.Create (typeof (ElteVan.GUI.Helpers.ApiUrls), "ApiUrlBaseUAT", "UATBaseAddress"),
				Tuple.Create (typeof (ElteVan.Domain.Helpers.DomainUriHelper), "DomainApiUrlBaseDev", "DomainDevBaseAddress"), Tuple.Create (typeof (ElteVan.Domain.Helpers.DomainUriHelper), "DomainApiUrlBaseQA", "DomainQABaseAddress"),
				Tuple.Create (typeof (ElteVan.Domain.Helpers.DomainUriHelper), "DomainApiUrlBase", "DomainBaseAddress"), Tuple.Create (typeof (ElteVan.Domain.Helpers.DomainUriHelper), "DomainApiUrlBaseUAT", "DomainUATBaseAddress")
			};
			foreach (var field in cached) {
				string value = null;
				try {
					// If the lookup throws, value stays null and the field is cleared.
					value = AppStrings.GetString (field.Item3);
				} catch (Exception) {
					// no AppStrings.json in this build
				}
				field.Item1.GetField (field.Item2, BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, value);
			}
			Constants.Debug = null;
			Constants.QA = null;
			Constants.UAT = null;
			// Tests assign DomainConfig directly, so it is cleared here too.
			DomainConfig._domainConfig = null;
			App._loggerService = _appLogger;
			App.Container = _appContainer;
		}

		/// <summary>
		/// Returns fixed device answers. IsAssignableFrom defers to Type.IsAssignableFrom.
		/// </summary>
		class TestDevice : IDeviceInfo, ITypeMethods
		{
			public bool IsSystemVersionGreaterThanOrEqualTo(int major, int minor) { return true; }
			public string GetOSVersion() { return "test-os"; }
			public string GetDeviceModel() { return "test-device"; }
			public DeviceType GetDeviceType() { return DeviceType.IPhone; }
			public string GetAdvertisingID() { return null; }
			public Size GetScaledScreenSize() { return new Size (360, 640); }
			public Thickness GetScreenInsets() { return new Thickness (0); }
			public bool IsAssignableFrom<T>(Type sourceType) { return typeof (T).IsAssignableFrom (sourceType); }
		}

		/// <summary>
		/// Keeps values in memory for this host only. Setting a value per business or for all
		/// businesses writes the same entry. The push token is dropped, and GetToken returns null.
		/// </summary>
		class TestStorage : ICrossAppStorage, IPushTokenStorage
		{
			readonly ConcurrentDictionary<string, object> _values = new ConcurrentDictionary<string, object> ();
			public void SetValue<T>(string key, T value) { _values [key] = value; }
			/// <summary>
			/// valueForThisBusiness is true only when the key was set. The stored value is cast to
			/// T, so T must match the type that was stored.
			/// </summary>
			public T GetValue<T>(string key, out bool valueForThisBusiness) { valueForThisBusiness = _values.TryGetValue (key, out var v); return valueForThisBusiness ? (T)v : default (T); }
			public void SetValueForAllBusinesses<T>(string key, T value) { _values [key] = value; }
			public void SetToken(string value) { }
			public string GetToken() { return null; }
		}

		/// <summary>
		/// A signed-in member as the V2 auth service holds one.
		/// </summary>
		public class TestAuth : IAuthService
		{
			public bool AllowOtherBusinessToken { get; set; }
			/// <summary>
			/// Reads the ID through Constants.BusinessID, so it follows the strings the constructor
			/// installed.
			/// </summary>
			public string BusinessID { get { return AppStrings.GetString (Constants.BusinessID); } }
			public bool IsAuthorizing { get; set; }
			/// <summary>
			/// These three defaults appear, with the incentives preamble, in the INTUSER header the
			/// scan test expects.
			/// </summary>
			public string UserID { get; set; } = "m1";
			public string RefreshToken { get; set; } = "refresh-1";
			public string AccessToken { get; set; } = "access-1";
			public uint AccessLevel { get; set; }
			public LoginType LoginType { get; set; }
			public bool CredentialIsSet { get { return true; } }
			public void SetUserID(string userID) { UserID = userID; }
			public Task<string> GetAccessToken() { return Task.FromResult (AccessToken); }
			/// <summary>
			/// Throws, so any code path that asks this service for fresh tokens fails.
			/// </summary>
			public Task<ElteVan.Domain.DTO.Core.Response.V2.DomainResponse<TokenResponse>> GetTokens(CancellationToken cancelToken) { throw new NotSupportedException (); }
			public void SetTokens(AuthResponse response) { }
			public void SetTokens(TokenResponse tokenResponse) { }
			public void DestroyTokens() { }
			public void DestoryAllTokens() { }
			public bool CredentialExists() { return true; }
			public bool IsCredentialForThisBusiness() { return true; }
			public bool IsCredentialForThisBusiness(out Credential credential) { credential = null; return true; }
			public List<uint> MatchedUserAccessLevels(uint[] allowedLevels) { return new List<uint> (); }
		}
	}
}
