/*
 * Response holding one Location plus TotalLocations, a separate count of locations.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class NearestLocationResponse : SimpleResponse
    {
        public int TotalLocations { get; set; }
        public Location Location { get; set; }
    }
}
