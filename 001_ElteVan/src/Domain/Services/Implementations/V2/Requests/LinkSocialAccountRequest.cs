/*
 * Extends RequestWithAuth with a single Claim property to send.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class LinkSocialAccountRequest : RequestWithAuth
    {
        public Claim Claim { get; set; }
    }
}
