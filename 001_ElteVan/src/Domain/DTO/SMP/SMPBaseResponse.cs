/*
 * Common base for SMP responses: errors, status text and HTTP code, with derived flags for
 * success, authorization failure and completion.
 */
using System;
using System.Net;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response.V2;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.SMP
{
    public abstract class SMPBaseResponse : IAPIResponse
    {
        [JsonConverter(typeof(GenericInterfaceConverter<IError, SMPError>))]
        public virtual IError Errors { get; set; }

        public virtual string Status { get; set; }
        public virtual HttpStatusCode? HttpCode { get; set; }
        /// <summary>
        /// Matches "ok" without regard to case; a null Status counts as unsuccessful.
        /// </summary>
        public virtual bool IsSuccessful => string.Equals(Status, "ok", StringComparison.OrdinalIgnoreCase);
        public bool IsUnauthorized
        {
            get
            {
                if (HttpCode == HttpStatusCode.Forbidden || HttpCode == HttpStatusCode.Unauthorized)
                {
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// Only "canceled", in any case, marks the response incomplete; a null Status counts as
        /// completed.
        /// </summary>
        public bool ResponseCompleted => !string.Equals(Status, "canceled", StringComparison.OrdinalIgnoreCase);
    }
}
