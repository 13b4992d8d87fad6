using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
			Assert.Contains ("\"AppBuild\":7", call.Body);
		}

		AuthResponse Post()
		{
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

			_host.Reply (404, "no such endpoint");
			var missing = Post ();
			Assert.False (missing.Successful);
			Assert.Equal (404, missing.ErrorCode);
			Assert.Equal ("no such endpoint", missing.ErrorMessage);
		}

		[Fact]
		public void ServiceDownGivesError9999AndSendsNothing()
		{
			_host.Reply (200, "{\"Successful\":true}", serviceUp: false);

			var response = Post ();

			Assert.False (response.Successful);
			Assert.Equal (9999, response.ErrorCode);
			Assert.DoesNotContain (_host.Calls, c => c.Path == "/credentials");
		}
	}
}
