using Newtonsoft.Json;

using System;
using System.Net;

namespace ElteVan.Domain.DTO.Core.Response.V2
{
    /// <summary>
    /// The base response. This is almost always what will be returned as the response of a facade call
    /// </summary>
    public class BaseDomainResponse : IAPIResponse
    {
        #region Public Properties

        /// <summary>
        /// Http code associated with the response
        /// </summary>
        public HttpStatusCode? HttpCode { get; set; }

        /// <summary>
        /// Status of the response
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// All the error information available to the response. You can check for <see cref="IsSuccessful"/> first, to prevent throwing an exception
        /// </summary>
        [JsonConverter(typeof(GenericInterfaceConverter<IError, DomainError>))]
        public IError Errors { get; set; }

        /// <inheritdoc />
        public bool IsSuccessful
        {
            get
            {
                // Only a case-insensitive "ok" counts as success. A null or unknown Status is not
                // successful.
                return string.Equals("ok", Status, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <inheritdoc />
        public bool IsUnauthorized
        {
            get
            {
                // Both 401 and 403 count as unauthorized. A null HttpCode yields false.
                if (HttpCode == HttpStatusCode.Unauthorized || HttpCode == HttpStatusCode.Forbidden)
                {
                    return true;
                }
                return false;
            }
        }

        /// <inheritdoc />
        public bool ResponseCompleted
        {
            get
            {
                // Only a "canceled" status, in any case, marks the response as incomplete. A null
                // Status counts as completed.
                return !String.Equals(Status, "canceled", StringComparison.OrdinalIgnoreCase);
            }
        }

        #endregion
    }
}
