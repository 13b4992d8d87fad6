/*
 * Skip and Take counts for a reward history query.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetRewardHistoryRequest : BusinessRequestWithAuth
    {
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}
