/*
 * Result of one applied outcome: whether it applied, a message, and a kind code.
 */
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.DTO.Incentives
{
    public interface IOutcomeResult
    {
        bool IsOutcomeApplied { get; set; }
        string OutcomeMessage { get; set; }
        int Discriminator { get; set; }
    }
}
