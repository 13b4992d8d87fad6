/*
 * Request carrying a SimplifiedUserAccountDTO as Account, alongside the inherited SimpleRequest
 * fields.
 */
using ElteVan.Domain.DTO;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class CreateUserAccountRequest : SimpleRequest
    {
        public SimplifiedUserAccountDTO Account { get; set; }
    }
}
