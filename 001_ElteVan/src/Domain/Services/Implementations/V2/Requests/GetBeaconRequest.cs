/*
 * Identifies one beacon by ProximityID together with its Major and Minor numbers.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetBeaconRequest : BusinessRequestWithAuth
    {
        public string ProximityID { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
