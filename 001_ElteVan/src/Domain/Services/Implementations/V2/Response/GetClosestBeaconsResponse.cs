/*
 * Response returning a beacon list; unlike BeaconSearchResponse, it carries no auth fields.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetClosestBeaconsResponse : SimpleResponse
    {
        public List<Beacon> Beacons { get; set; }
    }
}
