using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Models;
using ElteVan.Start;
using ElteVan.Template.Feature.Events;
using PhonePlatform;
using Xunit;

namespace ElteVan.Tests.Jobs
{
	// The member app's content jobs, typed on the console screen against a fresh stand-in server.
	public class ContentTests
	{
		ConsoleScreen _screen;
		string _page;

		/// <summary>
		/// The finally block clears the beacons and stops the server even when an assertion inside
		/// jobs throws. StartServer may return null, and then there is nothing to stop.
		/// </summary>
		void Run(Action jobs)
		{
			EarlierApps.Forget();
			var server = Program.StartServer();
			try
			{
				// A fresh phone each time: no session left from another test.
				_screen = new ConsoleScreen(Program.Start(Directory.CreateTempSubdirectory().FullName), TextWriter.Null);
				_screen.Settle();
				_page = _screen.Render();
				jobs();
			}
			finally
			{
				// The phone's beacons stay in range for the apps started after this one.
				Phone.ClearBeacons();
				if (server != null)
				{
					// Task.Run starts StopAsync on a pool thread, where the MainThread context
					// that Program.Start installed on this thread is not current. Its
					// continuations therefore never wait on a queue that nothing drains while this
					// thread blocks.
					System.Threading.Tasks.Task.Run(() => server.StopAsync()).GetAwaiter().GetResult();
				}
			}
		}

		/// <summary>
		/// Settle runs the app until it is idle before Render, so _page shows the result of the
		/// command. Every later Tap and Assert reads that snapshot.
		/// </summary>
		void Do(string command)
		{
			_screen.Execute(command);
			_screen.Settle();
			_page = _screen.Render();
		}

		/// <summary>Taps the numbered element whose line holds the text.</summary>
		void Tap(string text, int nth = 0)
		{
			// Only lines with a bracketed number can be tapped, and nth picks among the matching
			// lines in screen order. For example, Tap("(BadgedStateButton)", 1) takes the second
			// match. When fewer lines match, ElementAtOrDefault gives null and the assertion fails
			// with the whole page in its message.
			var line = _page.Split('\n').Where(l => l.Contains(text) && Regex.IsMatch(l, @"\[\d+\]")).ElementAtOrDefault(nth);
			Assert.True(line != null, "no " + text + " on\n" + _page);
			// The first [n] on the chosen line is the element number given to the tap command.
			Do("tap " + Regex.Match(line, @"\[(\d+)\]").Groups[1].Value);
		}

		/// <summary>
		/// By default the location rewards question is answered No;
		/// BeaconInRangeChecksInAndShowsTheOffer passes "] Yes" instead.
		/// </summary>
		void LogIn(string locationRewards = "] No")
		{
			Tap("(Log in to see your points)");
			TypeLogin();
			Answer(locationRewards);
		}

		void TypeLogin()
		{
			Do("type 1 alice@example.com");
			Do("type 2 Password1");
			Tap("(Log in)");
		}

		/// <summary>The location rewards question and the points just earned come in either order.</summary>
		void Answer(string locationRewards)
		{
			// Each round taps either the line ending with the wanted answer or the points dialog's
			// (Close), so Close and then No take two rounds. It stops once "] View" is shown or
			// neither is left. The trimmed whole line is passed to Tap so that the line's own
			// number is the one tapped.
			for (int i = 0; i < 4; i++)
			{
				var choice = _page.Split('\n').FirstOrDefault(l => l.TrimEnd().EndsWith(locationRewards));
				if (_page.Contains("] View") || (choice == null && !_page.Contains("(Close)")))
				{
					return;
				}
				Tap(choice != null ? choice.Trim() : "(Close)");
			}
		}

		/// <summary>The unread dot is printed under its message's row.</summary>
		bool Unread(string title)
		{
			var lines = _page.Split('\n').Select(l => l.Trim()).ToList();
			// The row right after the first line holding the title must be exactly "(dot)".
			return lines[lines.FindIndex(l => l.Contains(title)) + 1] == "(dot)";
		}

