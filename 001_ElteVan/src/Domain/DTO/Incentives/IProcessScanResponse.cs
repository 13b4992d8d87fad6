/*
 * Scan result made of a message and the outcomes it produced.
 */
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Incentives
{
    public interface IProcessScanResponse
    {
        string Message { get; set; }
        IEnumerable<IOutcomeResult> Outcomes { get; set; }
    }
}
