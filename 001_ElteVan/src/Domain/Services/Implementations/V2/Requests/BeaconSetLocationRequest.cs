/*
 * Extends BusinessRequestWithAuth to give the beacon named by BeaconID a location name and
 * latitude and longitude.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class BeaconSetLocationRequest : BusinessRequestWithAuth
    {
        public string BeaconID { get; set; }
        public string LocationName { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
