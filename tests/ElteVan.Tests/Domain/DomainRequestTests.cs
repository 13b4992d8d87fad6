using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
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
			DomainConfig._domainConfig = new Dictionary<string, string> { { "Users", "pre" } };
		}

		ElteVan.Domain.DTO.Core.Response.V2.DomainResponse<GetTokenResponse> GetToken()
		{
			Exception exception;
			var response = new UserDomainService ().GetToken (new Grant { Email = "ann@example.com", Password = "secret" }, "r1", "c1", out exception);
			Assert.Null (exception);
			return response;
		}

		[Fact]
		public void TokenCallSendsPublicAuthAndSnakeCasePayload()
		{
			_host.Reply (200, "{\"status\":\"ok\",\"http_code\":200,\"payload\":{\"access_token\":\"a1\",\"refresh_token\":\"r1\",\"expires_in\":3600}}");

			var response = GetToken ();

			Assert.True (response.IsSuccessful);
			Assert.Equal ("a1", response.Payload.AccessToken);
			Assert.Equal (3600, response.Payload.ExpiresIn);
			var call = _host.Calls.Single ();
			Assert.Equal ("/users/token", call.Path);
			Assert.Equal ("INTPUB " + Convert.ToBase64String (Encoding.UTF8.GetBytes ("pre")), call.Authorization);
			Assert.Contains ("\"grant_type\":\"password\"", call.Body);
			Assert.Contains ("\"retailer_id\":\"r1\"", call.Body);
		}

		[Fact]
		public void StatusDecidesSuccessAnd401Or403MeanUnauthorized()
		{
			_host.Reply (200, "{\"status\":\"OK\",\"payload\":{}}");
			Assert.True (GetToken ().IsSuccessful);

			_host.Reply (200, "{\"http_code\":200,\"payload\":{\"access_token\":\"a1\"}}");
			Assert.False (GetToken ().IsSuccessful);

			foreach (var code in new [] { 401, 403 }) {
				_host.Reply (code, "{\"status\":\"error\",\"http_code\":" + code + ",\"errors\":{\"code\":\"" + code + "\",\"message\":\"Please log in again.\"}}");
				var refused = GetToken ();
				Assert.False (refused.IsSuccessful);
				Assert.True (refused.IsUnauthorized);
				Assert.Equal ("Please log in again.", refused.Errors.Message);
			}

			_host.Reply (400, "{\"status\":\"error\",\"http_code\":400,\"errors\":{\"code\":\"4500\"}}");
			var invalid = GetToken ();
			Assert.False (invalid.IsUnauthorized);
			Assert.Equal ("4500", invalid.Errors.Code);

			_host.Reply (502, "Bad gateway");
			var broken = GetToken ();
			Assert.False (broken.IsSuccessful);
			Assert.Equal (HttpStatusCode.BadGateway, broken.HttpCode);
		}

		[Fact]
		public void ScanOutcomesArePickedByDiscriminator()
		{
			_host.Reply (200, "{\"status\":\"ok\",\"payload\":{\"user_points_after\":25,\"outcomes\":[" +
				"{\"discriminator\":1,\"is_outcome_applied\":true,\"points_awarded\":10}," +
				"{\"discriminator\":32,\"is_outcome_applied\":true,\"user_offer_i_ds\":[\"o1\"]}," +
				"{\"discriminator\":512,\"is_outcome_applied\":true,\"points_spent\":5,\"user_offer_i_ds\":[\"o2\"]}," +
				"{\"discriminator\":16,\"is_outcome_applied\":false,\"outcome_message\":\"tagged\"}]}}");

			var response = new DomainRequestHandler ().Execute<ProcessScanRequest, ProcessScanResponse> (new DomainRequest<ProcessScanRequest> {
				Path = DomainUriHelper.ProcessScan,
				Method = System.Net.Http.HttpMethod.Post,
				Payload = new ProcessScanRequest { Code = "SCAN1" }
			});

			Assert.Equal (25, response.Payload.UserPointsAfter);
			var outcomes = response.Payload.Outcomes.ToList ();
			Assert.Equal (10, Assert.IsType<PointsAwardedOutcomeProcessedResult> (outcomes [0]).PointsAwarded);
			Assert.Equal ("o1", Assert.IsType<OffersAwardedOutcomeProcessedResult> (outcomes [1]).UserOfferIDs.Single ());
			Assert.Equal (5, Assert.IsType<AutoPurchaseOfferOutcomeProcessedResult> (outcomes [2]).PointsSpent);
			Assert.Equal ("tagged", Assert.IsType<AppliedOutcomeProcessedResult> (outcomes [3]).OutcomeMessage);
			Assert.Contains ("\"code\":\"SCAN1\"", _host.Calls.Single ().Body);
		}
	}
}
