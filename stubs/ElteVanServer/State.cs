// Stand-in for the ElteVan backend's data: the business, its members, store, codes, messages and beacons, kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace ElteVanServer
{
	/// <summary>
	/// Holds a loyalty program's business, members, store items, scan codes and beacons in memory,
	/// read from a JSON file by Load. Load also turns each event's day and hour offsets into start
	/// and end times counted from today, and stamps the program ID on every loaded activity.
	/// IssueTokens maps new access and refresh tokens to a member ID, and Authenticate looks up a
	/// member from an access token. UseCode, Purchase and Claim return an error number and message,
	/// or change points, rewards and activity history. RewardItem, PurchasedReward and BeaconJson
	/// shape records as JSON objects.
	/// </summary>
	public class Member
	{
		public string ID { get; set; }
		public string Email { get; set; }
		public string Password { get; set; }
		public uint AccessLevel { get; set; }
		public int Points { get; set; }
		public int LifetimePoints { get; set; }
		public DateTime MemberSince { get; set; }
		public DateTime? LastLogin { get; set; }
		public bool IsEmailVerified { get; set; }
		public bool IsAuthClaimOnly { get; set; }
		public bool IsDeveloperUser { get; set; }
		public Dictionary<string, string> Profile { get; set; } = new Dictionary<string, string>();
		public Dictionary<string, JsonObject> Claims { get; set; } = new Dictionary<string, JsonObject>();
		public Dictionary<string, bool> Settings { get; set; } = new Dictionary<string, bool>();
		public List<string> SettingsUserSet { get; set; } = new List<string>();
		public List<JsonObject> Pending { get; set; } = new List<JsonObject>();
		public List<Activity> Activities { get; set; } = new List<Activity>();
		public List<Reward> Rewards { get; set; } = new List<Reward>();
		public List<Message> Messages { get; set; } = new List<Message>();
		public List<string> UsedCodes { get; set; } = new List<string>();
		public List<string> Devices { get; set; } = new List<string>();
		public List<string> Outbox { get; set; } = new List<string>();
		public Dictionary<string, DateTime> CheckIns { get; set; } = new Dictionary<string, DateTime>();

		public string FullName
		{
			get
			{
				Profile.TryGetValue("firstname", out var first);
				Profile.TryGetValue("lastname", out var last);
				var name = ((first ?? "") + " " + (last ?? "")).Trim();
				return name.Length > 0 ? name : Email;
			}
		}
	}

	public class Activity
	{
		public string Name { get; set; }
		public DateTime Timestamp { get; set; }
		public string ProgramID { get; set; }
		public int ActivityType { get; set; }
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public int? Points { get; set; }
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string RewardID { get; set; }
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string RewardName { get; set; }
	}

	public class Reward
	{
		public string ID { get; set; }
		public string ItemID { get; set; }
		public int Quantity { get; set; }
		public int RemainingUses { get; set; }
		public DateTime AcquireDate { get; set; }
		public DateTime? RedeemDate { get; set; }
		public string Code { get; set; }
		public DateTime? CodeDate { get; set; }
		public JsonNode ShippingAddress { get; set; }
		public JsonArray Selected { get; set; }
		public string IssuedByOfferId { get; set; }
		public string IssuedByUserOfferId { get; set; }
	}

	public class Message
	{
		public string ID { get; set; }
		public string Title { get; set; }
		public string Preview { get; set; }
		public string Body { get; set; }
		public DateTime MessageDate { get; set; }
		public DateTime? DateRead { get; set; }
		public string IconURL { get; set; }
		public int Category { get; set; }
	}

	public class Item
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Terms { get; set; }
		public int Price { get; set; }
		public int? Quantity { get; set; }
		public string CategoryID { get; set; }
		public string TypeId { get; set; }
		public string OfferType { get; set; }
		public int Fulfillment { get; set; }
		public int ValidDays { get; set; }
		public int Weight { get; set; }
		public JsonArray Children { get; set; }
	}

	public class Code
	{
		[JsonPropertyName("Code")]
		public string Value { get; set; }
		public string Type { get; set; }
		public int Points { get; set; }
		public string Name { get; set; }
		public string Message { get; set; }
		public string ItemID { get; set; }
		public string UsedBy { get; set; }
	}

	public class Beacon
	{
		public string BeaconId { get; set; }
		public string Name { get; set; }
		public string ProximityUuid { get; set; }
		public int Major { get; set; }
		public int Minor { get; set; }
		public bool Enabled { get; set; }
		public int Points { get; set; }
		public string Message { get; set; }
		public string RetailerStoreID { get; set; }
		public JsonObject Address { get; set; }
		public string Identifier { get { return (ProximityUuid + ":" + Major + ":" + Minor).ToUpperInvariant(); } }
	}

	public class State
	{
		public JsonObject Business { get; set; }
		public uint BeaconRights { get; set; }
		public int JoinPoints { get; set; }
		public List<string> Terms { get; set; }
		public List<string> WaysToEarn { get; set; }
		public List<JsonObject> ProfileFields { get; set; }
		public List<Member> Members { get; set; }
		public List<JsonObject> Groups { get; set; }
		public List<JsonObject> Locations { get; set; }
		public List<JsonObject> Events { get; set; }
		public List<JsonObject> Categories { get; set; }
		public List<JsonObject> ItemTypes { get; set; }
		public List<Item> Items { get; set; }
		public List<Code> Codes { get; set; }
		public List<Beacon> Beacons { get; set; }
		public List<string> Feedback { get; set; } = new List<string>();

		public readonly object Lock = new object();
		public string BaseUrl = "http://127.0.0.1/";
		public readonly Dictionary<string, string> AccessTokens = new Dictionary<string, string>();
		public readonly Dictionary<string, string> RefreshTokens = new Dictionary<string, string>();
		public readonly Dictionary<string, string> AuthCodes = new Dictionary<string, string>();
		public readonly Dictionary<string, string> CheckInIds = new Dictionary<string, string>();

		public static State Load(string path)
		{
			var state = JsonSerializer.Deserialize<State>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
			var today = DateTime.UtcNow.Date;
			// events are stored relative to the day the server starts, so the calendar always has something ahead
			foreach (var e in state.Events)
			{
				var start = today.AddDays((int)e["StartInDays"]).AddHours((int)e["StartHour"]);
				e["Start"] = start;
				e["End"] = start.AddHours((int)e["Hours"]);
			}
			foreach (var m in state.Members)
			{
				foreach (var a in m.Activities)
				{
					a.ProgramID = state.ProgramID;
				}
			}
			return state;
		}

		public string BusinessID { get { return (string)Business["ID"]; } }
		public string ProgramID { get { return (string)Business["Programs"][0]["ID"]; } }

		public Member MemberByEmail(string email)
		{
			return Members.FirstOrDefault(m => string.Equals(m.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));
		}

		public Member MemberByID(string id)
		{
			return id == null ? null : Members.FirstOrDefault(m => string.Equals(m.ID, id, StringComparison.OrdinalIgnoreCase));
		}

		public Item ItemByID(string id)
		{
			return Items.FirstOrDefault(i => string.Equals(i.Id, id, StringComparison.OrdinalIgnoreCase));
		}

		public JsonObject IssueTokens(Member m)
		{
			var access = Guid.NewGuid().ToString("N");
			var refresh = Guid.NewGuid().ToString("N");
			AccessTokens[access] = m.ID;
			RefreshTokens[refresh] = m.ID;
			m.LastLogin = DateTime.UtcNow;
			return new JsonObject { ["UserID"] = m.ID, ["AccessToken"] = access, ["RefreshToken"] = refresh };
		}

		/// <summary>The member the tokens belong to, or null when the access token is unknown or another member's.</summary>
		public Member Authenticate(string userID, string accessToken)
		{
			if (accessToken == null || !AccessTokens.TryGetValue(accessToken, out var owner))
			{
				return null;
			}
			if (!string.IsNullOrEmpty(userID) && !string.Equals(owner, userID, StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			return MemberByID(owner);
		}

		public Member Join(string email, string password)
		{
			var m = new Member { ID = Guid.NewGuid().ToString(), Email = email, Password = password, AccessLevel = 1, MemberSince = DateTime.UtcNow };
			foreach (var t in new[] { "Email", "PushNotification", "Location" })
			{
				m.Settings[t] = t != "Location";
			}
			Members.Add(m);
			AddPoints(m, JoinPoints, "Joined " + (string)Business["Programs"][0]["Name"], 3);
			m.Pending.Add(new JsonObject { ["ActionType"] = 0, ["Name"] = "Welcome", ["Message"] = "Thanks for joining! Here are " + JoinPoints + " points.", ["Points"] = JoinPoints });
			m.Messages.Add(new Message { ID = Guid.NewGuid().ToString(), Title = "Welcome to " + (string)Business["Name"], Preview = "Thanks for joining!", Body = "Scan your receipts to earn points.", MessageDate = DateTime.UtcNow, Category = 8 });
			return m;
		}

		public void AddPoints(Member m, int points, string name, int activityType)
		{
			m.Points += points;
			m.LifetimePoints += points;
			m.Activities.Add(new Activity { Name = name, Timestamp = DateTime.UtcNow, ProgramID = ProgramID, ActivityType = activityType, Points = points });
		}

		/// <summary>Applies a scan code or keyword once; returns the error (code, message) or the rewards earned.</summary>
		public (int error, string message, List<JsonObject> rewards) UseCode(Member m, string value, int? codeType)
		{
			var code = Codes.FirstOrDefault(c => (codeType == null || c.Type == (codeType == 0 ? "Keyword" : "Scan"))
				&& string.Equals(c.Value, value?.Trim(), c.Type == "Keyword" ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
			if (code == null)
			{
				return (4501, "We couldn't find that code.", null);
			}
			// a scan code is good once in all, a keyword once per member
			if (m.UsedCodes.Contains(code.Value))
			{
				return (4502, "You have already used this code.", null);
			}
			if (code.Type == "Scan" && code.UsedBy != null)
			{
				return (4500, "This code has already been scanned.", null);
			}
			code.UsedBy = code.Type == "Scan" ? m.ID : null;
			m.UsedCodes.Add(code.Value);
			var rewards = new List<JsonObject>();
			if (code.Points > 0)
			{
				AddPoints(m, code.Points, code.Name, code.Type == "Keyword" ? 0 : 1);
				rewards.Add(new JsonObject { ["ActionType"] = 0, ["Name"] = code.Name, ["Message"] = code.Message, ["Points"] = code.Points });
			}
			if (code.ItemID != null)
			{
				var reward = GiveReward(m, ItemByID(code.ItemID), 1, null);
				m.Activities.Add(new Activity { Name = code.Name, Timestamp = DateTime.UtcNow, ProgramID = ProgramID, ActivityType = 5, Points = 0, RewardID = reward.ID, RewardName = ItemByID(code.ItemID).Name });
				rewards.Add(new JsonObject { ["ActionType"] = 1, ["Name"] = code.Name, ["Message"] = code.Message, ["Reward"] = PurchasedReward(reward) });
			}
			return (0, code.Message, rewards);
		}

		public Reward GiveReward(Member m, Item item, int quantity, JsonNode address)
		{
			var reward = new Reward { ID = Guid.NewGuid().ToString(), ItemID = item.Id, Quantity = quantity, RemainingUses = quantity, AcquireDate = DateTime.UtcNow, ShippingAddress = address?.DeepClone() };
			m.Rewards.Add(reward);
			return reward;
		}

		/// <summary>Buys an item with points; returns the error (code, message) or the new reward.</summary>
		public (int error, string message, Reward reward) Purchase(Member m, string itemID, int quantity, JsonNode address, bool checkAddress)
		{
			var item = ItemByID(itemID);
			quantity = Math.Max(quantity, 1);
			if (item == null)
			{
				return (106, "That reward is no longer available.", null);
			}
			if (checkAddress && (item.Fulfillment & 2) != 0 && (address == null || string.IsNullOrWhiteSpace((string)address["Line1"])))
			{
				return (1, "A shipping address is required for this reward.", null);
			}
			if (item.Quantity != null && item.Quantity < quantity)
			{
				return (1, "Sorry, this reward is sold out.", null);
			}
			var cost = item.Price * quantity;
			if (m.Points < cost)
			{
				return (1, string.Format("You need {0} points for this reward but have {1}.", cost, m.Points), null);
			}
			m.Points -= cost;
			item.Quantity -= quantity;
			var reward = GiveReward(m, item, quantity, address);
			m.Activities.Add(new Activity { Name = item.Name, Timestamp = DateTime.UtcNow, ProgramID = ProgramID, ActivityType = 4, Points = -cost, RewardID = reward.ID, RewardName = item.Name });
			return (0, null, reward);
		}

		/// <summary>Redeems one use of a reward and gives it a code; returns the error (code, message) or the reward.</summary>
		public (int error, string message, Reward reward) Claim(Member m, string rewardID, JsonArray selected)
		{
			var reward = m.Rewards.FirstOrDefault(r => string.Equals(r.ID, rewardID, StringComparison.OrdinalIgnoreCase));
			if (reward == null)
			{
				return (106, "That reward was not found.", null);
			}
			if (reward.RemainingUses <= 0)
			{
				return (1, "This reward has already been redeemed.", null);
			}
			if (Expires(reward) < DateTime.UtcNow)
			{
				return (1, "This reward has expired.", null);
			}
			reward.RemainingUses--;
			reward.RedeemDate = DateTime.UtcNow;
			reward.CodeDate = DateTime.UtcNow;
			reward.Code = new Random().Next(10000000, 99999999).ToString(CultureInfo.InvariantCulture);
			if (selected != null)
			{
				reward.Selected = (JsonArray)selected.DeepClone();
			}
			var name = ItemByID(reward.ItemID)?.Name;
			m.Activities.Add(new Activity { Name = name, Timestamp = DateTime.UtcNow, ProgramID = ProgramID, ActivityType = 7, RewardID = reward.ID, RewardName = name });
			return (0, null, reward);
		}

		/// <summary>Opens a redeemed package: each offer it holds becomes a reward of the member's own, issued by the package.</summary>
		public void OpenPackage(Member m, Reward package)
		{
			var item = ItemByID(package.ItemID);
			if (item?.OfferType != "package")
			{
				return;
			}
			foreach (var child in item.Children ?? new JsonArray())
			{
				var inside = ItemByID((string)child["OfferId"]);
				if (inside != null)
				{
					var reward = GiveReward(m, inside, 1, null);
					reward.IssuedByOfferId = item.Id;
					reward.IssuedByUserOfferId = package.ID;
				}
			}
		}

		public DateTime Expires(Reward r)
		{
			return r.AcquireDate.AddDays(Math.Max(ItemByID(r.ItemID)?.ValidDays ?? 30, 1));
		}

		public JsonObject Media(Item item)
		{
			return new JsonObject { ["MediaType"] = 1, ["Name"] = item.Name, ["Uri"] = "http://127.0.0.1/media/" + item.Id + ".png", ["ContentType"] = 1 };
		}

		/// <summary>A store item as the client's RewardItem / OfferDTO.</summary>
		public JsonObject RewardItem(Item i)
		{
			return new JsonObject
			{
				["Id"] = i.Id, ["Name"] = i.Name, ["Description"] = i.Description, ["Terms"] = i.Terms, ["Media"] = new JsonArray(Media(i)),
				["OfferGroupId"] = i.CategoryID, ["OfferType"] = i.OfferType, ["Price"] = i.Price, ["StorePrice"] = i.Price, ["Quantity"] = i.Quantity,
				["StartDate"] = null, ["EndDate"] = null, ["IsRedeemable"] = true, ["VerificationRequired"] = false, ["Weight"] = i.Weight,
				["CategoryID"] = i.CategoryID, ["TypeId"] = i.TypeId, ["Fulfillment"] = i.Fulfillment
			};
		}

		/// <summary>A member's reward as the client's PurchasedReward / ClaimedUserOfferDTO.</summary>
		public JsonObject PurchasedReward(Reward r)
		{
			var i = ItemByID(r.ItemID);
			var expires = Expires(r);
			return new JsonObject
			{
				["Id"] = r.ID, ["Name"] = i.Name, ["Description"] = i.Description, ["Terms"] = i.Terms, ["Media"] = new JsonArray(Media(i)),
				["OfferGroupId"] = i.CategoryID, ["OfferType"] = i.OfferType, ["OfferId"] = i.Id, ["OfferCustomData"] = null,
				["RedemptionStartDate"] = r.AcquireDate, ["RedemptionEndDate"] = expires, ["AcquireDate"] = r.AcquireDate, ["RedeemDate"] = r.RedeemDate,
				["IssuedByOfferId"] = r.IssuedByOfferId, ["IssuedByUserOfferId"] = r.IssuedByUserOfferId, ["IsRedeemable"] = r.RemainingUses > 0 && expires > DateTime.UtcNow, ["RewardXID"] = null,
				["TotalUses"] = r.Quantity, ["RemainingUses"] = r.RemainingUses, ["StartDate"] = r.AcquireDate, ["EndDate"] = expires, ["ExpirationDate"] = expires,
				["Code"] = r.Code, ["CodeImageUri"] = r.Code == null ? null : BaseUrl + "codes/" + r.Code,
				["ServerDateTime"] = r.CodeDate ?? DateTime.UtcNow, ["CodeExpirationDateTime"] = (r.CodeDate ?? DateTime.UtcNow).AddMinutes(15),
				["CategoryID"] = i.CategoryID, ["TypeId"] = i.TypeId
			};
		}

		public int LeaderboardPoints(Member m, DateTime? since)
		{
			return since == null ? m.LifetimePoints : m.Activities.Where(a => a.Timestamp >= since && a.Points > 0).Sum(a => a.Points.Value);
		}

		public JsonObject BeaconJson(Beacon b)
		{
			return new JsonObject
			{
				["BeaconId"] = b.BeaconId, ["Name"] = b.Name, ["Identifier"] = b.Identifier, ["ProximityUuid"] = b.ProximityUuid, ["Major"] = b.Major, ["Minor"] = b.Minor,
				["GeoLat"] = (double?)b.Address?["Latitude"] ?? 0, ["GeoLon"] = (double?)b.Address?["Longitude"] ?? 0, ["Address"] = b.Address?.DeepClone(), ["Enabled"] = b.Enabled,
				["ActiveIncentives"] = string.IsNullOrEmpty(b.Message) ? new JsonArray() : new JsonArray(new JsonObject { ["Description"] = b.Message, ["Points"] = b.Points }),
				["RetailerID"] = BusinessID, ["RetailerStoreID"] = b.RetailerStoreID
			};
		}

		public static double Distance(double lat1, double lon1, double lat2, double lon2, bool metric)
		{
			double rad(double d) => d * Math.PI / 180;
			var a = Math.Pow(Math.Sin(rad(lat2 - lat1) / 2), 2) + Math.Cos(rad(lat1)) * Math.Cos(rad(lat2)) * Math.Pow(Math.Sin(rad(lon2 - lon1) / 2), 2);
			return (metric ? 6371.0 : 3958.8) * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
		}
	}
}
