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
		// A fresh phone: the rating prompt counts used rewards in the phone's stored properties.
		readonly string _data = Path.Combine(Path.GetTempPath(), "eltevan-rewards-" + Guid.NewGuid().ToString("N"));
		string _page;

		public RewardsTests()
		{
			EarlierApps.Forget();
			_server = Program.StartServer();
			_screen = new ConsoleScreen(Program.Start(_data), TextWriter.Null);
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
			EarlierApps.Forget();
			if (Directory.Exists(_data))
			{
				Directory.Delete(_data, true);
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

		/// <summary>Types into the entry shown on the line with the given text.</summary>
		string Type(string field, string text)
		{
			var line = _page.Split('\n').LastOrDefault(l => l.Contains(field));
			Assert.True(line != null, "no \"" + field + "\" on\n" + _page);
			return Do("type " + Regex.Match(line, @"\[(\d+)\]").Groups[1].Value + " " + text);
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

		void LogInAndOpenStore(string email, string scan = null)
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
			if (scan != null)
			{
				Tap("Scan a code | Earn points for your visit");
				Do("scan " + scan);
				Tap("OK");
				Tap("Close");
			}
			Tap("Reward store | Spend your points");
		}

		void Buy(string reward, string button = "Get for later")
		{
			Tap(reward);
			Tap(button);
			Tap("Confirm");
		}

		/// <summary>Redeems a bought selection reward (its button shows the uses left above one) with one of the given item.</summary>
		void Choose(string button, string item)
		{
			Tap(button);
			Tap(item + " | Please choose at least one item.");
			Tap("1");
			Tap("Select");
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
		public void ShippedRewardAsksForTheAddressAndShipsThere()
		{
			LogInAndOpenStore("alice@example.com", "RCPT-1003");
			Tap("300 | Canvas Tote Bag");
			Tap("Purchase");
			Tap("Next");
			Assert.Contains("- Street address is required", _page);
			Assert.Contains("- City is required", _page);

			Tap("OK");
			Type("[_STREET ADDRESS (REQUIRED)_]", "1 Main St");
			Type("[_CITY (REQUIRED)_]", "New York");
			Type("[_STATE (REQUIRED)_]", "NY");
			Tap("Next");
			Tap("Confirm");

			Assert.Contains("REWARD STORE: 100 POINTS", _page);
			var reward = ElteVanServer.Server.State.MemberByEmail("alice@example.com").Rewards.Single(r => r.ItemID == "item-tote");
			Assert.Equal("1 Main St", (string)reward.ShippingAddress["Line1"]);
			Assert.Equal("Alice Archer", (string)reward.ShippingAddress["Name"]);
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

			Tap("Close");
			Assert.Contains("AVAILABLE REWARDS: 1", _page);
		}

		[Fact]
		public void SelectionRewardRedeemsTheChosenItems()
		{
			LogInAndOpenStore("alice@example.com");
			Buy("200 | Snack Pack", "Purchase");
			Tap("Choose");
			Assert.Contains("1 selections remaining", _page);
			Assert.Contains("(Bagel | Sold out)", _page);

			Tap("Muffin | Please choose at least one item.");
			Tap("1");
			Assert.Contains("(Muffin | Quantity: 1)", _page);
			Tap("Select");
			Tap("Confirm");

			Assert.Contains("AVAILABLE REWARDS: 1", _page);
			var reward = ElteVanServer.Server.State.MemberByEmail("alice@example.com").Rewards.Single(r => r.ItemID == "item-snacks");
			Assert.Equal(0, reward.RemainingUses);
			Assert.Contains("child-muffin", reward.Selected.ToJsonString());
		}

		[Fact]
		public void SecondUsedRewardAsksForARating()
		{
			LogInAndOpenStore("alice@example.com", "RCPT-1003");
			Buy("200 | Snack Pack", "Purchase");
			Buy("200 | Snack Pack", "Purchase");
			Choose("2 | Choose", "Muffin");
			Assert.DoesNotContain("Are you enjoying", _page);

			Choose("Choose", "Scone");
			Assert.Contains("Are you enjoying the app?", _page);
			Tap("Yes");
			Tap("Yes");
			Assert.Contains("[phone] opens market://details", _page);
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
