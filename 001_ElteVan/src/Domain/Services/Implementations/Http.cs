using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response.V2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SnakeCase.JsonNet;

namespace ElteVan.Domain.Services.Implementations
{
	/// <summary>
	/// A call in the domain wire format: the payload goes as a snake_case JSON body (as query
	/// parameters on GET and DELETE), the authorization as the Authorization header.
	/// </summary>
	public class HttpRequest<T>
	{
		public string Path { get; set; }
		public HttpMethod Method { get; set; }
		public DomainAuth Authorization { get; set; }
		public T Payload { get; set; }
	}

	public static class Http
	{
		/// <summary>
		/// Sends the request and reads the reply envelope. A reply without a status of its own gets
		/// "error" when the HTTP status is not a success, with the raw body as the error message;
		/// the HTTP status fills a missing HttpCode. A cancelled call gives the "canceled" status.
		/// A timeout or a network failure is thrown.
		/// </summary>
		public static async Task<TResp> MakeRequestAsync<TReq, TResp>(HttpRequest<TReq> request, CancellationToken cancelToken = default(CancellationToken))
			where TResp : IAPIResponse, new()
		{
			var path = request.Path;
			HttpContent content = null;
			if (request.Method == HttpMethod.Get || request.Method == HttpMethod.Delete) {
				path = AddQuery (path, request.Payload);
			} else if (request.Payload != null) {
				content = request.Payload.ToHttpContent (true);
			}

			App.LoggerService.WriteMessage (string.Format ("{0}: {1}", request.Method, path));

			using (var client = new HttpClient ()) {
				client.Timeout = TimeSpan.FromMilliseconds (Constants.TimeoutInMilliseconds);
				var message = new HttpRequestMessage (request.Method ?? HttpMethod.Post, path) { Content = content };
				message.Headers.Accept.Add (new MediaTypeWithQualityHeaderValue ("application/json"));
				if (request.Authorization != null) {
					message.Headers.Authorization = new AuthenticationHeaderValue (request.Authorization.Scheme, request.Authorization.EncodedAuthString);
				}

				HttpResponseMessage responseMessage;
				try {
					responseMessage = await client.SendAsync (message, cancelToken);
				} catch (OperationCanceledException) when (cancelToken.IsCancellationRequested) {
					return new TResp { Status = ResponseStatus.Canceled };
				}

				var body = await responseMessage.Content.ReadAsStringAsync ();
				App.LoggerService.WriteMessage (body);

				TResp response = default(TResp);
				try {
					response = Deserialize<TResp> (body);
				} catch (JsonException ex) {
					App.LoggerService.WriteMessage ("EXCEPTION: Http: " + ex.Message);
				}
				if (response == null) {
					response = new TResp ();
				}
				if (response.HttpCode == null) {
					response.HttpCode = responseMessage.StatusCode;
				}
				if (response.Status == null && !responseMessage.IsSuccessStatusCode) {
					response.Status = ResponseStatus.Error;
					if (response.Errors == null) {
						response.Errors = new DomainError { Code = ((int)responseMessage.StatusCode).ToString (), Message = body };
					}
				}
				return response;
			}
		}

		static T Deserialize<T>(string body)
		{
			using (var reader = new JsonTextReader (new StringReader (body))) {
				return new SnakeCaseJsonSerializer ().Deserialize<T> (reader);
			}
		}

		static string AddQuery<T>(string path, T payload)
		{
			if (payload == null) {
				return path;
			}
			var query = new QueryStringPath ();
			foreach (var property in JObject.FromObject (payload, new SnakeCaseJsonSerializer ()).Properties ()) {
				if (property.Value.Type != JTokenType.Null) {
					query.AddParam (property.Name, property.Value.ToString ());
				}
			}
			return path + (path.Contains ("?") ? "&" : "?") + query.GetPath ();
		}
	}
}
