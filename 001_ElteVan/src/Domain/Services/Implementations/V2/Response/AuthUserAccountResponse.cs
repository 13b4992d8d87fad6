/*
 * Auth response that also carries the user's UserAccount.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class AuthUserAccountResponse : AuthResponse
    {
        public UserAccount Account { get; set; }
    }
}
