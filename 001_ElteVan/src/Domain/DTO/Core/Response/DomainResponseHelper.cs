/*
 * Copies the outcome of a SimpleResponse onto a V2 DomainResponse, setting its Status, HttpCode
 * and Errors but leaving Payload as it was. A success becomes status "ok" with HTTP 200. A failure
 * becomes status "error", with an HTTP code chosen from the error code and a DomainError that
 * holds the message and the error code as text.
 */
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.Services.Implementations.V2.Response;

using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Core.Response
{
    public static class DomainResponseHelper
    {
        public static void SetDomainResponseV2FromSimpleResponse<T>(SimpleResponse simpleResponse, ref DomainResponse<T> domainResponse)
        {
            if (simpleResponse.Successful)
            {
                domainResponse.Status = "ok";
                domainResponse.HttpCode = System.Net.HttpStatusCode.OK;
            }
            else
            {
                domainResponse.Status = "error";
                // With no error code, the failure maps to 500 InternalServerError and the error
                // Code is set to "none".
                if (simpleResponse.ErrorCode == null)
                {
                    domainResponse.HttpCode = System.Net.HttpStatusCode.InternalServerError;
                    domainResponse.Errors = new DomainError() {Message = simpleResponse.ErrorMessage, Code = simpleResponse.ErrorCode == null ? "none" : simpleResponse.ErrorCode.ToString()};
                }
                else
                {
                    // An error code of 401 maps to 403 Forbidden, which IsUnauthorized on the base
                    // response also counts as unauthorized. Any other code, such as 404, maps to
                    // 400 BadRequest, and the original number is kept as the Code text, here
                    // "404".
                    switch (simpleResponse.ErrorCode.Value)
                    {
                        case (int) System.Net.HttpStatusCode.Unauthorized:
                            domainResponse.HttpCode = System.Net.HttpStatusCode.Forbidden;
                            domainResponse.Errors = new DomainError() {Message = simpleResponse.ErrorMessage, Code = simpleResponse.ErrorCode == null ? "none" : simpleResponse.ErrorCode.ToString()};
                            break;
                        default:
                            domainResponse.HttpCode = System.Net.HttpStatusCode.BadRequest;
                            domainResponse.Errors = new DomainError() {Message = simpleResponse.ErrorMessage, Code = simpleResponse.ErrorCode == null ? "none" : simpleResponse.ErrorCode.ToString()};
                            break;
                    }
                }
            }
        }
    }
}
