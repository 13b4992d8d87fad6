/*
 * Identifies the retailer and user whose point balances are requested.
 */
using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Incentives
{
    public class AllBalancesRequest : IRetailerRequest, IUserRequest
    {
        public string RetailerID { get; set; }
        public string UserID { get; set; }
    }
}
