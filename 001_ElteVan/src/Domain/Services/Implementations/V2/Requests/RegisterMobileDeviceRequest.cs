/*
 * Adds no fields; RequestWithAuth's constructor already supplies the push token and device ID.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class RegisterMobileDeviceRequest : RequestWithAuth
    {
        public RegisterMobileDeviceRequest() : base()
        {
            
        }
    }
}
