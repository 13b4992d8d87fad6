using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ElteVan.Start;
using PhonePlatform;
using Xunit;

namespace ElteVan.Tests.Jobs
{
	// The member app's reward jobs, typed on the console screen against a fresh stand-in server.
	// The app keeps its strings and container in statics that the domain tests replace: these run with the start's tests.
	[Collection("Test collection for ElteVan.Tests.Start.StartTests")]
	public class RewardsTests : IDisposable
	{
		readonly Microsoft.AspNetCore.Builder.WebApplication _server;
		readonly ConsoleScreen _screen;
		string _page;

		public RewardsTests()
		{
			_server = Program.StartServer();
			_screen = new ConsoleScreen(Program.Start(null), TextWriter.Null);
			Do("");
		}

		public void Dispose()
		{
			// The app keeps its member in statics: it signs out, as the menu's sign-out does, before the next test starts its own.
			ElteVan.GUI.Helpers.LoginHelper.Logout(false);
			_screen.Settle();
			if (_server != null)
			{
				System.Threading.Tasks.Task.Run(() => _server.StopAsync()).GetAwaiter().GetResult();
			}
		}

		string Do(string command)
		{
			_screen.Execute(command);
			_screen.Settle();
			_page = _screen.Render();
			// The app's statics may still hold the member of an earlier test, whom the fresh server does not know.
			return _page.Contains("| Signed out") ? Tap("OK") : _page;
		}

		void TapIfShown(string text)
		{
			if (Regex.IsMatch(_page, @"\[\d+\] \(?" + Regex.Escape(text) + @"\)?\n"))
			{
				Tap(text);
			}
		}

		/// <summary>Taps the last element (or alert choice) shown as the given text.</summary>
		string Tap(string text)
		{
			var number = _page.Split('\n').Select(line => Regex.Match(line, @"\[(\d+)\] \(?(.*?)\)?$")).LastOrDefault(m => m.Success && m.Groups[2].Value == text);
			Assert.True(number != null, "no \"" + text + "\" on\n" + _page);
			return Do("tap " + number.Groups[1].Value);
		}

		/// <summary>Lets the app run until the page shows the text (work that waits on a timer ends later than idle).</summary>
		string WaitFor(string text)
		{
			for (int i = 0; i < 20 && !_page.Contains(text); i++)
			{
				System.Threading.Thread.Sleep(250);
				Do("");
			}
			return _page;
		}

		void LogInAndOpenStore(string email)
		{
			if (!_page.Contains("== Log in to "))
			{
				Tap("Log in to see your points");
			}
			Do("type 1 " + email);
			Do("type 2 Password1");
			Tap("Log in");
			TapIfShown("No");
			TapIfShown("Close");
			Tap("Reward store | Spend your points");
		}

		void Buy(string reward)
		{
			Tap(reward);
			Tap("Get for later");
			Tap("Confirm");
		}

		[Fact]
		public void StoreListsRewardsWithPricesAndBalance()
		{
			LogInAndOpenStore("alice@example.com");

			Assert.Contains("AVAILABLE REWARDS: 1", _page);
			Assert.Contains("REWARD STORE: 250 POINTS", _page);
			Assert.Contains("(100 | Free Coffee)", _page);
			Assert.Contains("(1000 | Steel Water Bottle)", _page);
		}

		[Fact]
		public void PurchaseSpendsPointsAndAddsTheReward()
		{
			LogInAndOpenStore("alice@example.com");
			Buy("100 | Free Coffee");

			Assert.Contains("AVAILABLE REWARDS: 2", _page);
			Assert.Contains("REWARD STORE: 150 POINTS", _page);
		}

		[Fact]
		public void TooFewPointsLeaveThePurchaseButtonsDead()
		{
			LogInAndOpenStore("alice@example.com");
			Tap("1000 | Steel Water Bottle");
			Assert.Contains("-750 points", _page);

			Tap("Purchase");

			Assert.DoesNotContain("Confirm your purchase", _page);
		}

		[Fact]
		public void RedeemShowsCodeAndExpiryAndUsesTheReward()
		{
			LogInAndOpenStore("alice@example.com");
			Buy("100 | Free Coffee");
			Tap("Redeem");

			Assert.Matches(@"\n\d{8}\n", _page);
			Assert.Contains("Expires: ", _page);

			Tap("image close.png");
			Assert.Contains("AVAILABLE REWARDS: 1", _page);
		}

		[Fact]
		public void RewardHistoryListsPastRewards()
		{
			LogInAndOpenStore("alice@example.com");
			Tap("image rewardhistory.png");

			Assert.Contains("1 | Free Coffee | Redeemed: 07/03/2025", _page);
			Assert.DoesNotContain("Free Cookie", _page.Substring(_page.IndexOf("Free Coffee | Redeemed")));
		}
	}
}
