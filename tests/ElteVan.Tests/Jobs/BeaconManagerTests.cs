using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ElteVan.BeaconManager;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Login;
using ElteVan.GUI.Services.Implementations;
using ElteVan.Domain;
using ElteVan.Start;
using PhonePlatform;
using Xamarin.Forms;
using Xunit;

namespace ElteVan.Tests.Jobs
{
	// The staff Beacon Manager app on the stand-in phone against a fresh stand-in server. The test assembly carries the
	// member resources, so the staff program's main page (BeaconManagerRootPage) and login page (AdminLoginPage) are made
	// from their classes, as the staff ViewBindings.json maps them, and joined to the app as App's constructor joins its main page.
	public class BeaconManagerTests : IDisposable
	{
		const string Uuid = "B9407F30-F5F8-466E-AFF9-25556B57FE6D";

		readonly Microsoft.AspNetCore.Builder.WebApplication _server;
		readonly string _phone;
		readonly App _app;
		readonly ConsoleScreen _screen;
		string _shown;

		public BeaconManagerTests()
		{
			_server = Program.StartServer();
			// A phone of its own, so no signed-in staff member is left from another test.
			_phone = Path.Combine(Path.GetTempPath(), "eltevan-staff-" + Guid.NewGuid().ToString("N"));
			_app = Program.Start(_phone);
			_app.MainPage = new BeaconManagerRootPage();
			App.AlertPresenter = new AlertHandler(_app.MainPage);
			App.PushActionResponder = _app.MainPage as IPushActionResponder;
			_screen = new ConsoleScreen(_app, TextWriter.Null);
			_screen.Settle();
			_shown = _screen.Render();
		}

		public void Dispose()
		{
			// The phone's beacons outlive the app, and so may its beacon list, which would start ranging at the next
			// test's login in place of that test's list.
			Phone.ClearBeacons();
			MessagingCenter.Unsubscribe<object, Credential>(((BeaconManagerRootPage)_app.MainPage).CurrentPage(), Constants.SetNewTokens);
			Directory.Delete(_phone, true);
			if (_server != null)
			{
				// Off this thread: it is the phone's main thread now, whose queue no longer runs.
				System.Threading.Tasks.Task.Run(() => _server.StopAsync()).GetAwaiter().GetResult();
			}
		}

		string Do(string command)
		{
			_screen.Execute(command);
			_screen.Settle();
			_shown = _screen.Render();
			return _shown;
		}

		/// <summary>Taps the element shown with the text.</summary>
		string Tap(string text)
		{
			var line = _shown.Split('\n').First(l => l.Contains(text) && l.Contains("["));
			return Do("tap " + Regex.Match(line, @"\[(\d+)\]").Groups[1].Value);
		}

		/// <summary>The staff login page, as the list's LOGIN button presents it.</summary>
		string LogIn(string email)
		{
			((BeaconManagerRootPage)_app.MainPage).PresentModalPage(new AdminLoginPage());
			_screen.Settle();
			Do("type 1 " + email);
			Do("type 2 Password1");
			return Tap("(Log in)");
		}

		ElteVanServer.Beacon ServerBeacon(int major, int minor)
		{
			return ElteVanServer.Server.State.Beacons.Single(b => b.Major == major && b.Minor == minor);
		}

		[Fact]
		public void StaffLogsInWithTheirAccessLevel()
		{
			Assert.Contains("To manage your bluetooth beacons, please login.", _shown);
			Assert.Contains("(LOGIN)", _shown);

			var page = LogIn("bob@example.com");

			Assert.DoesNotContain("please login", page);
			Assert.Contains("(DETECT)", page);
		}

		[Fact]
		public void AMemberWithoutStaffRightsIsRefused()
		{
			var page = LogIn("alice@example.com");

			Assert.Contains("You don't have the required permissions to use this app.", page);
			Assert.Contains("(Log in)", page);
		}

		[Fact]
		public void BeaconsInRangeAreListedWithTheirNames()
		{
			LogIn("bob@example.com");

			var page = Do("beacon " + Uuid + " 100 1");

			Assert.Contains("Wall Street door | B9407F30-F5F8... 100, 1 | Welcome to Wall Street! 10 points for stopping by.", page);
		}

		[Fact]
		public void AnUnknownBeaconInRangeIsUnrecognized()
		{
			LogIn("bob@example.com");

			var page = Do("beacon 00000000-AAAA-BBBB-CCCC-000000000000 1 1");

			Assert.Contains("UNRECOGNIZED", page);
		}

		[Fact]
		public void BeaconsAreSearchedByName()
		{
			LogIn("bob@example.com");
			Tap("(SEARCH)");

			var page = Do("type 1 hall");

			Assert.Contains("City Hall counter", page);
			Assert.DoesNotContain("Wall Street door", page);
		}

		[Fact]
		public void ABeaconsLocationIsSetOnTheMap()
		{
			LogIn("bob@example.com");
			Do("beacon " + Uuid + " 100 1");
			Tap("Wall Street door");
			Tap("Set Location");
			Do("gps 40.7075 -74.0105");
			Tap("(image userlocate.png)");
			Do("type 2 Wall Street side door");

			var page = Tap("(SAVE)");

			Assert.Contains("(DETECT)", page);
			var address = ServerBeacon(100, 1).Address;
			Assert.Equal("Wall Street side door", (string)address["Name"]);
			Assert.Equal(40.7075, (double)address["Latitude"], 4);
			Assert.Equal(-74.0105, (double)address["Longitude"], 4);
		}

		[Fact]
		public void ABeaconWithoutAnActivityCannotBeConfigured()
		{
			LogIn("bob@example.com");
			Do("beacon " + Uuid + " 200 1");

			var page = Tap("Museum Mile door");

			Assert.Contains("This beacon is not attached to an activity.", page);
			Assert.DoesNotContain("Set Location", Tap("OK"));
		}

		[Fact]
		public void ABeaconsMessageIsSet()
		{
			LogIn("bob@example.com");
			Do("beacon " + Uuid + " 100 2");
			Tap("City Hall counter");
			Tap("Edit Message");
			Do("type 1 Holiday blend now in store.");

			Assert.Contains("(DETECT)", Tap("(SAVE)"));

			// The saved beacon leaves the list until it is ranged again.
			Assert.Matches("City Hall counter .* Holiday blend now in store.", Do("beacon " + Uuid + " 100 2"));
			Assert.Equal("Holiday blend now in store.", ServerBeacon(100, 2).Message);
		}

		[Fact]
		public void AMessageOver140CharactersIsRefused()
		{
			LogIn("bob@example.com");
			Do("beacon " + Uuid + " 100 2");
			Tap("City Hall counter");
			Tap("Edit Message");
			Assert.Contains("141/140", Do("type 1 " + new string('x', 141)));

			var page = Tap("(SAVE)");

			Assert.Contains("Beacon message exceeds 140 character limit.", page);
			Assert.Equal("Try the new winter blend.", ServerBeacon(100, 2).Message);
		}

		[Fact]
		public void StaffSignOutFromTheMenu()
		{
			LogIn("bob@example.com");
			Do("beacon " + Uuid + " 100 1");
			Tap("(image hamburger.png)");
			Tap("Sign out");

			var page = Tap("Yes");

			Assert.Contains("(Log in)", page);
			page = Tap("(image close.png)");
			Assert.Contains("To manage your bluetooth beacons, please login.", page);
			Assert.DoesNotContain("Wall Street door", page);
		}
	}
}
