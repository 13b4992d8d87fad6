/*
 * Contract for requests that carry a culture name for localization.
 */
namespace ElteVan.Domain.DTO.Core
{
    public interface ILocaleRequest
    {
        string Culture { get; set; }
    }
}
