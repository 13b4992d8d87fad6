// Stands in for the SolleTix Android SDK (Java side): the user, inbox, feed and content records, read from solletix-data.json;
// a token not there is checked by the SDK's server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using Android.Runtime;
using Newtonsoft.Json;

namespace SolleTixJava
{
	static class Store
	{
		internal class Records
		{
			public List<SMPUser> Users;
			public List<FeedMessage> Feed;
			public List<Content> Contents;
		}

		internal static readonly Records Data = Load ();

		static Records Load ()
		{
			using (var reader = new StreamReader (typeof (Store).Assembly.GetManifestResourceStream ("solletix-data.json")))
				return JsonConvert.DeserializeObject<Records> (reader.ReadToEnd ());
		}

		internal static SMPUser Find (string email, string password)
		{
			return Data.Users.FirstOrDefault (u => string.Equals (u.Email, email, StringComparison.OrdinalIgnoreCase) && u.Password == password);
		}

		internal static SMPUser FindByToken (string provider, string token)
		{
			return Data.Users.FirstOrDefault (u => token != null && u.Token == token && (provider == null || u.Provider == provider)) ?? Ask (provider, token);
		}

		// A token not in the data file is checked by the SDK's server (setServerType): it answers with the token's user, or refuses.
		static SMPUser Ask (string provider, string token)
		{
			string server = SolleTix.GetInstance ().ServerURL;
			if (token == null || server == null)
				return null;
			try {
				using (var client = new HttpClient ()) {
					var body = new StringContent (JsonConvert.SerializeObject (new { provider, token }), Encoding.UTF8, "application/json");
					HttpResponseMessage response = client.PostAsync (new Uri (new Uri (server), "user"), body).GetAwaiter ().GetResult ();
					if (!response.IsSuccessStatusCode)
						return null;
					SMPUser user = JsonConvert.DeserializeObject<SMPUser> (response.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ());
					user.Provider = provider;
					user.Token = token;
					return user;
				}
			} catch (HttpRequestException) {
				return null;
			}
		}
	}

	[JavaClass ("com/solletix/core/identity/data/CoreSMPUser", Interfaces = new [] { "com/solletix/api/identity/data/SMPUser" })]
	public class SMPUser
	{
		public string Password { get; set; }
		public string Provider { get; set; }
		public string Token { get; set; }
		public List<InboxMessage> Inbox { get; set; } = new List<InboxMessage> ();

		public string ID { [JavaMethod ("getID", "()Ljava/lang/String;")] get; set; }
		public string ExternalID { [JavaMethod ("getExternalID", "()Ljava/lang/String;")] get; set; }
		public string Email { [JavaMethod ("getEmail", "()Ljava/lang/String;")] get; set; }
		public string FirstName { [JavaMethod ("getFirstName", "()Ljava/lang/String;")] get; set; }
		public string LastName { [JavaMethod ("getLastName", "()Ljava/lang/String;")] get; set; }
		public string Gender { [JavaMethod ("getGender", "()Ljava/lang/String;")] get; set; }
		public string DateOfBirth { [JavaMethod ("getDateOfBirth", "()Ljava/lang/String;")] get; set; }
		public string DMA { [JavaMethod ("getDMA", "()Ljava/lang/String;"), JavaMethod ("getCurrentDMA", "()Ljava/lang/String;")] get; set; }
		public string City { [JavaMethod ("getCity", "()Ljava/lang/String;"), JavaMethod ("getCurrentCity", "()Ljava/lang/String;")] get; set; }
		public string State { [JavaMethod ("getState", "()Ljava/lang/String;"), JavaMethod ("getCurrentState", "()Ljava/lang/String;")] get; set; }
		public string ZipCode { [JavaMethod ("getZipCode", "()Ljava/lang/String;"), JavaMethod ("getCurrentZipCode", "()Ljava/lang/String;")] get; set; }
		public string Country { [JavaMethod ("getCountry", "()Ljava/lang/String;"), JavaMethod ("getCurrentCountry", "()Ljava/lang/String;")] get; set; }
		public int AvailablePoints { [JavaMethod ("getAvailablePoints", "()I")] get; set; }
		public int TestPoints { [JavaMethod ("getTestPoints", "()I")] get; set; }
		public int UnclaimedAchievementCount { [JavaMethod ("getUnclaimedAchievementCount", "()I")] get; set; }
		public bool Suspended { [JavaMethod ("isSuspended", "()Z")] get; set; }
		public bool TestAccount { [JavaMethod ("isTestAccount", "()Z")] get; set; }
		public double Latitude { [JavaMethod ("getLatitude", "()D")] get; set; }
		public double Longitude { [JavaMethod ("getLongitude", "()D")] get; set; }
		public double NextTierPercentage { [JavaMethod ("getNextTierPercentage", "()D")] get; set; }
		public string AccountStatus { get; set; }
		public string CreatedTime { [JavaMethod ("getCreatedTime", "()Ljava/lang/String;")] get; set; }
		public string UpdatedTime { [JavaMethod ("getUpdatedTime", "()Ljava/lang/String;")] get; set; }
		public Dictionary<string, string> UserProfile { [JavaMethod ("getUserProfile", "()Ljava/util/Map;")] get; set; }

