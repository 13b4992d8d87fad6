/*
 * Response carrying a UserAccount, without the auth token fields.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class UserAccountResponse : SimpleResponse
    {
        public UserAccount Account { get; set; }
    }
}
