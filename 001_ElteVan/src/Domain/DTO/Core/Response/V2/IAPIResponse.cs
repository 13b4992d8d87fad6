using System;
using System.Net;

namespace ElteVan.Domain.DTO.Core.Response.V2
{
    /// <summary>
    /// Common shape of a V2 API response; Status holds one of the ResponseStatus strings.
    /// </summary>
    public interface IAPIResponse
    {
        /// <summary>
        /// ok or error or canceled
        /// </summary> 
        string Status { get; set; }
        /// <summary>
        /// Only returned if something unexpected happened or application is waiting for input from client.
        /// </summary>
        IError Errors { get; set; }
        /// <summary>
        /// http code of the status
        /// </summary>
        Nullable<HttpStatusCode> HttpCode { get; set; }

        /// <summary>
        /// Derived by the implementation from Status and HttpCode; no setter is part of the
        /// contract.
        /// </summary>
        bool IsSuccessful { get; }

        /// <summary>
        /// Read-only flag for the unauthorized case, so callers need not compare codes themselves.
        /// </summary>
        bool IsUnauthorized { get; }

        /// <summary>
        /// NOT part of the caller's business model. Actually is a local-only
        /// flag to let the calling/view model/presenter layer know that the 
        /// request is mechanically completed.
        /// </summary>
        bool ResponseCompleted { get; }
    }
}
