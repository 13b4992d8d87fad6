using System;
using System.IO;
using System.Text.RegularExpressions;
using ElteVan.Start;
using PhonePlatform;
using Xamarin.Forms;
using Xunit;

namespace ElteVan.Tests.Jobs
{
	// The member app's points jobs, started by its head on the stand-in phone against a fresh stand-in server, driven on the console screen.
	public class PointsTests
	{
		// The screen after each command of the last run.
		static readonly System.Collections.Generic.List<string> Pages = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Pages is static and shared by every test in this class; each call to Run refills it, so
		/// a test must read it right after its own Run.
		/// </summary>
		static string Run(bool signIn, params string[] commands)
		{
			EarlierApps.Forget();
			var server = Program.StartServer();
			// A new directory for each run, so no stored sign-in or properties carry over; it is
			// deleted in the finally block, even when an assertion fails.
			var phone = Path.Combine(Path.GetTempPath(), "points-" + Guid.NewGuid().ToString("N"));
			try
			{
				var app = Program.Start(phone);
				var screen = new ConsoleScreen(app, TextWriter.Null);
				screen.Settle();
				if (signIn)
				{
					Do(screen, "tap #Log in to see your points");
					Do(screen, "type 1 alice@example.com");
					Do(screen, "type 2 Password1");
					Do(screen, "tap #Log in");
				}
				// Cleared after the sign-in steps so those steps are not recorded and Pages[i]
				// lines up with commands[i]; in ScanningACodeConfirmsItsPointsAndRaisesTheBalance,
				// Pages[2] is the screen after "scan RCPT-1003".
				Pages.Clear();
				foreach (var command in commands)
				{
					Do(screen, command);
					Pages.Add(screen.Render());
				}
				// The balance counts up to its new value on a timer.
				for (int i = 0; i < 3; i++)
				{
					// Three rounds of 300 ms plus an empty command give the counting balance about
					// a second to reach its final value before the last render.
					System.Threading.Thread.Sleep(300);
					Do(screen, "");
				}
				return screen.Render();
			}
			finally
			{
				Directory.Delete(phone, true);
				EarlierApps.Forget();
				if (server != null)
				{
					// Stopped and awaited on a pool thread rather than this one, as in the other
					// job tests, because this thread acts as the phone's main thread.
					System.Threading.Tasks.Task.Run(() => server.StopAsync()).GetAwaiter().GetResult();
				}
			}
		}

		// "tap #Text" taps the element whose text starts with Text. The location rewards question, asked once after log in when the app gets to it, is answered No.
		static void Do(ConsoleScreen screen, string command)
		{
			var shown = screen.Render();
			// The search starts at the prompt's title so that the matched "No" is the prompt's own
			// choice. When there is no prompt, IndexOf gives -1, Math.Max turns it into 0 and the
			// whole page is searched, so the Contains check below is also needed.
			var location = Regex.Match(shown.Substring(Math.Max(0, shown.IndexOf("| Location rewards", StringComparison.Ordinal))), @"\| \[(\d+)\] No");
			if (shown.Contains("| Location rewards") && location.Success)
			{
				screen.Execute("tap " + location.Groups[1].Value);
				screen.Settle();
			}
			if (command.StartsWith("tap #", StringComparison.Ordinal))
			{
				// This is a prefix match and the first hit on the page wins: "tap #250" finds "[1]
				// (250)" and turns into "tap 1".
				var match = Regex.Match(screen.Render(), @"\[(\d+)\] \(?" + Regex.Escape(command.Substring(5)));
				Assert.True(match.Success, command + " in:\n" + screen.Render());
				command = "tap " + match.Groups[1].Value;
			}
			if (command.StartsWith("link ", StringComparison.Ordinal))
			{
				var url = command.Substring(5);
				// The deep link runs through the main thread's queue; the empty command that
				// follows still calls Settle, which lets the queued work run.
				Device.BeginInvokeOnMainThread(() => ElteVan.GUI.Helpers.UrlHelper.HandleDeepLink(url));
				command = "";
			}
			else if (command.StartsWith("camera ", StringComparison.Ordinal))
			{
				// "camera FORMAT CODE": the camera reads a code of that format.
				var parts = command.Split(' ');
				var scanner = Find<ZXing.Net.Mobile.Forms.ZXingScannerView>(screen.TopPage());
				// For example, "camera EAN_13 RCPT-1001" raises a result with text RCPT-1001 and
				// format EAN_13 on the first scanner view found under the top page.
				scanner.RaiseScanResult(new ZXing.Result(parts[2], null, null, (ZXing.BarcodeFormat)Enum.Parse(typeof(ZXing.BarcodeFormat), parts[1])));
				command = "";
			}
			screen.Execute(command);
			screen.Settle();
		}

		/// <summary>
		/// Searches depth-first through logical children, checking the element itself first, and
		/// returns the first match or null.
		/// </summary>
		static T Find<T>(Element element) where T : Element
		{
			if (element is T found)
			{
				return found;
			}
			foreach (var child in ((IElementController)element).LogicalChildren)
			{
				var inChild = Find<T>(child);
				if (inChild != null)
				{
					return inChild;
				}
			}
			return null;
		}

		[Fact]
		public void BalanceShowsAndJustEarnedRewardIsConfirmedAfterLogIn()
		{
			var page = Run(true);

			Assert.Contains("[1] (250)", page);
			Assert.Contains("Birthday bonus", page);
			Assert.Contains("Congratulations!", page);
		}

