/*
 * Drives the member app end to end. Each test builds a Phone, which starts the app's server and
 * the app on a console screen. The test sends tap and type commands aimed at elements by the text
 * the screen shows, then checks the rendered page and the server's member state. Every command is
 * followed by Settle and Render, and the latest page is kept in Page for Number and Below to
 * search. Dispose stops the server, calls EarlierApps.Forget as the constructor does, and deletes
 * the phone's data directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Autofac;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using PhonePlatform;
using SolleTix.SDK;
using Xunit;

namespace ElteVan.Tests.Jobs
{
	// The member app's account jobs, started by its head on the stand-in phone against a fresh stand-in server, driven
	// through the console screen's commands.
	public class AccountTests
	{
		/// <summary>The member app on the console screen; elements are found by what the screen shows beside their number.</summary>
		internal class Phone : IDisposable
		{
			readonly Microsoft.AspNetCore.Builder.WebApplication _server;
			readonly ConsoleScreen _screen;
			/// <summary>
			/// A new GUID-named directory under the temp path for each phone keeps every test's app
			/// data apart.
			/// </summary>
			readonly string _data = Path.Combine(Path.GetTempPath(), "eltevan-account-" + Guid.NewGuid().ToString("N"));

			public string Page { get; private set; }

			public Phone()
			{
				EarlierApps.Forget();
				_server = ElteVan.Start.Program.StartServer();
				// A fresh phone: the phone keeps its data in memory for the whole process otherwise.
				_screen = new ConsoleScreen(ElteVan.Start.Program.Start(_data), TextWriter.Null);
				_screen.Settle();
				Page = _screen.Render();
			}

			/// <summary>
			/// Reads the server's state through a static, so assertions see what the app's requests
			/// changed.
			/// </summary>
			public ElteVanServer.State Server => ElteVanServer.Server.State;

			/// <summary>
			/// Settle runs before Render, so the returned page, which is also stored in Page, shows
			/// the screen after the command's work.
			/// </summary>
			public string Do(string command)
			{
				_screen.Execute(command);
				_screen.Settle();
				return Page = _screen.Render();
			}

			/// <summary>The number on the line that shows text (offset: on a line below it).</summary>
			public int Number(string text, int offset = 0)
			{
				// Finds the first line containing the text and reads the first [digits] on the
				// line offset below it. For example, "| [2] No" gives 2. If the text is missing,
				// the assertion fails and prints the whole page.
				var lines = Page.Split('\n');
				var index = Array.FindIndex(lines, line => line.Contains(text));
				Assert.True(index >= 0, "not on the screen: " + text + "\n" + Page);
				return int.Parse(Regex.Match(lines[index + offset], @"\[(\d+)\]").Groups[1].Value);
			}

			/// <summary>The line below the one that shows text.</summary>
			public string Below(string text)
			{
				var lines = Page.Split('\n');
				return lines[Array.FindIndex(lines, line => line.Contains(text)) + 1];
			}

			/// <summary>
			/// An offset of 1 taps the element on the line below the text, such as the switch under
			/// "* Email offers".
			/// </summary>
			public string Tap(string text, int offset = 0)
			{
				return Do("tap " + Number(text, offset));
			}

			public string Type(string field, string text)
			{
				return Do("type " + Number(field) + " " + text);
			}

			/// <summary>
			/// Opens the menu and the login page, fills both fields and taps Log in. The password
			/// defaults to the one the seeded members share.
			/// </summary>
			public string LogIn(string email, string password = "Password1")
			{
				Tap("(image hamburger.png)");
				Tap("(Log in)");
				Type("email: [", email);
				Type("password: [", password);
				return Tap("(Log in)");
			}

			public void Dispose()
			{
				// The server is stopped through Task.Run and waited on there, as the existing
				// comment explains.
				if (_server != null)
				{
					// Off this thread: it is the phone's main thread, whose queue no longer runs.
					System.Threading.Tasks.Task.Run(() => _server.StopAsync()).GetAwaiter().GetResult();
				}
				EarlierApps.Forget();
				if (Directory.Exists(_data))
				{
					Directory.Delete(_data, true);
				}
			}
		}

		[Fact]
		public void GuestHomeShowsItsModulesAndAnAuthModuleInvitesToSignIn()
		{
			using (var phone = new Phone())
			{
				Assert.Contains("(Log in to see your points)", phone.Page);
				Assert.Contains("(Reward store | Spend your points)", phone.Page);

				// As a guest, tapping the scan module shows a sign-up prompt.
				phone.Tap("(Scan a code");
				Assert.Contains("| New here? Sign up", phone.Page);
				phone.Tap("| [1] Sign up");
				Assert.Contains("== Log in to Corner Coffee Rewards ==", phone.Page);
			}
		}

		[Fact]
		public void LogInShowsTheMembersPointsAndNameAndAsksForLocationRewards()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("alice@example.com");
				// After login the points module shows the member's balance, 250.
				Assert.Contains("[1] (250)", phone.Page);
				Assert.Contains("| Location rewards", phone.Page);

				// Answering yes stores the Location setting and registers a device on the server.
				phone.Tap("| [1] Yes");
				Assert.True(phone.Server.MemberByEmail("alice@example.com").Settings["Location"]);
				Assert.NotEmpty(phone.Server.MemberByEmail("alice@example.com").Devices);
				phone.Tap("(Close)");
				phone.Tap("(image hamburger.png)");
				Assert.Contains("(Alice Archer)", phone.Page);
			}
		}

		[Fact]
		public void AWrongPasswordShowsTheErrorAndStaysOnTheLoginPage()
		{
			using (var phone = new Phone())
			{
				// The wrong password brings up an error dialog, and after OK the login page is
				// still shown.
				phone.LogIn("alice@example.com", "wrong");
				Assert.Contains("| The email or password is incorrect.", phone.Page);

				phone.Tap("| [1] OK");
				Assert.Contains("== Log in to Corner Coffee Rewards ==", phone.Page);
				Assert.Contains("(Log in to see your points)", phone.Page);
			}
		}

		[Fact]
		public void LogInWithGoogleTellsGoogleCannotBeReachedAndStaysOnTheLoginPage()
		{
			using (var phone = new Phone())
			{
				phone.Tap("(image hamburger.png)");
				phone.Tap("(Log in)");
				// The third-party sign-in fails with a phone message, and the login page stays.
				phone.Tap("(Log in with Google)");

				Assert.Contains("[phone] Google cannot be reached", phone.Page);
				Assert.Contains("== Log in to Corner Coffee Rewards ==", phone.Page);
			}
		}

		[Fact]
		public void ALocationRewardsRefusalIsNotAskedAgainAtTheNextLogin()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("dave@example.com");
				// Refusing location rewards is stored as Location false, so the prompt is absent
				// at the next login.
				phone.Tap("| [2] No");
				phone.Tap("(image hamburger.png)");
				phone.Tap("* Sign out");
				phone.Tap("| [1] Yes");
				phone.Type("email: [", "dave@example.com");
				phone.Type("password: [", "Password1");
				phone.Tap("(Log in)");

				Assert.Contains("[1] (75)", phone.Page);
				Assert.DoesNotContain("| Location rewards", phone.Page);
				Assert.False(phone.Server.MemberByEmail("dave@example.com").Settings["Location"]);
			}
		}

		[Fact]
		public void CreateAnAccountSignsTheNewMemberIn()
		{
			using (var phone = new Phone())
			{
				phone.Tap("(image hamburger.png)");
				phone.Tap("(Log in)");
				phone.Tap("(Create account)");
				// The sign-up fields are found by their placeholder text.
				phone.Type("[_Email (Required)_]", "erin@example.com");
				phone.Type("[_Password (Required)_]", "Secret9");
				phone.Type("[_Confirm password (Required)_]", "Secret9");
				phone.Type("[_First name_]", "Erin");
				phone.Type("[_Last name_]", "Evans");
				phone.Tap("(Sign up)");

				// Sign-up logs the new member in, shows the joining bonus, and saves the profile
				// on the server.
				Assert.Contains("Thanks for joining! Here are 50 points.", phone.Page);
				var erin = phone.Server.MemberByEmail("erin@example.com");
				Assert.Equal("Evans", erin.Profile["lastname"]);
				phone.Tap("| [2] No");
				phone.Tap("(Close)");
				phone.Tap("(!)");
				Assert.Contains("(! | Erin Evans)", phone.Page);
			}
		}

		[Fact]
		public void SignUpWithoutAnEmailIsRefusedWithItsMessageAndStays()
		{
			using (var phone = new Phone())
			{
				phone.Tap("(image hamburger.png)");
				phone.Tap("(Log in)");
				phone.Tap("(Create account)");
				phone.Type("[_First name_]", "Nobody");
				phone.Tap("(Sign up)");

				Assert.Contains("| - Email is required", phone.Page);
				phone.Tap("| [1] OK");
				Assert.Contains("Create an account", phone.Page);
				// The refused sign-up leaves the server with four members.
				Assert.Equal(4, phone.Server.Members.Count);
			}
		}

		[Fact]
		public void ForgotPasswordShowsTheServersAnswer()
		{
			using (var phone = new Phone())
			{
				phone.Tap("(image hamburger.png)");
				phone.Tap("(Log in)");
				phone.Type("email: [", "carol@example.com");
				phone.Tap("(Forgot password?)");
				Assert.Contains("== Forgot password ==", phone.Page);

				phone.Tap("(Send reset link)");
				Assert.Contains("| If carol@example.com has an account, a reset link is on its way.", phone.Page);
				// The server records the reset in the member's Outbox.
				Assert.Contains("reset:carol@example.com", phone.Server.MemberByEmail("carol@example.com").Outbox);
			}
		}

		[Fact]
		public void LogOutGoesBackToTheGuestHome()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("alice@example.com");
				phone.Tap("| [2] No");
				phone.Tap("(Close)");
				Assert.NotEmpty(phone.Server.MemberByEmail("alice@example.com").Devices);
				phone.Tap("(image hamburger.png)");
				phone.Tap("* Sign out");
				phone.Tap("| [1] Yes");
				phone.Tap("(image close.png)");

				Assert.Contains("(Log in to see your points)", phone.Page);
				// Sign-out removes the device from the server and the stored credentials from the
				// app.
				Assert.Empty(phone.Server.MemberByEmail("alice@example.com").Devices);
				Assert.False(App.Container.Resolve<ElteVan.Domain.Services.Contracts.V2.IUserAccountServiceV2>().UserHasCredentials());
			}
		}

		[Fact]
		public void TheSdkSignsTheMemberInWithTheAppsTokenAndOutAtSignOut()
		{
			using (var phone = new Phone())
			{
				var sdk = SolleTixJava.SolleTix.GetInstance();
				// The SDK instance is shared across tests, so Actions is cleared first; afterwards
				// only this login's "login" is counted.
				sdk.Actions.Clear();
				phone.LogIn("alice@example.com");

				Assert.Equal("alice@example.com", sdk.SignedIn.Email);
				Assert.True(SolleTixSDK.User.LoggedIn);
				Assert.Equal(new[] { "login" }, sdk.Actions);
				// A token the app never issued is refused.
				Assert.False(SolleTixSDK.AuthenticateWithToken("made-up", "eltevan"));
				phone.Tap("| [2] No");
				phone.Tap("(Close)");
				phone.Tap("(image hamburger.png)");
				phone.Tap("* Sign out");
				phone.Tap("| [1] Yes");
				Assert.Null(sdk.SignedIn);
			}
		}

		[Fact]
		public void AnEditedProfileIsSavedAndShownAgain()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("alice@example.com");
				phone.Tap("| [2] No");
				phone.Tap("(Close)");
				phone.Tap("(image hamburger.png)");
				phone.Tap("* My profile");
				// The postal code field is found by its current value.
				phone.Type("[10001]", "10005");
				phone.Tap("(Save)");
				Assert.Equal("10005", phone.Server.MemberByEmail("alice@example.com").Profile["PostalCode"]);

				phone.Tap("(image hamburger.png)");
				phone.Tap("* My profile");
				Assert.Contains("[10005]", phone.Page);
			}
		}

		[Fact]
		public void AnUnverifiedMemberCanHaveTheVerificationEmailSentAgain()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("carol@example.com");
				phone.Tap("| [2] No");
				// The menu button wears the badge: her email is not verified.
				phone.Tap("(!)");
				Assert.Contains("(! | Carol Chen)", phone.Page);
				phone.Tap("* My profile");
				Assert.Contains("| Verify your email", phone.Page);

				phone.Tap("| [1] Send verification");
				Assert.Contains("| Verification sent", phone.Page);
				Assert.Contains("verify:carol@example.com", phone.Server.MemberByEmail("carol@example.com").Outbox);
			}
		}

		[Fact]
		public void ANotificationSwitchIsSavedAndReadBack()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("dave@example.com");
				phone.Tap("| [2] No");
				phone.Tap("(image hamburger.png)");
				Assert.Contains("switch off", phone.Below("* Email offers"));
				// Taps the switch one line under the label; the server then has Email set to true.
				phone.Tap("* Email offers", 1);
				Assert.True(phone.Server.MemberByEmail("dave@example.com").Settings["Email"]);

				phone.Tap("()");
				phone.Tap("(image hamburger.png)");
				Assert.Contains("switch on", phone.Below("* Email offers"));
			}
		}

		[Fact]
		public void TurningRewardAlertsOffUnregistersThePhone()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("alice@example.com");
				phone.Tap("| [2] No");
				phone.Tap("(Close)");
				Assert.NotEmpty(phone.Server.MemberByEmail("alice@example.com").Devices);
				phone.Tap("(image hamburger.png)");
				phone.Tap("* Reward alerts", 1);

				Assert.False(phone.Server.MemberByEmail("alice@example.com").Settings["PushNotification"]);
				Assert.Empty(phone.Server.MemberByEmail("alice@example.com").Devices);
			}
		}

		[Fact]
		public void ADeveloperSwitchesTheEnvironmentAndTheAppUsesIt()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("dave@example.com");
				phone.Tap("| [2] No");
				phone.Tap("(image hamburger.png)");
				phone.Tap("* My profile");
				// Choosing QA shows QA in the version line, stores QAFlag, and makes ApiUrls use
				// the QA base address.
				phone.Tap("(QA)");
				phone.Tap("(image hamburger.png)");

				Assert.Contains("* v1.0 : 1 - QA", phone.Page);
				Assert.True(App.Container.Resolve<IPersistService>().GetValue<bool>("QAFlag", out bool unused));
				Assert.Equal(AppStrings.GetString("QABaseAddress"), ApiUrls.BaseAddress());
			}
		}

		[Fact]
		public void AMemberWhoIsNoDeveloperGetsNoEnvironmentSwitchInProduction()
		{
			using (var phone = new Phone())
			{
				phone.LogIn("alice@example.com");
				phone.Tap("| [2] No");
				phone.Tap("(Close)");
				phone.Tap("(image hamburger.png)");
				phone.Tap("* My profile");

				// The profile page shows Save but no environment switch for a member without
				// developer rights.
				Assert.Contains("(Save)", phone.Page);
				Assert.DoesNotContain("(QA)", phone.Page);
			}
		}
	}
}