		[JavaMethod ("getAccountStatus", "()Lcom/solletix/api/identity/data/SMPUser$AccountStatus;")]
		public Status GetAccountStatus ()
		{
			return new [] { Status.GOOD, Status.UNVERIFIED }.FirstOrDefault (s => s.Name == AccountStatus) ?? Status.UNKNOWN;
		}

		[JavaClass ("com/solletix/api/identity/data/SMPUser$AccountStatus")]
		public sealed class Status : JEnum
		{
			[JavaField ("GOOD")] public static readonly Status GOOD = new Status ("GOOD", 0);
			[JavaField ("UNVERIFIED")] public static readonly Status UNVERIFIED = new Status ("UNVERIFIED", 1);
			[JavaField ("UNKNOWN")] public static readonly Status UNKNOWN = new Status ("UNKNOWN", 2);

			Status (string name, int ordinal) : base (name, ordinal)
			{
			}
		}
	}

	[JavaClass ("com/solletix/core/inbox/data/CoreInboxMessage", Interfaces = new [] { "com/solletix/api/inbox/data/InboxMessage" })]
	public class InboxMessage
	{
		public string ID { [JavaMethod ("getID", "()Ljava/lang/String;")] get; set; }
		public string Subject { [JavaMethod ("getSubject", "()Ljava/lang/String;")] get; set; }
		public string Body { [JavaMethod ("getBody", "()Ljava/lang/String;")] get; set; }
		public string Type { [JavaMethod ("getType", "()Ljava/lang/String;")] get; set; }
		public string ExternalID { [JavaMethod ("getExternalID", "()Ljava/lang/String;")] get; set; }
		public string ImageURL { [JavaMethod ("getImageURL", "()Ljava/lang/String;")] get; set; }
		public string CreatedTime { [JavaMethod ("getCreatedTime", "()Ljava/lang/String;")] get; set; }
		public string ExpirationTime { [JavaMethod ("getExpirationTime", "()Ljava/lang/String;")] get; set; }
		public string State { get; set; }

		[JavaMethod ("getState", "()Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;")]
		public STATE_TYPES GetState ()
		{
			return new [] { STATE_TYPES.NEW, STATE_TYPES.READ, STATE_TYPES.DELETED }.FirstOrDefault (s => s.Name == State) ?? STATE_TYPES.UNKNOWN;
		}

		[JavaClass ("com/solletix/api/inbox/data/InboxMessage$STATE_TYPES")]
		public sealed class STATE_TYPES : JEnum
		{
			[JavaField ("NEW")] public static readonly STATE_TYPES NEW = new STATE_TYPES ("NEW", 0);
			[JavaField ("READ")] public static readonly STATE_TYPES READ = new STATE_TYPES ("READ", 1);
			[JavaField ("DELETED")] public static readonly STATE_TYPES DELETED = new STATE_TYPES ("DELETED", 2);
			[JavaField ("UNKNOWN")] public static readonly STATE_TYPES UNKNOWN = new STATE_TYPES ("UNKNOWN", 3);

			STATE_TYPES (string name, int ordinal) : base (name, ordinal)
			{
			}
		}
	}