		[Fact]
		public void PointsTileListsActivityNewestFirst()
		{
			var page = Run(true, "tap #Close", "tap #250");

			Assert.Contains("Recent activity", page);
			Assert.Matches(@"\* Birthday bonus \| .* \| \+50\s+.*\* Keyword SPRING \| .* \| \+200\s+.*\* Free Coffee \| ", page);
		}

		[Fact]
		public void AGuestIsAskedToSignInInPlaceOfTheActivity()
		{
			// A raw "tap 1" taps element 1 without a text lookup.
			var page = Run(false, "tap 1", "tap #Log in to see your points");

			Assert.DoesNotContain("Recent activity", page);
			Assert.Contains("== Log in to Corner Coffee Rewards ==", page);
		}

		[Fact]
		public void ScanningACodeConfirmsItsPointsAndRaisesTheBalance()
		{
			var page = Run(true, "tap #Close", "tap #Scan a code", "scan RCPT-1003", "tap #OK", "tap #Close");

			Assert.Contains("Receipt scan", Pages[2]);
			Assert.Contains("| Thanks for scanning!", Pages[2]);
			// The scan raises the balance from the starting 250 to 400.
			Assert.Contains("[1] (400)", page);
		}

		[Fact]
		public void ScanningAUsedCodeIsRefusedAsTheServerSays()
		{
			var page = Run(true, "tap #Close", "tap #Scan a code", "scan RCPT-1002", "tap #OK", "tap #Close", "tap #Scan a code", "scan RCPT-1002");

			Assert.Contains("| You have already used this code.", page);
			// The first scan of RCPT-1002 takes the balance from 250 to 350; the refused repeat
			// leaves it at 350.
			Assert.Contains("[1] (350)", page);
		}

		[Fact]
		public void KeywordConfirmsItsPoints()
		{
			var page = Run(true, "tap #Close", "tap #Enter a keyword", "type 13 COFFEE", "tap #OK", "tap #Close");

			Assert.Contains("Keyword COFFEE", Pages[2]);
			Assert.Contains("[1] (275)", page);
		}

		[Fact]
		public void AnEmptyKeywordIsRefused()
		{
			// The keyword is typed as empty text.
			var page = Run(true, "tap #Close", "tap #Enter a keyword", "type 13 ");

			Assert.Contains("| Keyword not accepted", page);
			Assert.Contains("[1] (250)", page);
		}

		[Fact]
		public void ConfirmationButtonOpensThePageItsDeepLinkNames()
		{
			var page = Run(true, "tap #Close", "tap #Enter a keyword", "type 13 WINTER", "tap #OK", "tap #See your points");

			Assert.Contains("Rewards", page);
			Assert.Contains("(image rewardhistory.png)", page);
		}
	
		[Fact]
		public void ACodeOfAFormatTheAppDoesNotAllowIsIgnored()
		{
			var page = Run(true, "tap #Close", "tap #Scan a code", "camera EAN_13 RCPT-1001");

			Assert.Contains("Point the camera at the code to earn points.", page);
			Assert.DoesNotContain("Receipt scan", page);
			Assert.Contains("[1] (250)", page);
		}

		[Fact]
		public void ADeepLinkOpensThePageItNamesWithItsIdentifier()
		{
			var page = Run(true, "tap #Close", "link eltevan://open?viewpage=LocationPage&identifier=55555555-0000-0000-0000-000000000001");

			Assert.True(page.Contains("212-555-0101"), page);
		}

		// A deep link to a page already open goes back to the first page, then opens the page afresh with its identifier.
		[Fact]
		public void ADeepLinkToAnOpenPageGoesBackToTheFirstPageAndOpensItAfresh()
		{
			var page = Run(true, "tap #Close", "tap #image hamburger.png", "tap #* Locations", "tap #* DOWNTOWN | CORNER COFFEE CITY HALL", "link eltevan://open?viewpage=LocationPage&identifier=55555555-0000-0000-0000-000000000001", "tap #image back.png");

			// Pages[4] is the screen right after the link command, before the back tap.
			Assert.Contains("(212-555-0101)", Pages[4]);
			Assert.DoesNotContain("Location details", page);
			Assert.DoesNotContain("CORNER COFFEE CITY HALL", page);
			Assert.Contains("(Scan a code | Earn points for your visit)", page);
		}

		[Fact]
		public void FeedShowsTheSdkMessagesAndATapOpensItsLink()
		{
			var page = Run(false, "tap #Activity feed", "tap #Winter menu");

			// Pages[0] is the feed as a guest sees it.
			Assert.Contains("(Scan and earn | RECEIPTS COUNT DOUBLE | 50 | Scan a receipt", Pages[0]);
			Assert.Contains("(Watch and win | 30 SECONDS, 20 POINTS | 20 |", Pages[0]);
			Assert.Contains("[phone] opens https://www.example.com/winter", Pages[1]);
		}

		[Fact]
		public void AFeedDeepLinkOpensThePageItNames()
		{
			var page = Run(true, "tap #Close", "tap #Activity feed", "tap #Scan and earn");

			Assert.Contains("Locations", page);
			Assert.Contains("CORNER COFFEE WALL STREET | 0.0 KM AWAY", page);
		}
	}
}
