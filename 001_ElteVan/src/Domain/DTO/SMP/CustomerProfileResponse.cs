/*
 * A request holding just an access token, and the SMPBaseResponse subtype that adds the returned
 * customer profile.
 */
using ElteVan.Domain.DTO.Core.Response.V2;

namespace ElteVan.Domain.DTO.SMP
{
    public class CustomerProfileRequest
    {
        public string AccessToken { get; set; }
    }

    public class CustomerProfileResponse : SMPBaseResponse
    {
        public CustomerProfile User { get; set; }
    }
}
