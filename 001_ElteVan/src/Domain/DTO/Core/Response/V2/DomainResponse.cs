using Newtonsoft.Json;

using System.Net;

namespace ElteVan.Domain.DTO.Core.Response.V2
{
    /// <summary>
    /// The base response. This is almost always what will be returned as the response of a facade call. 
    /// </summary>
    /// <typeparam name="T">The payload on the response. This will be null for non-generic responses</typeparam>
    public class DomainResponse<T> : BaseDomainResponse
    {
        #region Public Methods

        /// <summary>
        /// Creates an Error Response object
        /// </summary>
        /// <param name="code">Http Code of the response</param>
        /// <param name="message">Error message to associate to the response</param>
        /// <returns>A domain response with Error as the status</returns>
        public static DomainResponse<T> ErrorResponse(HttpStatusCode code, string message)
        {
            // Code holds the enum name rather than the number, for example "NotFound" for 404,
            // unlike DomainResponseHelper, which stores the numeric code.
            var error = new DomainError
            {
                Message = message,
                Code = code.ToString()
            };
            return new DomainResponse<T>
            {
                Status = "error",
                HttpCode = code,
                Errors = error
            };
        }

        /// <summary>
        /// Returns a response object that has a cast payload. This only works if null is passed through, or there is inheritence/interface implementation mapping between the types
        /// </summary>
        /// <typeparam name="TCast">The type that <see cref="Payload"/> should be cast onto</typeparam>
        /// <returns>A response with the same information, but a casted payload type</returns>
        public DomainResponse<TCast> ResponseWithCastPayload<TCast>() where TCast : class
        {
            // The envelope fields are copied as they are, and the Errors reference is shared with
            // the source.
            var response = new DomainResponse<TCast>
            {
                HttpCode = HttpCode,
                Status = Status,
                Errors = Errors
            };
            // If Payload is null or not a TCast, the new Payload stays null and no exception is
            // thrown.
            if (Payload is TCast)
            {
                response.Payload = Payload as TCast;
            }
            return response;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Payload of the app response.
        /// </summary>
        public T Payload { get; set; }

        #endregion
    }
}
