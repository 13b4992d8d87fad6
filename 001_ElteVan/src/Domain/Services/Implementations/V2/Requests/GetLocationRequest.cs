/*
 * Single-location lookup by retailer store ID, nullable coordinates or a postal code. It has two
 * unit-system fields, RadiusUOM and DistanceUOMSystem, but no radius value.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetLocationRequest : SimpleRequest
    {
        public string RetailerStoreID { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string PostalCode { get; set; }
        public DistanceUOMSystem RadiusUOM { get; set; }
        public DistanceUOMSystem DistanceUOMSystem { get; set; }
    }
}
