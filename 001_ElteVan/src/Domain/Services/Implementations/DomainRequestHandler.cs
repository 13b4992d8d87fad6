using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response.V2;

namespace ElteVan.Domain.Services.Implementations
{
	/// <summary>
	/// Blocking executor of the domain services' requests, for use on their background tasks. The
	/// reply's status decides success; failures are thrown as AggregateException, like
	/// RequestHandler.
	/// </summary>
	public class DomainRequestHandler
	{
		public DomainResponse<TResp> Execute<TReq, TResp>(DomainRequest<TReq> request)
		{
			var httpRequest = new HttpRequest<TReq> {
				Path = request.Path.ToString (),
				Method = request.Method,
				Authorization = request.Authorization,
				Payload = request.Payload
			};
			return Http.MakeRequestAsync<TReq, DomainResponse<TResp>> (httpRequest).Result;
		}
	}
}
