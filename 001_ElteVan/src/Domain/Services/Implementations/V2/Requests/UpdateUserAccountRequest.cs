/*
 * Wraps a SimplifiedUserAccountDTO in a RequestWithAuth for account updates.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class UpdateUserAccountRequest : RequestWithAuth
    {
        public SimplifiedUserAccountDTO Account { get; set; }
    }
}
