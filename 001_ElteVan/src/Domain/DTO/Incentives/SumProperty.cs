/*
 * Picks which point total is shown: the available balance or the lifetime total.
 */
namespace ElteVan.Domain.DTO.Incentives
{
    public enum SumProperty
    {
        Available,
        LifeTime
    }
}
