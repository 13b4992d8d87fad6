/*
 * Response listing retailer store groups, each typed as a LocationGroup.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetRetailerGroupsResponse : SimpleResponse
    {
        public List<LocationGroup> RetailerStoreGroups { get; set; }
    }
}
