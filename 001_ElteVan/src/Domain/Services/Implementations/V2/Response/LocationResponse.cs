/*
 * Response carrying a single Location.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class LocationResponse : SimpleResponse
    {
        public Location Location { get; set; }
    }
}