	[JavaClass ("com/solletix/core/campaign/data/CoreFeedMessage", Interfaces = new [] { "com/solletix/api/campaign/data/FeedMessage" })]
	public class FeedMessage
	{
		public string MessageID { [JavaMethod ("getMessageID", "()Ljava/lang/String;")] get; set; }
		public string CampaignID { [JavaMethod ("getCampaignID", "()Ljava/lang/String;")] get; set; }
		public string Header { [JavaMethod ("getHeader", "()Ljava/lang/String;")] get; set; }
		public string SubHeader { [JavaMethod ("getSubHeader", "()Ljava/lang/String;")] get; set; }
		public string Description { [JavaMethod ("getDescription", "()Ljava/lang/String;")] get; set; }
		public int Points { [JavaMethod ("getPoints", "()I")] get; set; }
		public string ActionType { get; set; }
		public string ActionURL { [JavaMethod ("getActionURL", "()Ljava/lang/String;")] get; set; }
		public string IconURL { [JavaMethod ("getIconURL", "()Ljava/lang/String;")] get; set; }
		public string ImageURL { [JavaMethod ("getImageURL", "()Ljava/lang/String;")] get; set; }
		public string StartTime { [JavaMethod ("getStartTime", "()Ljava/lang/String;")] get; set; }
		public string EndTime { [JavaMethod ("getEndTime", "()Ljava/lang/String;")] get; set; }
		public int Seen { get; private set; }
		public int Tapped { get; private set; }

		[JavaMethod ("getActionType", "()Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;")]
		public MessageActionType GetActionType ()
		{
			return new [] { MessageActionType.FULL_SCREEN, MessageActionType.DEEP_LINK, MessageActionType.EXTERNAL_LINK }.FirstOrDefault (t => t.Name == ActionType) ?? MessageActionType.UNKNOWN;
		}

		[JavaMethod ("notifySeen", "()V")]
		public void NotifySeen ()
		{
			Seen++;
		}

		[JavaMethod ("notifyTapped", "()V")]
		public void NotifyTapped ()
		{
			Tapped++;
		}

		[JavaClass ("com/solletix/api/campaign/data/FeedMessage$MessageActionType")]
		public sealed class MessageActionType : JEnum
		{
			[JavaField ("FULL_SCREEN")] public static readonly MessageActionType FULL_SCREEN = new MessageActionType ("FULL_SCREEN", 0);
			[JavaField ("DEEP_LINK")] public static readonly MessageActionType DEEP_LINK = new MessageActionType ("DEEP_LINK", 1);
			[JavaField ("EXTERNAL_LINK")] public static readonly MessageActionType EXTERNAL_LINK = new MessageActionType ("EXTERNAL_LINK", 2);
			[JavaField ("UNKNOWN")] public static readonly MessageActionType UNKNOWN = new MessageActionType ("UNKNOWN", 3);

			MessageActionType (string name, int ordinal) : base (name, ordinal)
			{
			}
		}
	}

	[JavaClass ("com/solletix/core/content/data/CoreContent", Interfaces = new [] { "com/solletix/api/content/data/Content" })]
	public class Content
	{
		public string ID { [JavaMethod ("getID", "()Ljava/lang/String;")] get; set; }
		public string ExternalID { [JavaMethod ("getExternalID", "()Ljava/lang/String;")] get; set; }
		public string Name { [JavaMethod ("getName", "()Ljava/lang/String;")] get; set; }
		public string Type { [JavaMethod ("getType", "()Ljava/lang/String;")] get; set; }
		public string Description { [JavaMethod ("getDescription", "()Ljava/lang/String;")] get; set; }
		public int Weight { [JavaMethod ("getWeight", "()I")] get; set; }
		public string ImageURL { [JavaMethod ("getImageURL", "()Ljava/lang/String;")] get; set; }
		public string CreatedTime { [JavaMethod ("getCreatedTime", "()Ljava/lang/String;")] get; set; }
		public string UpdatedTime { [JavaMethod ("getUpdatedTime", "()Ljava/lang/String;")] get; set; }
		public string ExpiresTime { [JavaMethod ("getExpiresTime", "()Ljava/lang/String;")] get; set; }
		public string State { get; set; }

		[JavaMethod ("getState", "()Lcom/solletix/api/content/data/Content$ContentState;")]
		public ContentState GetState ()
		{
			return new [] { ContentState.LIVE, ContentState.PREVIEW }.FirstOrDefault (s => s.Name == State) ?? ContentState.UNKNOWN;
		}

		[JavaClass ("com/solletix/api/content/data/Content$ContentState")]
		public sealed class ContentState : JEnum
		{
			[JavaField ("LIVE")] public static readonly ContentState LIVE = new ContentState ("LIVE", 0);
			[JavaField ("PREVIEW")] public static readonly ContentState PREVIEW = new ContentState ("PREVIEW", 1);
			[JavaField ("UNKNOWN")] public static readonly ContentState UNKNOWN = new ContentState ("UNKNOWN", 2);

			ContentState (string name, int ordinal) : base (name, ordinal)
			{
			}
		}
	}
}
