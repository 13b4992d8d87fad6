/*
 * Tests the SolleTixSDK static API end to end. Before each test the constructor registers the
 * assembly holding SolleTixJava.SolleTix with JavaVm. Each test starts a session, subscribes
 * lambdas to the SDK's static events that copy event data into local lists or variables, and then
 * calls SDK methods. It checks those locals right after each call returns, so the assertions rely
 * on handlers having run by then. The subscriptions are added with += on static events and nothing
 * in this class removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using SolleTix.SDK;
using SolleTix.SDK.Campaigns;
using SolleTix.SDK.Contents;
using SolleTix.SDK.Identity;
using SolleTix.SDK.Inbox;
using Xunit;

namespace ElteVan.Tests.SolleTix
{
	// 002's public API (SolleTixSDK) through the 003 binding, on the SolleTix SDK stand-in and its solletix-data.json.
	public class SolleTixSdkTests
	{
		/// <summary>
		/// The account the sign-in tests use: this pair logs in, and the account then shows a point
		/// balance of 1250.
		/// </summary>
		const string Email = "anna@example.com", Password = "anna-pass-1";

		/// <summary>
		/// xUnit builds a new instance for every test, so this registration runs again before each
		/// one.
		/// </summary>
		public SolleTixSdkTests()
		{
			JavaVm.Register(typeof(SolleTixJava.SolleTix).Assembly);
		}

		/// <summary>
		/// Subscribes before starting so no state raised during the start is missed. The caller
		/// keeps the live list, which goes on growing as later states arrive.
		/// </summary>
		static List<SessionState> StartSession()
		{
			var states = new List<SessionState>();
			SolleTixSDK.UpdatedSessionStateHandler += (sender, e) => states.Add(e.SessionState);
			SolleTixSDK.StartSession("eltevan-tests");
			return states;
		}

		/// <summary>
		/// Subscribes before the failing call is made and records only each exception's message,
		/// which the tests compare as text.
		/// </summary>
		static List<string> Failures(SMPManagerBase manager)
		{
			var failures = new List<string>();
			manager.OnFailedHandler += (sender, e) => failures.Add(e.Exception.Message);
			return failures;
		}

		[Fact]
		public void StartSessionRaisesTheStartedState()
		{
			// Last() is used because the start may raise more than one state before reaching
			// StartedOnline.
			Assert.Equal(SessionState.StartedOnline, StartSession().Last());

			// A session the SDK refuses reaches the failure handler.
			var failures = new List<string>();
			SolleTixSDK.OnFailedHandler += (sender, e) => failures.Add(e.Exception.Message);
			// An empty session key is refused through the failure event rather than a thrown
			// exception, and Assert.Single requires exactly one report.
			SolleTixSDK.StartSession("");
			Assert.Single(failures);
		}

		[Fact]
		public void EmailLoginSignsInAndWrongPasswordFails()
		{
			StartSession();
			var users = new List<SolleTixUser>();
			SolleTixSDK.UpdatedUserStateHandler += (sender, e) => users.Add(e.SolleTixUser);

			// A wrong password returns false and raises no user state, so the list is still empty
			// before the good login.
			Assert.False(SolleTixSDK.LogInUserWithEmail(Email, "wrong"));
			Assert.Empty(users);
			Assert.True(SolleTixSDK.LogInUserWithEmail(Email, Password));
			Assert.True(users.Last().LoggedIn);
			Assert.Equal(1250, SolleTixSDK.User.PointBalance);
		}

		[Fact]
		public void TokenAuthenticationSignsInTheTokensUserAndLogOutDropsIt()
		{
			StartSession();
			// An unknown token returns false, while a known one signs in that token's own account
			// with its balance of 80.
			Assert.False(SolleTixSDK.AuthenticateWithToken("no-such-token", "eltevan"));
			Assert.True(SolleTixSDK.AuthenticateWithToken("ev-token-bence", "eltevan"));
			Assert.Equal(80, SolleTixSDK.User.PointBalance);

			// Subscribed only after sign-in, so the single captured update is the one raised by
			// the logout.
			var users = new List<SolleTixUser>();
			SolleTixSDK.UpdatedUserStateHandler += (sender, e) => users.Add(e.SolleTixUser);
			SolleTixSDK.LogOutUser();
			Assert.False(users.Single().Registered);
			Assert.False(SolleTixSDK.User.LoggedIn);
		}

		[Fact]
		public void LogActionAndPresentActivityReachTheSdk()
		{
			StartSession();
			SolleTixSDK.LogAction("scanned-receipt");
			SolleTixSDK.PresentActivity();

			var sdk = SolleTixJava.SolleTix.GetInstance();
			Assert.Contains("scanned-receipt", sdk.Actions);
			Assert.Equal("PORTAL", sdk.PresentedActivities.Last());
		}

		[Fact]
		public void InboxFetchAndStateUpdate()
		{
			StartSession();
			SolleTixSDK.LogInUserWithEmail(Email, Password);
			var fetched = new List<InboxMessage>();
			var updated = new List<InboxMessage>();
			SolleTixSDK.FetchedInboxMessagesHandler += (sender, e) => fetched = e.InboxMessages;
			SolleTixSDK.UpdatedInboxMessageStateHandler += (sender, e) => updated = e.InboxMessages;
			var failures = Failures(SolleTixSDK.InboxManager);

			SolleTixSDK.InboxManager.FetchInboxMessages();
			// The handlers replace the lists instead of adding to them, so each list holds only
			// the most recent fetch.
			Assert.Equal(new[] { "msg-301", "msg-302", "msg-303" }, fetched.Select(m => m.MessageID));
			Assert.Equal("Double points weekend", fetched[1].Subject);

			SolleTixSDK.InboxManager.UpdateInboxMessageState("msg-302", InboxMessageStateType.Read);
			Assert.Equal(InboxMessageStateType.Read, updated.Single().State);
			// Fetching again shows the Read state set for msg-302 was kept, not just echoed by the
			// update event.
			SolleTixSDK.InboxManager.FetchInboxMessages();
			Assert.Equal(InboxMessageStateType.Read, fetched[1].State);

			// An unknown message ID produces a failure on the InboxManager's handler.
			SolleTixSDK.InboxManager.UpdateInboxMessageState("msg-999", InboxMessageStateType.Read);
			Assert.Equal("No inbox message msg-999", failures.Single());
		}

		[Fact]
		public void FeedMessagesMapActionTypesAndFullScreenShowsTheAd()
		{
			StartSession();
			var feed = new List<FeedMessage>();
			SolleTixSDK.FetchedFeedMessagesHandler += (sender, e) => feed = e.FeedMessages;

			SolleTixSDK.CampaignsManager.FetchFeedMessages();
			Assert.Equal(new[] { MessageActionType.DeepLink, MessageActionType.ExternalLink, MessageActionType.FullScreen }, feed.Select(m => m.ActionType));
			Assert.Equal(50, feed[0].Points);
			// EndTime is nullable and is compared in UTC, so the check does not depend on the
			// machine's time zone.
			Assert.Equal(new DateTime(2026, 12, 31, 23, 59, 0), feed[0].EndTime?.ToUniversalTime());

			feed[2].ShowAd();
			Assert.Equal("PORTAL https://ads.example.com/holiday", SolleTixJava.SolleTix.GetInstance().PresentedActivities.Last());
		}

		[Fact]
		public void ContentsFetch()
		{
			StartSession();
			var contents = new List<Content>();
			SolleTixSDK.FetchedContentsHandler += (sender, e) => contents = e.Contents;

			SolleTixSDK.ContentsManager.FetchContents();
			Assert.Equal(new[] { "Holiday banner", "Rewards guide" }, contents.Select(c => c.Name));
			Assert.Equal(10, contents[0].Weight);
			Assert.Null(contents[1].ExpirationTime);
			Assert.Equal(new[] { ContentStateType.Live, ContentStateType.Preview }, contents.Select(c => c.State));
		}

		[Fact]
		public void UserManagerFetchesTheSignedInProfileOnly()
		{
			StartSession();
			var failures = Failures(SolleTixSDK.UserManager);
			SMPUser user = null;
			SolleTixSDK.UpdatedUserHandler += (sender, e) => user = e.smpUser;

			// Logging out first leaves FetchUser with no user: it raises a failure and never calls
			// the user handler.
			SolleTixSDK.LogOutUser();
			SolleTixSDK.UserManager.FetchUser();
			Assert.Null(user);
			Assert.Equal("No user is logged in", failures.Single());

			SolleTixSDK.LogInUserWithEmail(Email, Password);
			SolleTixSDK.UserManager.FetchUser();
			Assert.Equal("Kovacs", user.LastName);
			Assert.Equal("GOOD", user.AccountStatus);
			Assert.Equal("yes", user.UserProfile["newsletter"]);
		}

		[Fact]
		public void IdentityManagerAuthenticatesReportsFailuresAndHandsOutTokens()
		{
			StartSession();
			var identity = SolleTixSDK.IdentityManager;
			var states = new List<AuthState>();
			var failures = Failures(identity);
			string authCode = null, accessToken = null;
			SolleTixSDK.UpdatedAuthStateHandler += (sender, e) => states.Add(e.authState);
			SolleTixSDK.RequestedAuthCodeHandler += (sender, e) => authCode = e.authCode;

			identity.AuthenticateUserEmail(Email, "wrong");
			// Supplying token data counts as authentication and raises the Authenticated state.
			identity.ProvideSolleTixOAuthTokenData(new Dictionary<string, object> { ["access_token"] = "ev-token-anna", ["expires_in"] = 3600 });
			identity.GetAccessToken((sender, e) => accessToken = e.accessToken);
			identity.RequestAuthCode("eltevan-web");
			identity.LogOutUser();

			// Only the failed login, the token data and the logout raise states: the token read
			// and the auth code request add none.
			Assert.Equal(new[] { AuthState.Failed, AuthState.Authenticated, AuthState.LoggedOut }, states);
			Assert.Equal("Invalid email or password", failures.Single());
			Assert.Equal("ev-token-anna", accessToken);
			Assert.StartsWith("eltevan-web.5f1c0a7e21.", authCode);
		}
	}
}
