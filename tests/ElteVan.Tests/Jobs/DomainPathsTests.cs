using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using ElteVan.Start;
using PhonePlatform;
using Xamarin.Forms;
using Xunit;

namespace ElteVan.Tests.Jobs
{
	// The member app with a DomainConfig that turns every domain on (as Variant=Domains builds it), started by its head on the
	// stand-in phone (a fresh one each time) against a fresh stand-in server, driven by the console screen's commands.
	public class DomainPathsTests
	{
		static void WithDomainApp(Action<ConsoleScreen> job)
		{
			DomainConfig._domainConfig = new Dictionary<string, string> { { "General", "member-app" } };
			EarlierApps.Forget();
			var server = Program.StartServer();
			try
			{
				var screen = new ConsoleScreen(Program.Start(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))), TextWriter.Null);
				screen.Settle();
				job(screen);
			}
			finally
			{
				DomainConfig._domainConfig = null;
				EarlierApps.Forget();
				if (server != null)
				{
					System.Threading.Tasks.Task.Run(() => server.StopAsync()).GetAwaiter().GetResult();
				}
			}
		}

		static void Do(ConsoleScreen screen, string command)
		{
			screen.Execute(command);
			screen.Settle();
		}

		// Taps the element whose text starts with the given words.
		static void Tap(ConsoleScreen screen, string text)
		{
			var match = Regex.Match(screen.Render(), @"\[(\d+)\] \(?" + Regex.Escape(text));
			Assert.True(match.Success, "nothing to tap named " + text + " on\n" + screen.Render());
			Do(screen, "tap " + match.Groups[1].Value);
		}

		static void Type(ConsoleScreen screen, string field, string text)
		{
			var match = Regex.Match(screen.Render(), @"\[(\d+)\] " + Regex.Escape(field) + ":");
			Assert.True(match.Success, "no field " + field + " on\n" + screen.Render());
			Do(screen, "type " + match.Groups[1].Value + " " + text);
		}

		static void LogIn(ConsoleScreen screen)
		{
			Tap(screen, "Log in to see your points");
			Type(screen, "email", "alice@example.com");
			Type(screen, "password", "Password1");
			Tap(screen, "Log in");
			// The location opt-in prompt follows the login (once per app started in this process: MessagingCenter is shared).
			for (int i = 0; i < 20 && !screen.Render().Contains("| Location rewards"); i++)
			{
				screen.Settle();
			}
			while (screen.Render().Contains("| Location rewards"))
			{
				Tap(screen, "No");
			}
		}

		[Fact]
		public void ScanEarnsPointsThroughTheIncentivesDomain()
		{
			WithDomainApp(screen =>
			{
				LogIn(screen);
				Assert.Contains("[1] (250)", screen.Render());
				Tap(screen, "Scan a code");
				Do(screen, "scan RCPT-1001");
				var page = screen.Render();
				Assert.Contains("Thanks for scanning!", page);
				Assert.Contains("[1] (350)", page);
			});
		}

		// process_scan outcomes: an offer outcome shows the user offer it names; a code already used is refused with the server's message.
		[Fact]
		public void ScanOutcomesOfferAwardedAndCodeRefused()
		{
			WithDomainApp(screen =>
			{
				LogIn(screen);
				Tap(screen, "Scan a code");
				Do(screen, "scan GIFT-2001");
				var page = screen.Render();
				Assert.Contains("Free Cookie\nThanks for scanning!", page);
				Assert.Contains("[1] (250)", page);
				Tap(screen, "Close");
				Tap(screen, "Scan a code");
				Do(screen, "scan GIFT-2001");
				Assert.Contains("| Scan not accepted\n| You have already used this code.", screen.Render());
			});
		}

		[Fact]
		public void StorePurchaseGoesThroughTheOffersDomain()
		{
			WithDomainApp(screen =>
			{
				LogIn(screen);
				Tap(screen, "Reward store");
				Tap(screen, "100 | Free Coffee");
				Tap(screen, "Get for later");
				Tap(screen, "Confirm");
				var page = screen.Render();
				Assert.Contains("REWARD STORE: 150 POINTS", page);
				Assert.Contains("AVAILABLE REWARDS: 2", page);
			});
		}

		// A package is redeemed in place through the Offers domain (Open) into the offers it holds; one of them is claimed on the redeem page.
		[Fact]
		public void PackageRedeemedAndItsOfferClaimedThroughTheOffersDomain()
		{
			WithDomainApp(screen =>
			{
				LogIn(screen);
				Tap(screen, "Reward store");
				Tap(screen, "150 | Breakfast Box");
				Tap(screen, "Purchase");
				Tap(screen, "Confirm");
				Assert.Contains("AVAILABLE REWARDS: 2", screen.Render());
				Tap(screen, "Open");
				var page = screen.Render();
				Assert.Contains("AVAILABLE REWARDS: 3", page);
				Assert.DoesNotContain("(Open)", page);
				var coffee = Regex.Match(page, @"Free Coffee\nExpires: [^\n]*\n\[(\d+)\] \(Redeem\)");
				Assert.True(coffee.Success, page);
				// The code's countdown keeps the screen busy while the redeem page is shown: it is not waited out.
				screen.IdleLimit = TimeSpan.FromSeconds(3);
				Do(screen, "tap " + coffee.Groups[1].Value);
				page = screen.Render();
				Assert.Matches(@"Free Coffee\nExpires: [^\n]*\n\d{8}\nAny size drip coffee\.", page);
				Assert.Contains("Redemption code", page);
				// Closed, so the code's countdown does not run on into the next test.
				Tap(screen, "image close.png");
			});
		}

		// A selection offer's details (its child offers, sold out ones too) come from the Offers domain; the choice is redeemed there.
		[Fact]
		public void SelectionOfferDetailsAndRedeemThroughTheOffersDomain()
		{
			WithDomainApp(screen =>
			{
				LogIn(screen);
				Tap(screen, "Reward store");
				Tap(screen, "200 | Snack Pack");
				Tap(screen, "Purchase");
				Tap(screen, "Confirm");
				Tap(screen, "Choose");
				var page = screen.Render();
				Assert.Contains("1 selections remaining", page);
				Assert.Contains("(Bagel | Sold out)", page);
				Tap(screen, "Muffin");
				Tap(screen, "1)");
				Assert.Contains("(Muffin | Quantity: 1)", screen.Render());
				Tap(screen, "Select");
				Assert.Contains("| You chose 1. 0 selections will remain. Continue?", screen.Render());
				Tap(screen, "Confirm");
				page = screen.Render();
				Assert.Contains("AVAILABLE REWARDS: 1", page);
				Assert.DoesNotContain("Snack Pack\n", page);
			});
		}

		// The reward stores come page by page (as many pages as TotalRows needs) with their offers, media and the member's balances;
		// the public stores carry no balances.
		[Fact]
		public void RewardStoresAreFetchedThroughTheOffersDomain()
		{
			WithDomainApp(screen =>
			{
				LogIn(screen);
				foreach (var publicOnly in new[] { false, true })
				{
					DomainResponse<GetRewardStoresResponse> stores = null;
					Exception failure = null;
					App.Container.Resolve<IOfferDomainService>().GetAllRewardStores(publicOnly, response => stores = response, exception => failure = exception);
					for (int i = 0; i < 20 && stores == null && failure == null; i++)
					{
						screen.Settle();
					}
					Assert.Null(failure);
					Assert.True(stores.IsSuccessful, stores.Errors?.Message);
					var store = Assert.Single(stores.Payload.RewardStores);
					Assert.Equal(1, stores.Payload.TotalRows);
					Assert.Equal(6, store.Offers.Count);
					var offer = store.Offers.Find(o => o.Name == "Free Coffee");
					Assert.Equal(100m, offer.StorePrice);
					Assert.Equal("http://127.0.0.1/media/item-coffee.png", Assert.Single(offer.Media).Uri.ToString());
					Assert.Equal(publicOnly ? 0 : 250m, stores.Payload.PointBalances.Sum(b => b.AvailableBalance));
				}
			});
		}

		// The OAuth token store Variant=Domains binds (ServiceBindings.json of Resources/Domains), in place of the app's default.
		static void UseOAuthTokens()
		{
			var builder = new ContainerBuilder();
			builder.RegisterType<SolleTixAuthService>().As<IAuthService>().SingleInstance();
#pragma warning disable CS0618
			builder.Update(App.Container);
#pragma warning restore CS0618
		}

		[Fact]
		public void OAuthSignOnGetsTokensFromTheUsersDomainAndRefreshesThem()
		{
			WithDomainApp(screen =>
			{
				UseOAuthTokens();
				// What OAuthLogin does when it is to be presented.
				App.Container.Resolve<IOAuthSignOn>().StartWebSignOn();
				screen.Settle();
				Type(screen, "email", "alice@example.com");
				Type(screen, "password", "Password1");
				Tap(screen, "Log in");
				var auth = App.Container.Resolve<IAuthService>();
				Assert.Equal("a1a1a1a1-0000-0000-0000-000000000001", auth.UserID);
				Assert.True(auth.CredentialIsSet);
				Assert.DoesNotContain("(web page", screen.Render());

				// A later start has only the stored refresh token: the access token comes from the Users domain's refresh.
				// Awaited as the app does, with the main thread running: a blocking wait on the main thread would run the refresh
				// there, and the domain request it blocks on would wait for that same thread.
				var refreshing = new OAuthService().GetAccessToken();
				for (int i = 0; i < 20 && !refreshing.IsCompleted; i++)
				{
					screen.Settle();
				}
				var token = refreshing.Result;
				Assert.False(string.IsNullOrEmpty(token));
				Assert.NotEqual(auth.AccessToken, token);
			});
		}

		[Fact]
		public void OAuthSignOnWithAWrongPasswordIsRefused()
		{
			WithDomainApp(screen =>
			{
				UseOAuthTokens();
				App.Container.Resolve<IOAuthSignOn>().StartWebSignOn();
				screen.Settle();
				Type(screen, "email", "alice@example.com");
				Type(screen, "password", "Password2");
				Tap(screen, "Log in");

				Assert.Contains("| The email or password is incorrect.", screen.Render());
				Tap(screen, "OK");
				Assert.Contains("(web page", screen.Render());
				Assert.False(App.Container.Resolve<IAuthService>().CredentialIsSet);
			});
		}
	}
}
