using Newtonsoft.Json;
using System.Net.Http;
using ElteVan.Domain.Services.Implementations;

namespace ElteVan.Domain.Services.Implementations
{
	/// <summary>
	/// Simple class to help serialize class objects to Json for Rest PUT and POST methods.
	/// </summary>
	public static class HttpRestHelpers
    {
		/// <summary>
		/// Extension usable on any value; snake case is off unless requested, matching the
		/// serializer choice in ObjectToHttpContent.
		/// </summary>
		public static HttpContent ToHttpContent<T>(this T obj, bool useSnakeCase = false)
		{
			ObjectToHttpContent http = new ObjectToHttpContent (obj);
			return http.getHttpContent (useSnakeCase);
		}                
    }           
}
