/*
 * Response carrying a list of WayToEarn entries.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class WaysToEarnResponse : SimpleResponse
    {
        public List<WayToEarn> WaysToEarn { get; set; }
    }
}
