/*
 * Carries a Code to process for a retailer, user and culture; IncludeProgress asks for progress
 * data in the reply.
 */
using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Incentives
{
    public class ProcessScanRequest : IRetailerRequest, IUserRequest, ILocaleRequest
    {
        public string RetailerID { get; set; }
        public string UserID { get; set; }
        public string Culture { get; set; }
        public string Code { get; set; }
        public bool IncludeProgress { get; set; }
    }
}
