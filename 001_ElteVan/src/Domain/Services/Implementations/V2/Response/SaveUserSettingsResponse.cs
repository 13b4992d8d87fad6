/*
 * Adds nothing to AuthResponse; callers read only the inherited fields.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class SaveUserSettingsResponse : AuthResponse
    {
    }
}
