/*
 * Adds no fields; the request sends only what RequestWithAuth carries.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetUserSettingsRequest : RequestWithAuth
    {
    }
}
