/*
 * A count and decimal coordinates for a nearest-beacons query, without RequestWithAuth's user
 * fields.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetClosestBeaconsRequest : SimpleRequest
    {
        public int HowMany { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
