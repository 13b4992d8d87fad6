/*
 * Contract for requests that carry the identifier of a retailer.
 */
namespace ElteVan.Domain.DTO.Core
{
    public interface IRetailerRequest 
    {
        string RetailerID { get; set; }
    }
}
