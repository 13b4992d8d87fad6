/*
 * Program-scoped store query with category IDs, Skip and Take paging, nullable minimum and maximum
 * prices, and a user ID.
 */
using System.Collections.Generic;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetStoreRequest : BusinessRequest
    {
        public List<string> CategoryIDs { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
        public int? MinimumPrice { get; set; }
        public int? MaximumPrice {get; set;}
        public string UserID { get; set; }
    }
}
