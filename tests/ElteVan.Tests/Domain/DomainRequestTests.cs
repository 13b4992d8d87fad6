/*
 * Tests the domain services' requests against DomainHost. Each test sets the server's reply, calls
 * a service, and then checks both the parsed response and the recorded request: path,
 * Authorization header and JSON body. The constructor installs per-domain preambles, which the
 * expected headers are built from. Public calls send INTPUB with the base64 of the domain's
 * preamble. Member calls send INTUSER with the base64 of preamble:user:access:refresh. Because the
 * host is shared, each test calls Reply before its first request so earlier calls are cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Incentives;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Implementations;
using Xunit;

namespace ElteVan.Tests.Domain
{
	[Collection ("Domain")]
	public class DomainRequestTests
	{
		readonly DomainHost _host;

		public DomainRequestTests(DomainHost host)
		{
			_host = host;
			// xUnit creates a new instance for each test, so every test starts from this config;
			// DomainHost.Dispose clears it at the end.
			DomainConfig._domainConfig = new Dictionary<string, string> { { "Users", "pre" }, { "Offers", "off" }, { "Incentives", "inc" } };
		}

		/// <summary>
		/// Calls the synchronous token service and requires its exception out-parameter to be null.
		/// Some tests call it several times after changing the reply.
		/// </summary>
		DomainResponse<GetTokenResponse> GetToken()
		{
			Exception exception;
			var response = new UserDomainService ().GetToken (new Grant { Email = "ann@example.com", Password = "secret" }, "r1", "c1", out exception);
			Assert.Null (exception);
			return response;
		}

		[Fact]
		public void TokenCallSendsPublicAuthAndSnakeCasePayload()
		{
			// The reply uses snake_case keys, which the service maps onto AccessToken and
			// ExpiresIn.
			_host.Reply (200, "{\"status\":\"ok\",\"http_code\":200,\"payload\":{\"access_token\":\"a1\",\"refresh_token\":\"r1\",\"expires_in\":3600}}");

			var response = GetToken ();

			Assert.True (response.IsSuccessful);
			Assert.Equal ("a1", response.Payload.AccessToken);
			Assert.Equal (3600, response.Payload.ExpiresIn);
			var call = _host.Calls.Single ();
			Assert.Equal ("/users/token", call.Path);
			// The expected header is INTPUB plus the base64 of "pre", the Users preamble.
			Assert.Equal ("INTPUB " + Convert.ToBase64String (Encoding.UTF8.GetBytes ("pre")), call.Authorization);
			Assert.Contains ("\"grant_type\":\"password\"", call.Body);
			Assert.Contains ("\"retailer_id\":\"r1\"", call.Body);
		}

		[Fact]
		public async Task RefreshSendsTheRefreshTokenAndReadsTheNewTokens()
		{
			_host.Reply (200, "{\"status\":\"ok\",\"http_code\":200,\"payload\":{\"access_token\":\"a2\",\"refresh_token\":\"r2\"}}");

			var response = await new UserDomainService ().RefreshTokenAsync ("b1", "r1", null);

			Assert.True (response.IsSuccessful);
			Assert.Equal ("a2", response.Payload.AccessToken);
			Assert.Equal ("r2", response.Payload.RefreshToken);
			var call = _host.Calls.Single ();
			Assert.Equal ("/users/refresh", call.Path);
			Assert.Contains ("\"refresh_token\":\"r1\"", call.Body);
		}

		[Fact]
		public void StatusDecidesSuccessAnd401Or403MeanUnauthorized()
		{
			// An uppercase "OK" still counts as success.
			_host.Reply (200, "{\"status\":\"OK\",\"payload\":{}}");
			Assert.True (GetToken ().IsSuccessful);

			// A reply with no status field fails even though it has http_code 200 and a payload.
			_host.Reply (200, "{\"http_code\":200,\"payload\":{\"access_token\":\"a1\"}}");
			Assert.False (GetToken ().IsSuccessful);

			// Both 401 and 403 set IsUnauthorized and expose errors.message.
			foreach (var code in new [] { 401, 403 }) {
				_host.Reply (code, "{\"status\":\"error\",\"http_code\":" + code + ",\"errors\":{\"code\":\"" + code + "\",\"message\":\"Please log in again.\"}}");
				var refused = GetToken ();
				Assert.False (refused.IsSuccessful);
				Assert.True (refused.IsUnauthorized);
				Assert.Equal ("Please log in again.", refused.Errors.Message);
			}

			// A 400 is not unauthorized, but its error code is still parsed.
			_host.Reply (400, "{\"status\":\"error\",\"http_code\":400,\"errors\":{\"code\":\"4500\"}}");
			var invalid = GetToken ();
			Assert.False (invalid.IsUnauthorized);
			Assert.Equal ("4500", invalid.Errors.Code);

			// A body that is not JSON still gives a failed response that keeps the HTTP status.
			_host.Reply (502, "Bad gateway");
			var broken = GetToken ();
			Assert.False (broken.IsSuccessful);
			Assert.Equal (HttpStatusCode.BadGateway, broken.HttpCode);
		}

		[Fact]
		public async Task ScanOutcomesArePickedByDiscriminatorAndGetTheirOffers()
		{
			// Reply clears Calls and Delay, and the next line then replaces Answer. Every path
			// other than /offers/user, including the health check, gets the scan body.
			_host.Reply (200, "");
			// The scan reply has five outcomes, but four are expected because the one with
			// is_outcome_applied false is left out. The offer "O1" is matched by the ID "o1", so
			// the match ignores case, and "o9" is not attached.
			_host.Answer = call => Tuple.Create (200, call.Path == "/offers/user"
				? "{\"status\":\"ok\",\"payload\":{\"user_offers\":[{\"id\":\"O1\",\"name\":\"Free coffee\"},{\"id\":\"o9\"}]}}"
				: "{\"status\":\"ok\",\"payload\":{\"message\":\"Thanks!\",\"outcomes\":[" +
					"{\"discriminator\":1,\"is_outcome_applied\":true,\"points_awarded\":10}," +
					"{\"discriminator\":32,\"is_outcome_applied\":true,\"user_offer_i_ds\":[\"o1\"]}," +
					"{\"discriminator\":512,\"is_outcome_applied\":true,\"points_spent\":5,\"user_offer_i_ds\":[]}," +
					"{\"discriminator\":16,\"is_outcome_applied\":true,\"outcome_message\":\"tagged\"}," +
					"{\"discriminator\":1,\"is_outcome_applied\":false,\"points_awarded\":99}]}}");
			// Bridges the callback API to await. TrySet means a second callback does not throw.
			var done = new TaskCompletionSource<DomainResponse<IProcessScanResponse>> ();

			new IncentiveDomainService ().ProcessScan ("SCAN1", false, r => done.TrySetResult (r), ex => done.TrySetException (ex));
			var response = await done.Task;

			Assert.Equal ("Thanks!", response.Payload.Message);
			var outcomes = response.Payload.Outcomes.ToList ();
			Assert.Equal (4, outcomes.Count);
			Assert.Equal (10, Assert.IsType<PointsAwardedOutcomeProcessedResult> (outcomes [0]).PointsAwarded);
			Assert.Equal ("Free coffee", Assert.IsType<OffersAwardedOutcomeProcessedResult> (outcomes [1]).UserOffers.Single ().Name);
			Assert.Equal (5, Assert.IsType<AutoPurchaseOfferOutcomeProcessedResult> (outcomes [2]).PointsSpent);
			Assert.Equal ("tagged", Assert.IsType<AppliedOutcomeProcessedResult> (outcomes [3]).OutcomeMessage);
			var scan = _host.Calls.Single (c => c.Path.EndsWith ("process_scan"));
			// The expected value is the base64 of the incentives preamble joined with TestAuth's
			// UserID, AccessToken and RefreshToken.
			Assert.Equal ("INTUSER " + Convert.ToBase64String (Encoding.UTF8.GetBytes ("inc:m1:access-1:refresh-1")), scan.Authorization);
			Assert.Contains ("\"code\":\"SCAN1\"", scan.Body);
		}

		[Fact]
		public async Task BalancesWithoutDetailsAreTotalledAsNone()
		{
			// The summary has displayed_points 7 but no details, and DisplayedPoints is expected
			// to be 0.
			_host.Reply (200, "{\"status\":\"ok\",\"payload\":{\"summary\":{\"displayed_points\":7}}}");
			var done = new TaskCompletionSource<DomainResponse<AllBalancesResponse>> ();

			new IncentiveDomainService ().GetAllPointBalances (new[] { "Gold" }, SumProperty.Available, true, r => done.TrySetResult (r), ex => done.TrySetException (ex));
			var response = await done.Task;

			Assert.True (response.IsSuccessful);
			Assert.Equal (0m, response.Payload.Summary.DisplayedPoints);
		}

		[Fact]
		public async Task StoreOffersAreReadPageAfterPageWhileAPageIsFull()
		{
			// The first request, whose body has "skip":0, gets 1000 offers. That page is full, so
			// a second request follows; it gets 2 offers and paging stops. The total is 1002
			// offers from two /offers/store calls.
			var fullPage = string.Join (",", Enumerable.Range (0, 1000).Select (i => "{\"id\":\"f" + i + "\"}"));
			_host.Reply (200, "");
			_host.Answer = call => Tuple.Create (200, "{\"status\":\"ok\",\"payload\":{\"offers\":[" +
				(call.Body.Contains ("\"skip\":0") ? fullPage : "{\"id\":\"last1\"},{\"id\":\"last2\"}") + "]}}");
			var done = new TaskCompletionSource<DomainResponse<IStoreOffersResponse>> ();

			new OfferDomainService ().GetOffers (r => done.TrySetResult (r), ex => done.TrySetException (ex));
			var response = await done.Task;

			Assert.True (response.IsSuccessful);
			Assert.Equal (1002, response.Payload.Offers.Count ());
			Assert.Equal ("last2", response.Payload.Offers.Last ().Id);
			Assert.Equal (2, _host.Calls.Count (c => c.Path == "/offers/store"));
			Assert.Equal ("INTPUB " + Convert.ToBase64String (Encoding.UTF8.GetBytes ("off")), _host.Calls.First ().Authorization);
		}
	}
}
