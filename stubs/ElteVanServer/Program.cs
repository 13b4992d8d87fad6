// Stand-in for the ElteVan backend: the V2 mobile API, the web pages and the Users/Offers/Incentives domain APIs, on 127.0.0.1.
/*
	Start:   dotnet run --project stubs/ElteVanServer -- --port 5080 [--data path/to/data.json]
	         (port and data are also read as settings "port"/"data", e.g. from the environment; default 5080 and data.json beside the program)
	State:   in memory, seeded from data.json; every call reads and changes it. Restarting the server resets it.

	Addresses (AppStrings.json of the app; every base ends with "/"):
	  BaseAddress (and Dev/QA/UATBaseAddress)              http://127.0.0.1:PORT/
	  DomainBaseAddress (and DomainDev/QA/UATBaseAddress)  http://127.0.0.1:PORT/
	  BusinessID                                           the "ID" of Business in data.json
	  Endpoint<Name>                                       api/v2/<Name>        e.g. EndpointGetOverview = api/v2/GetOverview
	                                                        (EndpointGetEmptyUserAccount = api/v2/GetEmptyUserAccount/ : GET, the business id is appended)
	  Login, ElteVanLogin, Forgot, Terms, WaysToEarn        web/<Key>?business=#BUSINESSID#
	  RewardTerms                                           web/RewardTerms?itemID=#ITEMID#
	  EventDetails                                          web/EventDetails?business=#BUSINESSID#          (the app appends &eventID=)
	  MessageDetails                                        web/MessageDetails?user=#USERID#&token=#ACCESSTOKEN#   (the app appends &messageID=)
	  Feedback                                              web/Feedback?user=#USERID#&token=#ACCESSTOKEN#
	  UsersDomain<Name>, OffersDomain<Name>                 users/api/1.0/<Name>, offers/api/1.0/<Name>   e.g. OffersDomainClaim = offers/api/1.0/Claim
	  (the Incentives paths are fixed in the app: incentives/api/1.0/user_points/all_balances, incentives/api/1.0/triggers/process_scan)

	V2 API: POST, JSON body with PascalCase keys (matched ignoring case and "_"); answers HTTP 200 with {"Successful":true|false,"ErrorCode","ErrorMessage",...}.
	  Authenticated calls carry UserID + AccessToken in the body; unknown tokens get HTTP 401 (plain text body).
	Domain APIs: POST, JSON payload; answers {"status":"ok"|"error","http_code","errors":{"code","message"},"payload":{...}}, every key written in
	  PascalCase, snake_case and the app's own snake spelling (user_offer_i_d). User calls carry the header
	  "Authorization: INTUSER base64(preamble:userID:accessToken:refreshToken)"; a wrong one gets status "error", http_code 401.
	Tokens come from the Login page, sign-up, social sign-up or the Users domain token call (grant_type password / authorization_code / refresh).
	SolleTix SDK server (SolletixServerURL = http://127.0.0.1:PORT/solletix/): POST solletix/user {"provider","token"} answers the member a token
	issued here belongs to ({"ID","Email","FirstName","LastName","AvailablePoints"}), or HTTP 401 for another token or a provider other than eltevan.

	Seed (data.json): members alice@, bob@ (staff: AccessLevel 3, beacon rights are bit 2), carol@ (unverified), dave@example.com (a developer user), all with password
	"Password1"; scan codes RCPT-1001, RCPT-1002, RCPT-1003 (good once in all) and GIFT-2001 (a Free Cookie), keywords COFFEE and WINTER
	(once per member). Item item-tote needs a shipping address. Item item-box is a package: the Offers domain's Redeem opens it into the offers it holds.

	Web pages (the app's web views; a console "browser" shows them). Each page is HTML with one <form method="post">:
	  <h1> title, <p> lines of text, <label for=NAME> + <input name=NAME type=text|email|password|number|hidden value=...> or <textarea name=NAME>,
	  and <button type="submit" name="callback" value="Cb" data-callback="Cb">Label</button> for each button.
	  Optional <script type="application/json" id="onload">{"callback":"Cb","data":...}</script>: call Cb once the page has loaded.
	  Optional <script type="application/json" id="js-functions">{"jsName":{"callback":"Cb","data":...}}</script>: what the page answers when the
	  app calls CallJsFunction("jsName"); a name not listed does nothing.
	  Pressing a button POSTs the form to the same URL (query string kept) as application/x-www-form-urlencoded: every field name=value plus
	  callback=<the button's data-callback>. The answer is JSON {"callback":"Cb"|null,"data":<any JSON>}: the browser calls the app's
	  registered callback Cb with data as a string (a JSON string is passed as its text, anything else as JSON text); null calls nothing.
	  Login/ElteVanLogin: "Log in" answers HandleAuthResponse {"Successful":true,"UserID","AccessToken","RefreshToken","BusinessID","AccessLevel"}
	  or, on a wrong email/password, Error {"ErrorCode":2,"ErrorMessage"} (2: a message for the user); the other buttons answer ElteVanLogin, ElteVanSignup {"Email"},
	  CreateAccount, ForgotPassword {"email"}, FacebookLogin, GoogleLogin, Cancel.
*/
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace ElteVanServer
{
	/// <summary>A request body (JSON or form) read with keys matched ignoring case and underscores.</summary>
	public class Req
	{
		public JsonObject J;

		public Req(JsonObject j)
		{
			J = j ?? new JsonObject();
		}

		public static async Task<Req> Read(HttpContext ctx)
		{
			var body = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
			try
			{
				return new Req(JsonNode.Parse(body) as JsonObject);
			}
			catch (JsonException)
			{
				return new Req(null);
			}
		}

		static string N(string k)
		{
			return k.Replace("_", "").ToLowerInvariant();
		}

		public JsonNode this[string k]
		{
			get { return J.FirstOrDefault(p => N(p.Key) == N(k)).Value; }
		}

		public string S(string k)
		{
			var v = this[k] as JsonValue;
			return v == null ? null : v.ToString();
		}

		public int I(string k, int d = 0)
		{
			return int.TryParse(S(k), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : d;
		}

		public double? D(string k)
		{
			return double.TryParse(S(k), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : (double?)null;
		}

		public bool B(string k)
		{
			return string.Equals(S(k), "true", StringComparison.OrdinalIgnoreCase);
		}

		public DateTime? T(string k)
		{
			return DateTime.TryParse(S(k), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var t) ? t : (DateTime?)null;
		}

		public Req O(string k)
		{
			return new Req(this[k] as JsonObject);
		}

		public List<string> L(string k)
		{
			return (this[k] as JsonArray)?.Select(x => x?.ToString()).ToList();
		}

		public List<T> Page<T>(IEnumerable<T> items)
		{
			var take = I("Take");
			return items.Skip(Math.Max(I("Skip"), 0)).Take(take <= 0 ? int.MaxValue : take).ToList();
		}
	}

	public static class Server
	{
		static readonly string[] ClaimTypes = { "ElteVan", "Facebook", "Google", "Twitter", "Partner", "RelyingParty" };
		static readonly string[] NotificationTypes = { "Email", "PushNotification", "Location" };
		static readonly string[] Weekdays = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
		public static State State;

		public static void Main(string[] args)
		{
			Build(args).Run();
		}

		public static WebApplication Build(string[] args)
		{
			var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
			builder.Logging.SetMinimumLevel(LogLevel.Warning);
			var app = builder.Build();
			app.Urls.Add("http://127.0.0.1:" + (app.Configuration["port"] ?? "5080"));
			State = State.Load(app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
			MapV2(app);
			MapPages(app);
			MapDomains(app);
			app.MapGet("/codes/{code}", (string code) => Results.Text(code));
			MapSolleTix(app);
			return app;
		}

		static IResult Json(JsonNode j)
		{
			return Results.Text(j.ToJsonString(), "application/json", Encoding.UTF8);
		}

		static JsonObject Ok(JsonObject j = null)
		{
			j = j ?? new JsonObject();
			j["Successful"] = true;
			return j;
		}

		static JsonObject Fail(int code, string message, JsonObject j = null)
		{
			j = j ?? new JsonObject();
			j["Successful"] = false;
			j["ErrorCode"] = code;
			j["ErrorMessage"] = message;
			return j;
		}

		static JsonArray Arr(IEnumerable<JsonNode> items)
		{
			return new JsonArray(items.ToArray());
		}

		static JsonNode Node(object o)
		{
			return JsonSerializer.SerializeToNode(o);
		}

		static string BaseUrl(HttpContext ctx)
		{
			return ctx.Request.Scheme + "://" + ctx.Request.Host + "/";
		}

		// ---------------------------------------------------------------- V2 mobile API

		static void V2(WebApplication app, string key, Func<Req, Member, JsonObject> handler, bool auth = true)
		{
			app.MapPost("/api/v2/" + key.Substring("Endpoint".Length), async (HttpContext ctx) =>
			{
				var req = await Req.Read(ctx);
				lock (State.Lock)
				{
					State.BaseUrl = BaseUrl(ctx);
					Member m = null;
					if (auth && (m = State.Authenticate(req.S("UserID"), req.S("AccessToken"))) == null)
					{
						return Results.Text("Your session has expired. Please log in again.", "text/plain", Encoding.UTF8, 401);
					}
					return Json(handler(req, m));
				}
			});
		}

		static void MapV2(WebApplication app)
		{
			var s = State;
			V2(app, "EndpointIsMobileServiceAvailable", (r, m) => Ok(), false);

			V2(app, "EndpointGetBusinesses", (r, m) =>
			{
				var ids = r.L("BusinessIDs");
				var search = r.S("Search");
				var found = new[] { s.Business }.Where(b => (ids == null || ids.Count == 0 || ids.Any(i => string.Equals(i, (string)b["ID"], StringComparison.OrdinalIgnoreCase)))
					&& (string.IsNullOrEmpty(search) || ((string)b["Name"]).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
				return Ok(new JsonObject { ["TotalRecords"] = found.Count, ["Businesses"] = Arr(r.Page(found).Select(b => b.DeepClone())) });
			}, false);

			V2(app, "EndpointGetLocation", (r, m) =>
			{
				var l = s.Locations.FirstOrDefault(x => string.Equals((string)x["RetailerStoreID"], r.S("RetailerStoreID"), StringComparison.OrdinalIgnoreCase));
				return l == null ? Fail(106, "That location was not found.") : Ok(new JsonObject { ["Location"] = Location(l, r) });
			}, false);

			V2(app, "EndpointNearestLocation", (r, m) =>
			{
				var near = Locations(r, null).FirstOrDefault();
				return Ok(new JsonObject { ["TotalLocations"] = s.Locations.Count, ["Location"] = near });
			}, false);

			V2(app, "EndpointGetRetailerLocationGroups", (r, m) => Ok(new JsonObject { ["RetailerStoreGroups"] = Arr(s.Groups.Select(g => g.DeepClone())) }), false);

			V2(app, "EndpointGetLocations", (r, m) =>
			{
				var all = Locations(r, r.S("GroupID"));
				var radius = r.D("Radius") ?? -1;
				if (radius > 0)
				{
					all = all.Where(l => (double?)l["Address"]["DistanceFromUser"] == null || (double)l["Address"]["DistanceFromUser"] <= radius).ToList();
				}
				return Ok(new JsonObject { ["TotalRecords"] = all.Count, ["Locations"] = Arr(r.Page(all)) });
			}, false);

			V2(app, "EndpointGetRewardStore", (r, m) =>
			{
				var cats = r.L("CategoryIDs");
				var items = s.Items.Where(i => (cats == null || cats.Count == 0 || cats.Contains(i.CategoryID))
					&& i.Price >= (r.D("MinimumPrice") ?? 0) && i.Price <= (r.D("MaximumPrice") ?? int.MaxValue)).OrderBy(i => i.Weight).ToList();
				return Ok(new JsonObject
				{
					["Categories"] = Arr(s.Categories.Select(c => c.DeepClone())), ["Items"] = Arr(r.Page(items).Select(s.RewardItem)),
					["ItemTypes"] = Arr(s.ItemTypes.Select(c => c.DeepClone())), ["TotalItems"] = items.Count
				});
			}, false);

			V2(app, "EndpointGetEventSummaries", (r, m) =>
			{
				var events = Events(r);
				var days = new JsonArray();
				for (var day = (r.T("Start") ?? DateTime.UtcNow).Date; day <= (r.T("End") ?? DateTime.UtcNow).Date; day = day.AddDays(1))
				{
					var onDay = events.Where(e => (DateTime)e["Start"] < day.AddDays(1) && (DateTime)e["End"] > day).ToList();
					if (onDay.Count > 0)
					{
						var counts = new JsonObject();
						foreach (var g in onDay.GroupBy(e => (int)e["EventTypeCategory"]))
						{
							counts[g.Key == 1 ? "PointEarning" : "Default"] = new JsonObject { ["Count"] = g.Count(), ["IsPointEarning"] = g.Key == 1 };
						}
						days.Add(new JsonObject { ["Date"] = DateTime.SpecifyKind(day, DateTimeKind.Utc), ["EventTypeCounts"] = counts });
					}
				}
				return Ok(new JsonObject { ["DaySummaries"] = days });
			}, false);

			V2(app, "EndpointGetEvents", (r, m) =>
			{
				var events = Events(r).Where(e => !r.B("FeaturesOnly") || (bool)e["Featured"]).ToList();
				return Ok(new JsonObject { ["TotalRecords"] = events.Count, ["Events"] = Arr(r.Page(events).Select(Event)) });
			}, false);

			V2(app, "EndpointGetClosestBeacons", (r, m) =>
			{
				var lat = r.D("Latitude") ?? 0;
				var lon = r.D("Longitude") ?? 0;
				var near = s.Beacons.Where(b => b.Enabled).OrderBy(b => b.Address == null ? double.MaxValue : State.Distance(lat, lon, (double)b.Address["Latitude"], (double)b.Address["Longitude"], true));
				return Ok(new JsonObject { ["Beacons"] = Arr(near.Take(r.I("HowMany", 12)).Select(s.BeaconJson)) });
			}, false);

			V2(app, "EndpointGetMedia", (r, m) => Ok(new JsonObject { ["Media"] = s.Business["Media"]?.DeepClone() ?? new JsonArray() }), false);

			// ---- program member activity

			V2(app, "EndpointGetOverview", (r, m) =>
			{
				var shown = Arr(m.Pending);
				m.Pending = new List<JsonObject>();
				var overview = new JsonObject
				{
					["AvailablePoints"] = m.Points, ["TotalPoints"] = m.LifetimePoints, ["LifetimePoints"] = m.LifetimePoints,
					["TotalRewards"] = m.Rewards.Count(x => x.RemainingUses > 0 && s.Expires(x) > DateTime.UtcNow), ["MemberSince"] = m.MemberSince
				};
				return Ok(new JsonObject { ["Overview"] = overview, ["Rewards"] = shown });
			});

			V2(app, "EndpointGetMemberActivity", (r, m) =>
			{
				var list = r.I("SortDirection", 1) == 0 ? m.Activities.OrderBy(a => a.Timestamp) : m.Activities.OrderByDescending(a => a.Timestamp);
				return Ok(new JsonObject { ["TotalRecords"] = m.Activities.Count, ["Activities"] = Arr(r.Page(list).Select(Node)) });
			});

			V2(app, "EndpointGetPoints", (r, m) =>
			{
				var type = r.I("CodeType");
				if (type == 2)
				{
					return Fail(1, "Beacon points are given by check-in.");
				}
				var (error, message, rewards) = s.UseCode(m, r.S("Code"), type);
				return error != 0 ? Fail(error, message, new JsonObject { ["Message"] = message, ["Reward"] = new JsonArray() })
					: Ok(new JsonObject { ["Message"] = message, ["Reward"] = Arr(rewards) });
			});

			V2(app, "EndpointMyRewards", (r, m) =>
			{
				var mine = m.Rewards.Where(x => x.RemainingUses > 0 && s.Expires(x) > DateTime.UtcNow).OrderByDescending(x => x.AcquireDate).ToList();
				return Ok(new JsonObject
				{
					["Rewards"] = Arr(r.Page(mine).Select(s.PurchasedReward)), ["ItemTypes"] = Arr(s.ItemTypes.Select(c => c.DeepClone())),
					["TotalRecords"] = mine.Count, ["TotalPoints"] = m.LifetimePoints, ["AvailablePoints"] = m.Points
				});
			});

			V2(app, "EndpointPurchaseReward", (r, m) =>
			{
				var (error, message, reward) = s.Purchase(m, r.S("RewardID"), r.I("Quantity", 1), r["ShippingAddress"], true);
				return error != 0 ? Fail(error, message, new JsonObject { ["PointsRemaining"] = m.Points })
					: Ok(new JsonObject { ["Reward"] = s.PurchasedReward(reward), ["PointsRemaining"] = m.Points });
			});

			V2(app, "EndpointClaimReward", (r, m) =>
			{
				var (error, message, reward) = s.Claim(m, r.S("RewardID"), null);
				return error != 0 ? Fail(error, message) : Ok(new JsonObject { ["Reward"] = s.PurchasedReward(reward), ["PointsRemaining"] = m.Points });
			});

			V2(app, "EndpointGetMessages", (r, m) =>
			{
				var filter = r.I("Filter");
				var cats = r.L("CategoryIDs");
				var list = m.Messages.Where(x => ((filter & 1) == 0 || x.DateRead == null) && ((filter & 14) == 0 || (filter & x.Category) != 0)
					&& (cats == null || cats.Count == 0 || cats.Contains(x.Category.ToString(CultureInfo.InvariantCulture)))).OrderByDescending(x => x.MessageDate).ToList();
				return Ok(new JsonObject
				{
					["Messages"] = Arr(r.Page(list).Select(Node)), ["TotalRecords"] = list.Count, ["UnreadRecords"] = m.Messages.Count(x => x.DateRead == null)
				});
			});

			V2(app, "EndpointReadMessages", (r, m) =>
			{
				foreach (var x in m.Messages.Where(x => (r.L("MessageIDs") ?? new List<string>()).Contains(x.ID)))
				{
					x.DateRead = x.DateRead ?? DateTime.UtcNow;
				}
				return Ok();
			});

			V2(app, "EndpointDeleteMessages", (r, m) =>
			{
				var ids = r.L("MessageIDs") ?? new List<string>();
				return m.Messages.RemoveAll(x => ids.Contains(x.ID)) == 0 && ids.Count > 0 ? Fail(106, "Those messages were not found.") : Ok();
			});

			V2(app, "EndpointCheckin", (r, m) =>
			{
				var sent = r.O("Beacon");
				var b = s.Beacons.FirstOrDefault(x => string.Equals(x.Identifier, sent.S("Identifier"), StringComparison.OrdinalIgnoreCase)
					|| (string.Equals(x.ProximityUuid, sent.S("ProximityUuid"), StringComparison.OrdinalIgnoreCase) && x.Major == sent.I("Major") && x.Minor == sent.I("Minor")));
				if (b == null || !b.Enabled)
				{
					return Fail(106, "That beacon is not part of this program.");
				}
				if (r.B("IsExit"))
				{
					s.CheckInIds.Remove(r.S("CheckInId") ?? "");
					return Ok(new JsonObject { ["message"] = null, ["pushType"] = 1, ["navPage"] = 1, ["Identifier"] = b.Identifier, ["CheckInId"] = r.S("CheckInId") });
				}
				var checkIn = Guid.NewGuid().ToString();
				s.CheckInIds[checkIn] = m.ID;
				// beacon points are given once a day per beacon and shown on the overview's confirmation
				var earned = b.Points > 0 && (!m.CheckIns.TryGetValue(b.BeaconId, out var last) || last.Date < DateTime.UtcNow.Date);
				if (earned)
				{
					m.CheckIns[b.BeaconId] = DateTime.UtcNow;
					s.AddPoints(m, b.Points, "Visit: " + b.Name, 2);
					m.Pending.Add(new JsonObject { ["ActionType"] = 0, ["Name"] = "Visit: " + b.Name, ["Message"] = b.Message, ["Points"] = b.Points });
				}
				return Ok(new JsonObject { ["message"] = b.Message, ["pushType"] = earned ? 0 : 1, ["navPage"] = 1, ["Identifier"] = b.Identifier, ["CheckInId"] = checkIn });
			});

			V2(app, "EndpointGetLeaderboard", (r, m) =>
			{
				var since = r.T("StartDate");
				var ranked = s.Members.OrderByDescending(x => s.LeaderboardPoints(x, since)).ThenBy(x => x.MemberSince).ToList();
				var users = r.Page(ranked).Select(x =>
				{
					var last = x.Profile.TryGetValue("lastname", out var l) && !string.IsNullOrEmpty(l) ? " " + l.Substring(0, 1) + "." : "";
					var first = x.Profile.TryGetValue("firstname", out var f) && !string.IsNullOrEmpty(f) ? f : x.Email.Split('@')[0];
					return (JsonNode)new JsonObject { ["UserName"] = first + last, ["TotalPoints"] = s.LeaderboardPoints(x, since), ["MemberSince"] = x.MemberSince, ["IsCurrentUser"] = x == m };
				});
				return Ok(new JsonObject { ["CurrentUserTotalPoints"] = s.LeaderboardPoints(m, since), ["CurrentUserMemberSince"] = m.MemberSince, ["LeaderBoardUsers"] = Arr(users) });
			});

			V2(app, "EndpointRewardHistory", (r, m) =>
			{
				// past rewards: used up or expired
				var list = m.Rewards.Where(x => x.RemainingUses <= 0 || s.Expires(x) <= DateTime.UtcNow).OrderByDescending(x => x.AcquireDate).ToList();
				return Ok(new JsonObject
				{
					["TotalRows"] = list.Count,
					["RewardHistory"] = Arr(r.Page(list).Select(x => (JsonNode)new JsonObject
					{
						["DealName"] = s.ItemByID(x.ItemID)?.Name, ["Quantity"] = x.Quantity, ["IsRaffle"] = false, ["WasRedeemed"] = x.RedeemDate != null,
						["RedeemOrExpirationDate"] = x.RedeemDate ?? s.Expires(x)
					}))
				});
			});

			// ---- user account

			V2(app, "EndpointCheckCredentials", (r, m) => Ok());
			V2(app, "EndpointGetUserAccount", (r, m) => Ok(new JsonObject { ["Account"] = Account(m) }));
			app.MapGet("/api/v2/GetEmptyUserAccount/{businessID}", (string businessID) =>
			{
				lock (State.Lock)
				{
					if (!string.Equals(businessID, s.BusinessID, StringComparison.OrdinalIgnoreCase))
					{
						return Json(Fail(105, "Unknown business."));
					}
					return Json(Ok(new JsonObject { ["Account"] = Account(new Member { Email = null }) }));
				}
			});
			foreach (var key in new[] { "EndpointSignupEditV2", "EndpointSignup", "EndpointEditProfile" })
			{
				V2(app, key, SignupEdit, false);
			}
			foreach (var key in new[] { "EndpointSocialSignupEditV2", "EndpointSocialSignup" })
			{
				V2(app, key, SocialSignup, false);
			}
			V2(app, "EndpointResendVerification", (r, m) =>
			{
				if (!m.IsEmailVerified)
				{
					m.Outbox.Add("verify:" + m.Email);
				}
				return Ok();
			});
			V2(app, "EndpointLinkSocialAccount", (r, m) =>
			{
				var claim = r["Claim"] as JsonObject;
				var type = ClaimTypeName(claim?["Type"]);
				if (claim == null || type == null)
				{
					return Fail(1, "Nothing to link.");
				}
				if (s.Members.Any(x => x != m && x.Claims.TryGetValue(type, out var c) && (string)c["ClaimID"] == (string)claim["ClaimID"]))
				{
					return Fail(102, "This " + type + " account belongs to another member.");
				}
				m.Claims[type] = (JsonObject)claim.DeepClone();
				return Ok();
			});
			V2(app, "EndpointGetUserSettings", (r, m) =>
			{
				var prefs = new JsonObject();
				var legacy = new JsonObject();
				for (var t = 0; t < NotificationTypes.Length; t++)
				{
					var on = m.Settings.TryGetValue(NotificationTypes[t], out var v) && v;
					prefs[NotificationTypes[t]] = new JsonObject { ["Type"] = t, ["On"] = on, ["UserSet"] = m.SettingsUserSet.Contains(NotificationTypes[t]) };
					legacy[NotificationTypes[t]] = on;
				}
				return Ok(new JsonObject { ["NotificationPreferences"] = prefs, ["NotificationSettings"] = legacy });
			});
			V2(app, "EndpointSaveUserSettings", (r, m) =>
			{
				foreach (var p in r.O("NotificationSettings").J)
				{
					var name = int.TryParse(p.Key, out var t) && t >= 0 && t < NotificationTypes.Length ? NotificationTypes[t] : NotificationTypes.FirstOrDefault(n => string.Equals(n, p.Key, StringComparison.OrdinalIgnoreCase));
					if (name == null)
					{
						return Fail(1, "Unknown setting " + p.Key + ".");
					}
					m.Settings[name] = p.Value != null && p.Value.GetValueKind() == JsonValueKind.True;
					if (!m.SettingsUserSet.Contains(name))
					{
						m.SettingsUserSet.Add(name);
					}
				}
				return Ok();
			});
			V2(app, "EndpointRegisterMobileDevice", (r, m) =>
			{
				var key = r.S("MobileDeviceKey");
				if (string.IsNullOrEmpty(key))
				{
					return Fail(1, "No device key.");
				}
				if (!m.Devices.Contains(key))
				{
					m.Devices.Add(key);
				}
				return Ok();
			});
			V2(app, "EndpointUnregisterMobileDevice", (r, m) =>
			{
				m.Devices.Remove(r.S("MobileDeviceKey") ?? "");
				return Ok();
			});
			V2(app, "EndpointRegisterAppInfo", (r, m) =>
			{
				var member = s.Authenticate(r.S("UserID"), r.S("AccessToken"));
				var key = r.S("MobileDeviceKey");
				if (member != null && !string.IsNullOrEmpty(key) && !member.Devices.Contains(key))
				{
					member.Devices.Add(key);
				}
				return Ok();
			}, false);

			// ---- program admin (beacon manager)

			V2(app, "EndpointBeaconSearch", (r, m) =>
			{
				if ((m.AccessLevel & s.BeaconRights) == 0)
				{
					return Fail(403, "You don't have access to beacons.");
				}
				var q = r.O("Search");
				var uuid = q.S("ProximityGuid");
				var name = q.S("NameSearch");
				var found = s.Beacons.Where(b => string.IsNullOrEmpty(uuid)
					? string.IsNullOrEmpty(name) || b.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0 || b.Identifier.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0
					: string.Equals(b.ProximityUuid, uuid, StringComparison.OrdinalIgnoreCase) && b.Major == q.I("Major") && b.Minor == q.I("Minor")).OrderBy(b => b.Name).ToList();
				return Ok(new JsonObject { ["Beacons"] = Arr(r.Page(found).Select(s.BeaconJson)) });
			});
			V2(app, "EndpointBeaconSetLocation", (r, m) =>
			{
				var b = s.Beacons.FirstOrDefault(x => string.Equals(x.BeaconId, r.S("BeaconID"), StringComparison.OrdinalIgnoreCase));
				if ((m.AccessLevel & s.BeaconRights) == 0 || b == null)
				{
					return b == null ? Fail(106, "That beacon was not found.") : Fail(403, "You don't have access to beacons.");
				}
				b.Address = new JsonObject { ["Name"] = r.S("LocationName"), ["Latitude"] = r.D("Latitude") ?? 0, ["Longitude"] = r.D("Longitude") ?? 0 };
				s.Business["BeaconConfig"]["BeaconUpdateDate"] = DateTime.UtcNow;
				return Ok();
			});
			V2(app, "EndpointBeaconSetMessage", (r, m) =>
			{
				var b = s.Beacons.FirstOrDefault(x => string.Equals(x.BeaconId, r.S("BeaconID"), StringComparison.OrdinalIgnoreCase));
				var message = r.S("Message") ?? "";
				if ((m.AccessLevel & s.BeaconRights) == 0 || b == null)
				{
					return b == null ? Fail(106, "That beacon was not found.") : Fail(403, "You don't have access to beacons.");
				}
				if (message.Length > 140)
				{
					return Fail(1, "A beacon message can be at most 140 characters.");
				}
				b.Message = message;
				s.Business["BeaconConfig"]["BeaconUpdateDate"] = DateTime.UtcNow;
				return Ok();
			});
		}

		static List<JsonNode> Locations(Req r, string groupID)
		{
			var all = State.Locations.Where(l => string.IsNullOrEmpty(groupID) || (l["GroupIDs"] as JsonArray).Any(g => string.Equals((string)g, groupID, StringComparison.OrdinalIgnoreCase)))
				.Select(l => Location(l, r)).ToList();
			return all.OrderBy(l => (double?)l["Address"]["DistanceFromUser"] ?? 0).ToList();
		}

		static JsonNode Location(JsonObject l, Req r)
		{
			var j = (JsonObject)l.DeepClone();
			var lat = r.D("Latitude") ?? r.D("UserLatitude");
			var lon = r.D("Longitude") ?? r.D("UserLongitude");
			var metric = r.I("DistanceUOMSystem") == 1;
			if (lat != null && lon != null)
			{
				j["Address"]["DistanceFromUser"] = Math.Round(State.Distance(lat.Value, lon.Value, (double)l["Address"]["Latitude"], (double)l["Address"]["Longitude"], metric), 2);
				j["Address"]["DistanceUOMSystem"] = metric ? 1 : 0;
			}
			foreach (var day in Weekdays)
			{
				j["HoursOfOperation"][day] = j["HoursOfOperation"][day] ?? new JsonArray();
			}
			return j;
		}

		static List<JsonObject> Events(Req r)
		{
			var start = r.T("Start") ?? DateTime.MinValue;
			var end = r.T("End") ?? DateTime.MaxValue;
			var store = r.S("StoreID");
			var group = r.S("StoreGroupID");
			var stores = string.IsNullOrEmpty(group) ? null : State.Locations.Where(l => (l["GroupIDs"] as JsonArray).Any(g => string.Equals((string)g, group, StringComparison.OrdinalIgnoreCase))).Select(l => (string)l["RetailerStoreID"]).ToList();
			return State.Events.Where(e => (DateTime)e["Start"] < end && (DateTime)e["End"] > start
				&& (string.IsNullOrEmpty(store) || (e["StoreIDs"] as JsonArray).Any(x => string.Equals((string)x, store, StringComparison.OrdinalIgnoreCase)))
				&& (stores == null || (e["StoreIDs"] as JsonArray).Any(x => stores.Contains((string)x)))).OrderBy(e => (DateTime)e["Start"]).ToList();
		}

		static JsonNode Event(JsonObject e)
		{
			var j = (JsonObject)e.DeepClone();
			j["Locations"] = Arr(State.Locations.Where(l => (e["StoreIDs"] as JsonArray).Any(x => (string)x == (string)l["RetailerStoreID"])).Select(l => l["Address"].DeepClone()));
			j["Media"] = new JsonArray();
			return j;
		}

		static string ClaimTypeName(JsonNode type)
		{
			if (type == null)
			{
				return null;
			}
			var text = type.ToString();
			return int.TryParse(text, out var t) ? (t >= 0 && t < ClaimTypes.Length ? ClaimTypes[t] : null) : ClaimTypes.FirstOrDefault(c => string.Equals(c, text, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The member as the client's UserAccount: profile fields with their definitions, validated.</summary>
		static JsonObject Account(Member m)
		{
			var fields = new JsonArray();
			var errors = new JsonObject();
			foreach (var def in State.ProfileFields)
			{
				var name = (string)def["AttributeName"];
				m.Profile.TryGetValue(name, out var value);
				fields.Add(new JsonObject { ["AttributeName"] = name, ["Definition"] = def.DeepClone(), ["Value"] = value });
				var error = Validate(def, value);
				if (error != null)
				{
					errors["Profile." + name] = new JsonArray(error);
				}
			}
			var claims = new JsonObject();
			if (m.Password != null)
			{
				claims["ElteVan"] = new JsonObject { ["AccountDisplay"] = m.Email, ["ClaimID"] = m.ID, ["Token"] = null, ["Type"] = 0, ["UserEmail"] = m.Email };
			}
			foreach (var c in m.Claims)
			{
				claims[c.Key] = c.Value.DeepClone();
			}
			return new JsonObject
			{
				["ID"] = m.ID, ["XID"] = null, ["Email"] = m.Email, ["Password"] = null, ["ConfirmPassword"] = null, ["ImageURI"] = null,
				["LastLogin"] = m.LastLogin, ["UserSince"] = m.ID == null ? null : (DateTime?)m.MemberSince, ["IsAuthClaimOnly"] = m.IsAuthClaimOnly,
				["IsEmailVerified"] = m.IsEmailVerified, ["IsDeveloperUser"] = m.IsDeveloperUser, ["PasswordComplexityMessage"] = "Passwords need at least 6 characters.",
				["Claims"] = claims, ["Profile"] = new JsonObject { ["Fields"] = fields }, ["RawUserData"] = null,
				["IsValid"] = m.ID != null && errors.Count == 0, ["ValidationErrors"] = errors
			};
		}

		static string Validate(JsonObject def, string value)
		{
			var display = (string)def["Display"];
			if (string.IsNullOrEmpty(value))
			{
				return (bool?)def["IsRequired"] == true ? display + " is required." : null;
			}
			switch ((int)def["FieldType"])
			{
				case 0:
					return def["Regex"] != null && !Regex.IsMatch(value, (string)def["Regex"]) ? (string)def["RegexErrorMessage"] : null;
				case 1:
					return DateTime.TryParseExact(value, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _) ? null : "The specified date isn't valid";
				default:
					return (def["Pairs"] as JsonObject)?.ContainsKey(value) == true ? null : (string)def["InvalidValueErrorMessage"];
			}
		}

		static Dictionary<string, string> ProfileValues(Req account)
		{
			var values = new Dictionary<string, string>();
			try
			{
				if (JsonNode.Parse(account.S("RawUserData") ?? "{}") is JsonObject raw)
				{
					foreach (var p in raw)
					{
						values[p.Key] = p.Value?.ToString();
					}
				}
			}
			catch (JsonException)
			{
			}
			foreach (var p in account.O("Profile").J)
			{
				values[p.Key] = p.Value?.ToString();
			}
			return values;
		}

		static JsonObject SignedIn(Member m, JsonObject tokens)
		{
			tokens["WasAuthReissued"] = true;
			tokens["Account"] = Account(m);
			return Ok(tokens);
		}

		static JsonObject SignupEdit(Req r, Member unused)
		{
			var s = State;
			var a = r.O("Account");
			var email = a.S("Email")?.Trim();
			var password = a.S("Password");
			var values = ProfileValues(a);
			Member m = null;
			if (!string.IsNullOrEmpty(r.S("AccessToken")) && (m = s.Authenticate(r.S("UserID"), r.S("AccessToken"))) == null)
			{
				return Fail(401, "Your session has expired. Please log in again.");
			}
			if (string.IsNullOrEmpty(email) && m == null || (!string.IsNullOrEmpty(email) && !email.Contains("@")))
			{
				return Fail(1, "Please enter a valid email address.");
			}
			var owner = s.MemberByEmail(email);
			if (owner != null && owner != m)
			{
				return Fail(100, "An account with this email already exists.", new JsonObject { ["AcceptedAuthenticationProviders"] = Node(AcceptedProviders(owner)) });
			}
			if ((m == null || !string.IsNullOrEmpty(password)) && ((password ?? "").Length < 6 || password != a.S("ConfirmPassword")))
			{
				return Fail(1, (password ?? "").Length < 6 ? "Passwords need at least 6 characters." : "Passwords must match");
			}
			var invalid = s.ProfileFields.Select(d => Validate(d, values.TryGetValue((string)d["AttributeName"], out var v) ? v : (m != null && m.Profile.TryGetValue((string)d["AttributeName"], out var old) ? old : null))).Where(e => e != null).ToList();
			if (invalid.Count > 0)
			{
				return Fail(1, string.Join(" ", invalid));
			}
			var created = m == null;
			m = m ?? s.Join(email, password);
			if (!created)
			{
				if (!string.IsNullOrEmpty(email) && !string.Equals(email, m.Email, StringComparison.OrdinalIgnoreCase))
				{
					m.Email = email;
					m.IsEmailVerified = false;
				}
				m.Password = string.IsNullOrEmpty(password) ? m.Password : password;
			}
			foreach (var p in values)
			{
				m.Profile[p.Key] = p.Value;
			}
			return created ? SignedIn(m, s.IssueTokens(m)) : Ok(new JsonObject { ["Account"] = Account(m) });
		}

		static List<int> AcceptedProviders(Member m)
		{
			return (m.Password != null ? new[] { 0 } : new int[0]).Concat(m.Claims.Keys.Select(k => Array.IndexOf(ClaimTypes, k))).ToList();
		}

		static JsonObject SocialSignup(Req r, Member unused)
		{
			var s = State;
			var a = r.O("Account");
			var claimEntry = a.O("Claims").J.FirstOrDefault();
			var claim = claimEntry.Value as JsonObject;
			var type = ClaimTypeName(claim?["Type"]) ?? ClaimTypeName(claimEntry.Key);
			if (claim == null || type == null || string.IsNullOrEmpty((string)claim["ClaimID"]))
			{
				return Fail(1, "No social account was given.");
			}
			var known = s.Members.FirstOrDefault(x => x.Claims.TryGetValue(type, out var c) && (string)c["ClaimID"] == (string)claim["ClaimID"]);
			if (known != null)
			{
				return SignedIn(known, s.IssueTokens(known));
			}
			var email = (string)claim["UserEmail"] ?? a.S("Email");
			if (string.IsNullOrEmpty(email))
			{
				return Fail(104, "Your " + type + " account didn't share an email address.");
			}
			var owner = s.MemberByEmail(email);
			if (owner != null)
			{
				return Fail(owner.Password != null ? 100 : 102, "An account with this email already exists.", new JsonObject { ["AcceptedAuthenticationProviders"] = Node(AcceptedProviders(owner)) });
			}
			var m = s.Join(email, null);
			m.IsAuthClaimOnly = true;
			m.IsEmailVerified = true;
			m.Claims[type] = (JsonObject)claim.DeepClone();
			foreach (var p in ProfileValues(a))
			{
				m.Profile[p.Key] = p.Value;
			}
			return SignedIn(m, s.IssueTokens(m));
		}

		// ---------------------------------------------------------------- web pages

		static IResult Html(string title, IEnumerable<string> lines, IEnumerable<(string name, string label, string type, string value)> inputs, IEnumerable<(string callback, string label)> buttons, JsonNode onload = null, JsonObject jsFunctions = null)
		{
			var e = (Func<string, string>)WebUtility.HtmlEncode;
			var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + e(title) + "</title></head><body>\n<form method=\"post\">\n<h1>" + e(title) + "</h1>\n");
			foreach (var line in lines)
			{
				html.Append("<p>" + e(line) + "</p>\n");
			}
			foreach (var i in inputs)
			{
				html.Append(i.type == "hidden" ? "" : "<label for=\"" + e(i.name) + "\">" + e(i.label) + "</label>");
				html.Append(i.type == "textarea" ? "<textarea id=\"" + e(i.name) + "\" name=\"" + e(i.name) + "\">" + e(i.value ?? "") + "</textarea>\n"
					: "<input id=\"" + e(i.name) + "\" name=\"" + e(i.name) + "\" type=\"" + i.type + "\" value=\"" + e(i.value ?? "") + "\">\n");
			}
			foreach (var b in buttons)
			{
				html.Append("<button type=\"submit\" name=\"callback\" value=\"" + e(b.callback) + "\" data-callback=\"" + e(b.callback) + "\">" + e(b.label) + "</button>\n");
			}
			html.Append("</form>\n");
			if (onload != null)
			{
				html.Append("<script type=\"application/json\" id=\"onload\">" + onload.ToJsonString() + "</script>\n");
			}
			if (jsFunctions != null)
			{
				html.Append("<script type=\"application/json\" id=\"js-functions\">" + jsFunctions.ToJsonString() + "</script>\n");
			}
			return Results.Text(html.Append("</body></html>\n").ToString(), "text/html", Encoding.UTF8);
		}

		static IResult Callback(string callback, JsonNode data)
		{
			return Json(new JsonObject { ["callback"] = callback, ["data"] = data });
		}

		static JsonObject Error(int code, string message)
		{
			return new JsonObject { ["callback"] = "Error", ["data"] = new JsonObject { ["ErrorCode"] = code, ["ErrorMessage"] = message } };
		}

		static void Page(WebApplication app, string name, Func<HttpContext, IResult> get, Func<HttpContext, IFormCollection, IResult> post = null)
		{
			app.MapGet("/web/" + name, (HttpContext ctx) =>
			{
				lock (State.Lock)
				{
					return get(ctx);
				}
			});
			app.MapPost("/web/" + name, async (HttpContext ctx) =>
			{
				var form = ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : FormCollection.Empty;
				lock (State.Lock)
				{
					var callback = (string)form["callback"];
					return post != null ? post(ctx, form) : Callback(string.IsNullOrEmpty(callback) ? null : callback, new JsonObject());
				}
			});
		}

		static void MapPages(WebApplication app)
		{
			var s = State;
			Func<HttpContext, IResult> login = ctx => Html("Log in to " + (string)s.Business["Name"],
				new[] { "Log in with your email and password, or create an account." },
				new[] { ("email", "Email", "email", (string)ctx.Request.Query["email"]), ("password", "Password", "password", ""), ("linkmode", "", "hidden", (string)ctx.Request.Query["linkmode"]) },
				new[] { ("HandleAuthResponse", "Log in"), ("ElteVanLogin", "Use my saved account"), ("ElteVanSignup", "Sign up with this email"), ("CreateAccount", "Create account"),
					("ForgotPassword", "Forgot password?"), ("FacebookLogin", "Log in with Facebook"), ("GoogleLogin", "Log in with Google"), ("Cancel", "Cancel") },
				null, new JsonObject { ["eltevanLoginUnsuccessful"] = new JsonObject { ["callback"] = null, ["data"] = null } });
			Func<HttpContext, IFormCollection, IResult> loginPost = (ctx, form) =>
			{
				var email = ((string)form["email"] ?? "").Trim();
				switch ((string)form["callback"])
				{
					case "HandleAuthResponse":
						var m = s.MemberByEmail(email);
						if (m == null || m.Password == null || m.Password != (string)form["password"])
						{
							return Json(Error(2, "The email or password is incorrect."));
						}
						var auth = s.IssueTokens(m);
						auth["Successful"] = true;
						auth["WasAuthReissued"] = true;
						auth["BusinessID"] = s.BusinessID;
						auth["AccessLevel"] = m.AccessLevel;
						auth["Code"] = Guid.NewGuid().ToString("N");
						s.AuthCodes[(string)auth["Code"]] = m.ID;
						return Callback("HandleAuthResponse", auth);
					case "ElteVanSignup":
						return Callback("ElteVanSignup", new JsonObject { ["Email"] = email });
					case "ForgotPassword":
						return Callback("ForgotPassword", new JsonObject { ["email"] = email });
					case null:
					case "":
						return Callback(null, null);
					default:
						return Callback((string)form["callback"], new JsonObject());
				}
			};
			Page(app, "Login", login, loginPost);
			Page(app, "ElteVanLogin", login, loginPost);

			Page(app, "Forgot", ctx => Html("Forgot password", new[] { "Enter your email and we'll send you a link to choose a new password." },
				new[] { ("email", "Email", "email", (string)ctx.Request.Query["email"]) }, new[] { ("ShowAlert", "Send reset link"), ("Close", "Close") }),
				(ctx, form) =>
				{
					if ((string)form["callback"] != "ShowAlert")
					{
						return Callback((string)form["callback"], new JsonObject());
					}
					var email = ((string)form["email"] ?? "").Trim();
					if (!email.Contains("@"))
					{
						return Callback("ShowAlert", new JsonObject { ["title"] = "Forgot password", ["body"] = "Please enter a valid email address." });
					}
					s.MemberByEmail(email)?.Outbox.Add("reset:" + email);
					return Callback("ShowAlert", new JsonObject { ["title"] = "Check your email", ["body"] = "If " + email + " has an account, a reset link is on its way." });
				});

			Page(app, "Terms", ctx => Html("Terms and conditions", s.Terms, new (string, string, string, string)[0], new (string, string)[0]));
			Page(app, "WaysToEarn", ctx => Html("Ways to earn", s.WaysToEarn, new (string, string, string, string)[0], new (string, string)[0]));
			Page(app, "RewardTerms", ctx =>
			{
				var item = s.ItemByID(ctx.Request.Query["itemID"]);
				return item == null ? Html("Reward terms", new[] { "That reward was not found." }, new (string, string, string, string)[0], new (string, string)[0], Error(106, "That reward was not found."))
					: Html(item.Name + ": terms", new[] { item.Terms, item.Price + " points." }, new (string, string, string, string)[0], new (string, string)[0]);
			});

			Page(app, "EventDetails", ctx =>
			{
				var e = s.Events.FirstOrDefault(x => string.Equals((string)x["ID"], (string)ctx.Request.Query["eventID"], StringComparison.OrdinalIgnoreCase));
				if (e == null)
				{
					return Html("Event", new[] { "That event was not found." }, new (string, string, string, string)[0], new (string, string)[0], Error(106, "That event was not found."));
				}
				var lines = new List<string> { (string)e["PreviewText"], (string)e["Description"],
					((DateTime)e["Start"]).ToString("ddd d MMM yyyy HH:mm", CultureInfo.InvariantCulture) + " - " + ((DateTime)e["End"]).ToString("HH:mm", CultureInfo.InvariantCulture) + " UTC" };
				lines.AddRange(State.Locations.Where(l => (e["StoreIDs"] as JsonArray).Any(x => (string)x == (string)l["RetailerStoreID"])).Select(l => (string)l["Name"] + ", " + (string)l["Address"]["Line1"]));
				var height = 120 + 40 * lines.Count;
				return Html((string)e["Name"], lines, new[] { ("eventID", "", "hidden", (string)e["ID"]) }, new[] { ("HandleClick", "Event website") },
					null, new JsonObject { ["updateNativeHeight"] = new JsonObject { ["callback"] = "CalculatedHeight", ["data"] = height.ToString(CultureInfo.InvariantCulture) } });
			}, (ctx, form) => (string)form["callback"] == "HandleClick" ? Callback("HandleClick", BaseUrl(ctx) + "web/EventDetails?eventID=" + Uri.EscapeDataString((string)form["eventID"] ?? "")) : Callback(null, null));

			Page(app, "MessageDetails", ctx =>
			{
				var m = s.Authenticate(ctx.Request.Query["user"], ctx.Request.Query["token"]);
				var message = m?.Messages.FirstOrDefault(x => x.ID == (string)ctx.Request.Query["messageID"]);
				if (message == null)
				{
					var error = m == null ? Error(401, "Please log in to read your messages.") : Error(105, "That message was not found.");
					return Html("Message", new[] { (string)error["data"]["ErrorMessage"] }, new (string, string, string, string)[0], new (string, string)[0], error);
				}
				message.DateRead = message.DateRead ?? DateTime.UtcNow;
				return Html(message.Title, new[] { message.MessageDate.ToString("d MMM yyyy", CultureInfo.InvariantCulture), message.Body }, new (string, string, string, string)[0], new (string, string)[0]);
			});

			Page(app, "Feedback", ctx => Html("Feedback", new[] { "Tell us how we're doing." },
				new[] { ("rating", "Rating (1-5)", "number", ""), ("comments", "Comments", "textarea", "") }, new[] { ("ShowAlert", "Send") }),
				(ctx, form) =>
				{
					if (!int.TryParse(form["rating"], out var rating) || rating < 1 || rating > 5)
					{
						return Callback("ShowAlert", new JsonObject { ["title"] = "Feedback", ["body"] = "Please give a rating from 1 to 5." });
					}
					var m = s.Authenticate(ctx.Request.Query["user"], ctx.Request.Query["token"]);
					s.Feedback.Add((m?.Email ?? "guest") + ": " + rating + " " + form["comments"]);
					return Callback("ShowAlert", new JsonObject { ["title"] = "Thank you", ["body"] = "Your feedback was sent.", ["buttonLabel"] = "OK" });
				});
		}

		// ---------------------------------------------------------------- domain APIs (Users, Offers, Incentives)

		static string SnapshotSnake(string name)
		{
			for (var i = name.Length - 1; i > 0; i--)
			{
				if (char.IsUpper(name[i]))
				{
					name = name.Insert(i, "_");
				}
			}
			return name.ToLowerInvariant();
		}

		/// <summary>Writes every key in PascalCase, conventional snake_case and the app's own snake spelling (UserID -> user_i_d).</summary>
		static JsonNode AllSpellings(JsonNode node)
		{
			if (node is JsonArray a)
			{
				return Arr(a.Select(AllSpellings));
			}
			if (node is JsonObject o)
			{
				var j = new JsonObject();
				foreach (var p in o)
				{
					foreach (var key in new[] { Regex.Replace(p.Key, "(?<=[a-z0-9])([A-Z])|(?<=[A-Z])([A-Z][a-z])", "_$1$2").ToLowerInvariant(), SnapshotSnake(p.Key), p.Key }.Distinct(StringComparer.OrdinalIgnoreCase))
					{
						j[key] = AllSpellings(p.Value);
					}
				}
				return j;
			}
			return node?.DeepClone();
		}

		static IResult DomainOk(JsonObject payload)
		{
			return Json(AllSpellings(new JsonObject { ["Status"] = "ok", ["HttpCode"] = 200, ["Errors"] = null, ["Payload"] = payload }));
		}

		static IResult DomainError(int http, string code, string message)
		{
			return Json(AllSpellings(new JsonObject { ["Status"] = "error", ["HttpCode"] = http, ["Errors"] = new JsonObject { ["Code"] = code, ["Message"] = message, ["StackTrace"] = null, ["Debug"] = null }, ["Payload"] = null }));
		}

		/// <summary>The member named by the INTUSER Authorization header, or null.</summary>
		static Member DomainUser(HttpContext ctx, Req r)
		{
			var header = (string)ctx.Request.Headers.Authorization ?? "";
			if (!header.StartsWith("INTUSER ", StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			try
			{
				var parts = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(8).Trim())).Split(':');
				var m = parts.Length >= 4 ? State.Authenticate(parts[parts.Length - 3], parts[parts.Length - 2]) : null;
				var bodyUser = r.S("UserID");
				return m != null && (string.IsNullOrEmpty(bodyUser) || string.Equals(bodyUser, m.ID, StringComparison.OrdinalIgnoreCase)) ? m : null;
			}
			catch (FormatException)
			{
				return null;
			}
		}

		static void Domain(WebApplication app, string path, Func<Req, Member, IResult> handler, bool user = true)
		{
			app.MapPost("/" + path, async (HttpContext ctx) =>
			{
				var req = await Req.Read(ctx);
				lock (State.Lock)
				{
					State.BaseUrl = BaseUrl(ctx);
					Member m = null;
					if (user && (m = DomainUser(ctx, req)) == null)
					{
						return DomainError(401, "401", "Please log in again.");
					}
					return handler(req, m);
				}
			});
		}

		static JsonObject TokenPayload(JsonObject tokens, bool idToken)
		{
			var j = new JsonObject
			{
				["AccessToken"] = tokens["AccessToken"]?.DeepClone(), ["RefreshToken"] = tokens["RefreshToken"]?.DeepClone(), ["Scope"] = "openid profile",
				["TokenType"] = "bearer", ["CreatedAt"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), ["ExpiresIn"] = 3600
			};
			if (idToken)
			{
				j["IdToken"] = null;
			}
			return j;
		}

		static JsonObject UserOffer(Reward r)
		{
			return State.PurchasedReward(r);
		}

		static void MapDomains(WebApplication app)
		{
			var s = State;

			Domain(app, "users/api/1.0/GetAccessToken", (r, m) =>
			{
				var grant = r.S("GrantType");
				Member who = null;
				if (grant == "password")
				{
					who = s.MemberByEmail(r.S("Email"));
					who = who != null && who.Password != null && who.Password == r.S("Password") ? who : null;
				}
				else if (grant == "authorization_code" && s.AuthCodes.TryGetValue(r.S("Code") ?? "", out var id))
				{
					s.AuthCodes.Remove(r.S("Code"));
					who = s.MemberByID(id);
				}
				return who == null ? DomainError(401, "invalid_grant", "The email or password is incorrect.") : DomainOk(TokenPayload(s.IssueTokens(who), true));
			}, false);

			Domain(app, "users/api/1.0/RefreshAccessToken", (r, m) =>
			{
				if (!s.RefreshTokens.TryGetValue(r.S("RefreshToken") ?? "", out var id) || s.MemberByID(id) == null)
				{
					return DomainError(401, "invalid_grant", "Please log in again.");
				}
				s.RefreshTokens.Remove(r.S("RefreshToken"));
				return DomainOk(TokenPayload(s.IssueTokens(s.MemberByID(id)), false));
			}, false);

			Domain(app, "users/api/1.0/GetUserInfo", (r, m) =>
			{
				var who = s.Authenticate(null, r.S("AccessToken"));
				if (who == null)
				{
					return DomainError(401, "401", "Please log in again.");
				}
				who.Profile.TryGetValue("firstname", out var first);
				who.Profile.TryGetValue("lastname", out var last);
				who.Profile.TryGetValue("birthdate", out var dob);
				who.Profile.TryGetValue("PostalCode", out var zip);
				who.Profile.TryGetValue("gender", out var gender);
				var complete = s.ProfileFields.All(d => Validate(d, who.Profile.TryGetValue((string)d["AttributeName"], out var v) ? v : null) == null);
				return DomainOk(new JsonObject
				{
					["UserId"] = who.ID, ["ExternalId"] = null, ["VerificationStatus"] = who.IsEmailVerified, ["CompletionStatus"] = complete, ["Email"] = who.Email,
					["GivenName"] = first, ["FamilyName"] = last, ["Name"] = who.FullName, ["Dob"] = dob, ["Zip"] = zip, ["Country"] = "US", ["Gender"] = gender
				});
			}, false);

			Domain(app, "offers/api/1.0/GetOffersStore", (r, m) =>
			{
				var items = s.Items.OrderBy(i => i.Weight).ToList();
				return DomainOk(new JsonObject
				{
					["Offers"] = Arr(r.Page(items).Select(s.RewardItem)), ["OfferGroups"] = Arr(s.Categories.Select(c => c.DeepClone())), ["OfferCategories"] = Arr(s.ItemTypes.Select(c => c.DeepClone()))
				});
			}, false);

			Domain(app, "offers/api/1.0/GetUserOffers", (r, m) =>
			{
				var mine = m.Rewards.Where(x => x.RemainingUses > 0 && s.Expires(x) > DateTime.UtcNow).OrderByDescending(x => x.AcquireDate).ToList();
				return DomainOk(new JsonObject
				{
					["UserOffers"] = Arr(r.Page(mine).Select(UserOffer)), ["OfferGroups"] = Arr(s.Categories.Select(c => c.DeepClone())), ["OfferCategories"] = Arr(s.ItemTypes.Select(c => c.DeepClone())),
					["TotalRecords"] = mine.Count, ["TotalPoints"] = m.LifetimePoints, ["AvailablePoints"] = m.Points
				});
			});

			Func<Req, Member, string, IResult> purchase = (r, m, itemID) =>
			{
				var (error, message, reward) = s.Purchase(m, itemID, r.I("Quantity", 1), null, false);
				return error != 0 ? DomainError(400, error.ToString(CultureInfo.InvariantCulture), message) : DomainOk(new JsonObject { ["UserOffer"] = UserOffer(reward) });
			};
			Domain(app, "offers/api/1.0/Purchase", (r, m) => purchase(r, m, r.S("OfferID")));
			Domain(app, "offers/api/1.0/PurchaseRewardStoreOffer", (r, m) => purchase(r, m, r.S("RewardStoreOfferID")));

			Domain(app, "offers/api/1.0/Claim", (r, m) =>
			{
				var (error, message, reward) = s.Claim(m, r.S("UserOfferID"), null);
				return error != 0 ? DomainError(400, error.ToString(CultureInfo.InvariantCulture), message) : DomainOk(new JsonObject { ["ClaimedOffer"] = UserOffer(reward) });
			});

			Domain(app, "offers/api/1.0/Redeem", (r, m) =>
			{
				var (error, message, reward) = s.Claim(m, r.S("UserOfferID"), r["SelectedOffers"] as JsonArray);
				if (error == 0)
				{
					s.OpenPackage(m, reward);
				}
				return error != 0 ? DomainError(400, error.ToString(CultureInfo.InvariantCulture), message) : DomainOk(new JsonObject
				{
					["UserID"] = m.ID, ["RetailerID"] = s.BusinessID, ["UserOfferID"] = reward.ID, ["RedeemedAt"] = reward.RedeemDate, ["RedeemedBy"] = m.Email,
					["RedeemReason"] = "manual", ["LockingID"] = reward.Code
				});
			});

			Domain(app, "offers/api/1.0/GetUserOfferDetails", (r, m) =>
			{
				var reward = m.Rewards.FirstOrDefault(x => string.Equals(x.ID, r.S("UserOfferID"), StringComparison.OrdinalIgnoreCase));
				if (reward == null)
				{
					return DomainError(404, "106", "That reward was not found.");
				}
				var children = s.ItemByID(reward.ItemID)?.Children ?? new JsonArray();
				return DomainOk(new JsonObject
				{
					["UserID"] = m.ID, ["UserOffer"] = UserOffer(reward),
					["ChildOffers"] = Arr(children.Select(c => { var j = (JsonObject)c.DeepClone(); j["SelectedQuantity"] = 0; j["Media"] = new JsonArray(); return (JsonNode)j; })),
					["SelectedOffers"] = reward.Selected?.DeepClone() ?? new JsonArray()
				});
			});

			Func<Req, Member, IResult> stores = (r, m) =>
			{
				var store = (JsonObject)s.Business["RewardStore"];
				var balance = new JsonObject { ["AccountName"] = "Points", ["PointAccountId"] = s.ProgramID, ["UserPointAccountId"] = m?.ID, ["GroupingLabel"] = "points", ["AvailableBalance"] = m?.Points ?? 0, ["LifeTimeValue"] = m?.LifetimePoints ?? 0 };
				var all = new List<JsonNode>
				{
					new JsonObject
					{
						["ID"] = store["ID"]?.DeepClone(), ["InternalName"] = store["InternalName"]?.DeepClone(), ["PointAccountIds"] = new JsonArray(s.ProgramID), ["StartDate"] = null, ["EndDate"] = null,
						["CustomData"] = null, ["EligibilityModes"] = new JsonArray(1), ["Offers"] = Arr(s.Items.OrderBy(i => i.Weight).Select(StoreOffer)), ["PointAccounts"] = new JsonArray(balance.DeepClone())
					}
				};
				return DomainOk(new JsonObject
				{
					["PointBalances"] = m == null ? new JsonArray() : new JsonArray(balance), ["RewardStores"] = Arr(r.Page(all)), ["TotalRows"] = all.Count, ["TotalRowsUnfiltered"] = all.Count,
					["Skip"] = r.I("Skip"), ["Take"] = r.I("Take")
				});
			};
			Domain(app, "offers/api/1.0/GetRewardStores", stores, false);
			Domain(app, "offers/api/1.0/GetEligibleRewardStores", stores);

			Domain(app, "offers/api/1.0/GetRewardStoreOffers", (r, m) =>
			{
				var items = s.Items.Where(i => !r.B("ExcludeFreeOffers") || i.Price > 0).OrderBy(i => i.Price).ToList();
				return DomainOk(new JsonObject { ["RewardStoreOffers"] = Arr(r.Page(items).Select(StoreOffer)), ["TotalRows"] = items.Count, ["Skip"] = r.I("Skip"), ["Take"] = r.I("Take") });
			}, false);

			Domain(app, "incentives/api/1.0/user_points/all_balances", (r, m) => DomainOk(new JsonObject
			{
				["RetailerId"] = s.BusinessID, ["UserId"] = m.ID,
				["Summary"] = new JsonObject { ["TotalPoints"] = m.Points, ["LifeTimePoints"] = m.LifetimePoints, ["DisplayedPoints"] = m.Points },
				["Details"] = new JsonArray(new JsonObject { ["AccountName"] = "Points", ["PointAccountId"] = s.ProgramID, ["UserPointAccountId"] = m.ID, ["GroupingLabel"] = "points", ["AvailableBalance"] = m.Points, ["LifeTimeValue"] = m.LifetimePoints })
			}));

			Domain(app, "incentives/api/1.0/triggers/process_scan", (r, m) =>
			{
				var before = m.Points;
				var (error, message, rewards) = s.UseCode(m, r.S("Code"), null);
				if (error != 0)
				{
					return DomainError(400, error.ToString(CultureInfo.InvariantCulture), message);
				}
				var outcomes = rewards.Select(x => (JsonNode)((int)x["ActionType"] == 0
					? new JsonObject { ["IsOutcomeApplied"] = true, ["OutcomeMessage"] = x["Message"]?.DeepClone(), ["Discriminator"] = 1, ["PointsAwarded"] = x["Points"]?.DeepClone() }
					: new JsonObject { ["IsOutcomeApplied"] = true, ["OutcomeMessage"] = x["Message"]?.DeepClone(), ["Discriminator"] = 32, ["UserOfferIDs"] = new JsonArray(x["Reward"]["Id"].DeepClone()) }));
				return DomainOk(new JsonObject
				{
					["RetailerID"] = s.BusinessID, ["UserID"] = m.ID, ["Culture"] = r.S("Culture"), ["TransactionID"] = Guid.NewGuid().ToString(),
					["UserPointsBefore"] = before, ["UserPointsAfter"] = m.Points, ["Outcomes"] = Arr(outcomes), ["Message"] = message, ["RuleProgressJSON"] = null
				});
			});
		}

		static JsonNode StoreOffer(Item i)
		{
			// Reward store offers carry the offers domain's own media (no MediaType key, which marks the business media).
			var media = State.Media(i);
			media.Remove("MediaType");
			return new JsonObject
			{
				["Id"] = i.Id, ["RootOfferID"] = i.Id, ["RewardStoreID"] = State.Business["RewardStore"]["ID"]?.DeepClone(), ["Price"] = i.Price, ["StartDate"] = null, ["EndDate"] = null,
				["OfferDetails"] = new JsonObject
				{
					["InternalName"] = i.Id, ["Title"] = i.Name, ["Description"] = i.Description, ["Terms"] = i.Terms, ["Media"] = new JsonArray(media),
					["RewardStoreMedia"] = null, ["Points"] = i.Price, ["AcquisitionStartDate"] = new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Utc), ["AcquisitionEndDate"] = null
				},
				["OfferGroupId"] = i.CategoryID, ["OfferType"] = i.OfferType, ["Quantity"] = i.Quantity, ["IsRedeemable"] = true, ["VerificationRequired"] = false, ["Weight"] = i.Weight
			};
		}

		// ---------------------------------------------------------------- SolleTix SDK server

		static void MapSolleTix(WebApplication app)
		{
			app.MapPost("/solletix/user", async (HttpContext ctx) =>
			{
				var r = await Req.Read(ctx);
				lock (State.Lock)
				{
					var m = State.Authenticate(null, r.S("Token"));
					if (m == null || (r.S("Provider") ?? "eltevan") != "eltevan")
					{
						return Results.Text("Invalid token for provider " + r.S("Provider"), "text/plain", Encoding.UTF8, 401);
					}
					m.Profile.TryGetValue("firstname", out var first);
					m.Profile.TryGetValue("lastname", out var last);
					return Json(new JsonObject { ["ID"] = m.ID, ["Email"] = m.Email, ["FirstName"] = first, ["LastName"] = last, ["AvailablePoints"] = m.Points });
				}
			});
		}
	}
}
