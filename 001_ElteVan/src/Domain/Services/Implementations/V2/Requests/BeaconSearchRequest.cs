/*
 * Extends BusinessRequestWithAuth with beacon search criteria plus Skip and Take counts.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class BeaconSearchRequest : BusinessRequestWithAuth
    {
        public BeaconSearchDTO Search { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}
