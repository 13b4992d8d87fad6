/*
 * Response carrying a list of Location objects, without a total count.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class LocationsResponse : SimpleResponse
    {
        public List<Location> Locations { get; set; }
    }
}
