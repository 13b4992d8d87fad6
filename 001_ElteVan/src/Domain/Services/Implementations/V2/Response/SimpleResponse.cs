/*
 * Base of all these responses: a success flag, an error message, a nullable error code and the
 * accepted authentication providers.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class SimpleResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
        public int? ErrorCode { get; set; }
        public List<ClaimType> AcceptedAuthenticationProviders { get; set; }
    }
}
