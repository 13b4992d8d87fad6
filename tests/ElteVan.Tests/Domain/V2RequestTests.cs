/*
 * Tests the V2 services and RequestHandler against DomainHost, whose replies here use PascalCase
 * fields: Successful, ErrorCode and ErrorMessage. The tests cover posting a business search,
 * retrying a beacon check-in after timeouts, how Post turns status and body into an AuthResponse,
 * and a failed health check stopping a request before it is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Implementations;
using ElteVan.Domain.Services.Implementations.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.Services.Implementations.V2.Response;
using Xunit;

namespace ElteVan.Tests.Domain
{
	[Collection ("Domain")]
	public class V2RequestTests
	{
		readonly DomainHost _host;

		public V2RequestTests(DomainHost host)
		{
			_host = host;
		}

		[Fact]
		public async Task GetBusinessesPostsTheRequestAndHandsOverTheBusinesses()
		{
			_host.Reply (200, "{\"Successful\":true,\"TotalRecords\":1,\"Businesses\":[{\"ID\":\"b1\",\"Name\":\"Cafe\",\"Programs\":[{\"ID\":\"p1\"}]}]}");
			var done = new TaskCompletionSource<DomainPayloadResponse<List<BusinessDetails>>> ();

			new BusinessService ().GetBusinesses ("b1", null, BusinessSort.Name, ListSortDirection.Ascending, 0, 10,
				response => done.SetResult (response), ex => done.SetException (ex));
			var result = await done.Task;

			Assert.Equal (DomainResponseCode.Success, result.Code);
			Assert.Equal ("p1", result.Payload.Single ().Programs [0].ID);
			var call = _host.Calls.Single (c => c.Path == "/businesses");
			Assert.Contains ("\"BusinessIDs\":[\"b1\"]", call.Body);
			// The value 7 comes from the BuildInfo that DomainHost installs.
			Assert.Contains ("\"AppBuild\":7", call.Body);
		}

		[Fact]
		public async Task BeaconCheckInIsTriedAgainAfterATimeout()
		{
			_host.Reply (200, "{\"Successful\":true,\"CheckInId\":\"ci-1\",\"pushType\":1,\"message\":\"Welcome in\"}");
			var attempts = 0;
			// The first two /checkin calls are held 1500 ms, past the 500 ms timeout set below.
			// The third is answered at once, which gives the expected count of three calls.
			// Interlocked is used because Delay runs on the server's task.
			_host.Delay = call => call.Path == "/checkin" && Interlocked.Increment (ref attempts) <= 2 ? 1500 : 0;
			var done = new TaskCompletionSource<DomainPayloadResponse<Tuple<PushAction, string>>> ();
			var beacon = new Beacon { ProximityUuid = "f7826da6-4fa2-4e98-8024-bc5b71e0893e", Major = 1, Minor = 2, RetailerID = "b1" };
			// The timeout is a static shared by every test, so the finally block restores it.
			Constants.TimeoutInMilliseconds = 500;
			try {
				new ProgramMemberActivityService ().BeaconCheckInOut (beacon, "p1", 45.5, -73.6, false,
					response => done.TrySetResult (response), ex => done.TrySetException (ex));
				var result = await done.Task;

				Assert.Equal (DomainResponseCode.Success, result.Code);
				Assert.Equal ("ci-1", result.Payload.Item2);
				Assert.Equal ("Welcome in", result.Payload.Item1.Message);
				Assert.Equal (PushActionType.Message, result.Payload.Item1.Type);
				Assert.Equal (3, _host.Calls.Count (c => c.Path == "/checkin"));
			} finally {
				Constants.TimeoutInMilliseconds = 30000;
			}
		}

		AuthResponse Post()
		{
			// Posts an empty BusinessRequest to the credentials endpoint.
			return new RequestHandler ().Post<BusinessRequest, AuthResponse> (_host.BaseAddress + "credentials", new BusinessRequest ().ToHttpContent ());
		}

		[Fact]
		public void ReplySucceedsOnlyWithSuccessStatusAndSuccessful()
		{
			_host.Reply (200, "{\"Successful\":true,\"UserID\":\"u1\"}");
			var ok = Post ();
			Assert.True (ok.Successful);
			Assert.Equal ("u1", ok.UserID);

			_host.Reply (200, "{\"Successful\":false,\"ErrorCode\":105,\"ErrorMessage\":\"Unknown ID\"}");
			var refused = Post ();
			Assert.False (refused.Successful);
			Assert.Equal (105, refused.ErrorCode);
			Assert.Equal ("Unknown ID", refused.ErrorMessage);

			// On a non-success status, ErrorCode takes the HTTP status and ErrorMessage takes the
			// raw body.
			_host.Reply (404, "no such endpoint");
			var missing = Post ();
			Assert.False (missing.Successful);
			Assert.Equal (404, missing.ErrorCode);
			Assert.Equal ("no such endpoint", missing.ErrorMessage);
		}

		[Fact]
		public void ServiceDownGivesError9999AndSendsNothing()
		{
			// With the health check answering 503, Post returns ErrorCode 9999 and never requests
			// /credentials.
			_host.Reply (200, "{\"Successful\":true}", serviceUp: false);

			var response = Post ();

			Assert.False (response.Successful);
			Assert.Equal (9999, response.ErrorCode);
			Assert.DoesNotContain (_host.Calls, c => c.Path == "/credentials");
		}
	}
}