		[Fact]
		public void InboxMessageIsReadAndDeleted()
		{
			Run(() =>
			{
				LogIn();
				Tap("(Inbox)");
				Assert.True(Unread("Double points weekend") && !Unread("Welcome to Corner Coffee"), _page);
				Tap("Double points weekend");
				Assert.Contains("Every receipt scanned this weekend earns double points", _page);
				// Opening the message sets its DateRead on the server, not only on the screen.
				Assert.NotNull(ElteVanServer.Server.State.MemberByEmail("alice@example.com").Messages.Single(m => m.ID == "m-alice-2").DateRead);
				Tap("(image back.png)");
				Assert.False(Unread("Double points weekend"), _page);

				Tap("Double points weekend");
				Tap("(image trash.png)");
				Tap("] Delete");
				Assert.Contains("Your reward is waiting", _page);
				Assert.DoesNotContain("Double points weekend", _page);
				Assert.DoesNotContain(ElteVanServer.Server.State.MemberByEmail("alice@example.com").Messages, m => m.ID == "m-alice-2");
			});
		}

		[Fact]
		public void EventCalendarDayListsItsEventsAndOpensOne()
		{
			Run(() =>
			{
				LogIn();
				Tap("(Event calendar)");
				// The header uses local time, while tomorrow is taken in UTC. When the two fall in
				// different months, the second badged button is tapped to reach tomorrow's month
				// before its day is tapped.
				Assert.Contains(Calendar.MonthNames[DateTime.Now.Month - 1].ToUpper() + " " + DateTime.Now.Year, _page);
				// The latte art class starts tomorrow at 18:00 (UTC).
				var tomorrow = DateTime.UtcNow.Date.AddDays(1);
				if (tomorrow.Month != DateTime.Now.Month)
				{
					Tap("(BadgedStateButton)", 1);
				}
				Tap("(" + tomorrow.Day + ")");
				// "* " matches the first event row listed under the chosen day.
				Tap("* ");
				Assert.Contains("== Latte art class ==", _page);
				Assert.Contains("A one hour class with our baristas.", _page);

				// An event with no description still shows its read-more row.
				var plain = new EventCell { BindingContext = new Event { Name = "Tasting" } };
				var described = new EventCell { BindingContext = new Event { Name = "Tasting", Description = "Beans" } };
				// Both cells must be the same height, so an empty description keeps its row.
				Assert.Equal(described.Height, plain.Height);

				// The events tile's list reaches bindings through INotifyPropertyChanged.
				var tile = new EventsHomeCellModel();
				var changed = new List<string>();
				((INotifyPropertyChanged)tile).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
				tile.Models = new List<HomeCellModel>();
				// Setting Models must raise PropertyChanged with the name "Models".
				Assert.Contains("Models", changed);
			});
		}

		[Fact]
		public void LocationsListNearestFirstAndDetailShowsHours()
		{
			Run(() =>
			{
				LogIn();
				Tap("(image hamburger.png)");
				Tap("* Locations");
				var wall = _page.IndexOf("CORNER COFFEE WALL STREET | 0.0 KM AWAY");
				var cityHall = _page.IndexOf("CORNER COFFEE CITY HALL | 0.7 KM AWAY");
				var museum = _page.IndexOf("CORNER COFFEE MUSEUM MILE");
				// IndexOf gives -1 for missing text. With wall >= 0 and each later index greater
				// than the one before it, all three must be present and in this order.
				Assert.True(wall >= 0 && wall < cityHall && cityHall < museum, _page);
				Assert.Contains("* UPTOWN | CORNER COFFEE MUSEUM MILE", _page);

				// The group strip: all, Downtown, Uptown.
				Tap("(BadgedStateButton)", 1);
				Assert.Contains("UPTOWN | CORNER COFFEE MUSEUM MILE", _page);
				Assert.DoesNotContain("CITY HALL", _page);
				// The Uptown filter hid City Hall, so the list goes back to all groups first.
				Tap("(image locationGroupAll.png)");

				Tap("CORNER COFFEE CITY HALL");
				Assert.Contains("(map pin Corner Coffee City Hall at 40.7127,-74.0079)", _page);
				Assert.Contains("250 BROADWAY NEW YORK, NY 10007 (US)", _page);
				Assert.Contains("6:30 AM – 11:00 AM", _page);
				Tap("(Directions)");
				// "[phone] opens" lines are the Phone.Notices the screen prints.
				Assert.Contains("[phone] opens geo:0,0?q=40.7127,-74.0079(Corner Coffee City Hall)", _page);
				Tap("(212-555-0102)");
				// The number only offers a confirmation, and "] Call" confirms it before the tel
				// link opens.
				Tap("] Call");
				Assert.Contains("[phone] opens tel://2125550102/", _page);
				Tap("(cityhall@example.com)");
				Assert.Contains("[phone] opens mailto:cityhall@example.com", _page);
			});
		}

