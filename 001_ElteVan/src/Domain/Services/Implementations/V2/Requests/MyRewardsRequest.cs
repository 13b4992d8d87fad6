/*
 * Extends BusinessRequestWithAuth with Skip and Take paging values.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class MyRewardsRequest : BusinessRequestWithAuth
    {
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}
