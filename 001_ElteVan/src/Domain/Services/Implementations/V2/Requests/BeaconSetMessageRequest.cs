/*
 * Extends BusinessRequestWithAuth to set the Message text for the beacon named by BeaconID.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class BeaconSetMessageRequest : BusinessRequestWithAuth
    {
        public string BeaconID { get; set; }
        public string Message { get; set; }
    }
}
