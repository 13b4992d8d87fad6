using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// A base on offers, user's offers, products, etc.
    /// </summary>
    public interface IBaseItemDTO
    {
        /// <summary>
        /// Shared by offers and user offers; Media can hold several entries, each with its own
        /// ContentType and Culture.
        /// </summary>
        string Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string Terms { get; set; }

        List<IMediaDTO> Media { get; set; }
    }
}
