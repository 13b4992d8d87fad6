/*
 * Exercises the SolleTix SDK from the command line, using the first two arguments as email and
 * password or falling back to defaults. Handlers attached up front print each state change,
 * identity failure and fetched result. The inbox handler also keeps the latest messages in a local
 * array, which the main sequence reads to choose a message to mark read.
 */
using System;
using System.Linq;
using Android.Runtime;
using SolleTix.SDK;
using SolleTix.SDK.Inbox;

namespace SolleTixExample
{
	/// <summary>
	/// Starts a session, logs in by email (first with a wrong password), reads the inbox and marks a
	/// message read, fetches contents and the user profile, then logs out, printing what comes back.
	/// Usage: SolleTixExample [email] [password]
	/// </summary>
	class Program
	{
		static void Main (string[] args)
		{
			string email = args.Length > 0 ? args [0] : "anna@example.com";
			string password = args.Length > 1 ? args [1] : "anna-pass-1";
			JavaVm.Register (typeof (SolleTixJava.SolleTix).Assembly);

			SolleTixSDK.UpdatedSessionStateHandler += (sender, e) => Console.WriteLine ("Session: " + e.SessionState);
			SolleTixSDK.UpdatedUserStateHandler += (sender, e) => Console.WriteLine ("User: registered {0}, logged in {1}, {2} points", e.SolleTixUser.Registered, e.SolleTixUser.LoggedIn, e.SolleTixUser.PointBalance);
			SolleTixSDK.IdentityManager.OnFailedHandler += (sender, e) => Console.WriteLine ("Identity failure: " + e.Exception.Message);
			SolleTixSDK.UpdatedAuthStateHandler += (sender, e) => Console.WriteLine ("Auth state: " + e.authState);
			// Starts empty so the lookup below yields null, and nothing is marked, if no inbox
			// result has been delivered yet.
			InboxMessage[] inbox = new InboxMessage [0];
			SolleTixSDK.FetchedInboxMessagesHandler += (sender, e) => {
				inbox = e.InboxMessages.ToArray ();
				foreach (var m in inbox)
					Console.WriteLine ("Inbox {0} [{1}] {2}", m.MessageID, m.State, m.Subject);
			};
			SolleTixSDK.UpdatedInboxMessageStateHandler += (sender, e) => e.InboxMessages.ForEach (m => Console.WriteLine ("Inbox {0} is now {1}", m.MessageID, m.State));
			SolleTixSDK.FetchedContentsHandler += (sender, e) => e.Contents.ForEach (c => Console.WriteLine ("Content {0}: {1} ({2}, weight {3})", c.ContentID, c.Name, c.Type, c.Weight));
			SolleTixSDK.UpdatedUserHandler += (sender, e) => Console.WriteLine ("Profile: {0} {1} <{2}>, {3}, {4} points, {5}", e.smpUser.FirstName, e.smpUser.LastName, e.smpUser.Email, e.smpUser.City, e.smpUser.AvailablePoints, e.smpUser.AccountStatus);

			SolleTixSDK.SetServer ("https://127.0.0.1/solletix");
			SolleTixSDK.StartSession ("eltevan-example");
			// Appending "-wrong" makes this password differ from the given one, and the same bad
			// pair goes through the identity manager before the real login.
			Console.WriteLine ("Log in with a wrong password: " + SolleTixSDK.LogInUserWithEmail (email, password + "-wrong"));
			SolleTixSDK.IdentityManager.AuthenticateUserEmail (email, password + "-wrong");
			Console.WriteLine ("Log in: " + SolleTixSDK.LogInUserWithEmail (email, password));
			SolleTixSDK.InboxManager.FetchInboxMessages ();
			// Reads the array filled by the fetched-inbox handler, so a message is found only if
			// that handler has already run for the fetch above.
			var unread = inbox.FirstOrDefault (m => m.State == InboxMessageStateType.New);
			if (unread != null) {
				SolleTixSDK.InboxManager.UpdateInboxMessageState (unread.MessageID, InboxMessageStateType.Read);
				// Fetching again lets the handler print the messages and replace the array with
				// their new states.
				SolleTixSDK.InboxManager.FetchInboxMessages ();
			}
			SolleTixSDK.ContentsManager.FetchContents ();
			SolleTixSDK.UserManager.FetchUser ();
			SolleTixSDK.LogOutUser ();
		}
	}
}