		[Fact]
		public void LeaderboardMarksTheMember()
		{
			Run(() =>
			{
				LogIn();
				Tap("(Leaderboard)");
				Assert.Contains("| Alice Archer (You) |", _page);
				// 1200 points must print above 120, so the list is sorted by points, highest
				// first.
				Assert.True(_page.IndexOf("1200 | Carol C.") < _page.IndexOf("120 | Bob B."), _page);
			});
		}

		[Fact]
		public void WaysToEarnAndTermsPagesLoadFromTheServer()
		{
			Run(() =>
			{
				// A guest reads the terms too.
				Tap("(About the program)");
				Assert.Contains("== Terms and conditions ==", _page);
				Assert.Contains("Points have no cash value", _page);
				Tap("(image close.png)");

				LogIn();
				Tap("(Ways to earn)");
				Assert.Contains("== Ways to earn ==", _page);
				Assert.Contains("Join the program: 50 points.", _page);
			});
		}

		[Fact]
		public void PushOpensTheMappedPage()
		{
			Run(() =>
			{
				LogIn();
				// The push goes to the app's listener, and Identifier selects which message the
				// View button opens.
				Do("push {\"customData\":{\"message\":\"Hi\",\"pushType\":\"Navigation\",\"navPage\":\"Message\",\"Identifier\":\"m-alice-3\"}}");
				Assert.Contains("Hi", _page);
				Tap("] View");
				Assert.Contains("Your Free Cookie is in My Rewards.", _page);

				Do("push {\"customData\":{\"message\":\"Visit us\",\"pushType\":\"Navigation\",\"navPage\":\"Location\",\"Identifier\":\"55555555-0000-0000-0000-000000000002\"}}");
				Tap("] View");
				Assert.Contains("250 BROADWAY NEW YORK, NY 10007 (US)", _page);

				// A reward push without a reward opens the store, with one the reward's redemption code.
				Do("push {\"customData\":{\"message\":\"Treat yourself\",\"pushType\":\"Navigation\",\"navPage\":\"Reward\"}}");
				Tap("] View");
				Assert.Contains("REWARD STORE: 250 POINTS", _page);
				Assert.Contains("(50 | Free Cookie)", _page);
				Do("push {\"customData\":{\"message\":\"Your cookie\",\"pushType\":\"Navigation\",\"navPage\":\"Reward\",\"Identifier\":\"r-alice-2\"}}");
				Tap("] View");
				Assert.Contains("Redemption code", _page);
				// The code shown must match the one stored on the server for that reward.
				Assert.Contains(ElteVanServer.Server.State.MemberByEmail("alice@example.com").Rewards.Single(r => r.ID == "r-alice-2").Code, _page);
			});
		}
		[Fact]
		public void PushWhileSignedOutAsksToSignInAndReplaysAfterLogin()
		{
			Run(() =>
			{
				// A push while signed out shows the login page first, and the same push is shown
				// again once login completes.
				Do("push {\"customData\":{\"message\":\"Your reward is waiting\",\"pushType\":\"Navigation\",\"navPage\":\"Message\",\"Identifier\":\"m-alice-3\"}}");
				Assert.Contains("== Log in to Corner Coffee Rewards ==", _page);
				TypeLogin();
				Answer("] No");
				Assert.Contains("| Your reward is waiting", _page);
				Tap("] View");
				Assert.Contains("Your Free Cookie is in My Rewards.", _page);
			});
		}

		[Fact]
		public void BeaconInRangeChecksInAndShowsTheOffer()
		{
			Run(() =>
			{
				LogIn("] Yes");
				var alice = ElteVanServer.Server.State.MemberByEmail("alice@example.com");
				var points = alice.Points;
				Do("beacon B9407F30-F5F8-466E-AFF9-25556B57FE6D 100 1");
				Assert.Contains("Welcome to Wall Street! 10 points for stopping by.", _page);
				// Ranging beacon 100/1 credits the member's server balance with exactly the 10
				// points the offer names.
				Assert.Equal(points + 10, alice.Points);
			});
		}
	}
}
