/*
 * Auth response holding the beacon list that BeaconSearch passes on as its payload.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class BeaconSearchResponse : AuthResponse
    {
        public List<Beacon> Beacons { get; set; }
    }
}
