/*
 * Search text plus Skip and Take counts for listing beacons; the constructor only chains to the
 * base.
 */
using System;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetBeaconsRequest : BusinessRequestWithAuth
    {
        public GetBeaconsRequest() : base()
        {

        }

        public string SearchString { get; set; }
        public Int32 Skip { get; set; }
        public Int32 Take { get; set; }
    }
}
