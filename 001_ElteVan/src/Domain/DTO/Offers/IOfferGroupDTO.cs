using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Offers are packaged by several grouping types.
    /// 
    /// Offer Group is a way in which the retailer can specify
    /// a parent collection/category of offers. These are not to be
    /// confused with the "Carousel" display types which are composites
    /// of Offers with a few predetermined values.
    /// 
    /// Example: In Groups there can be multiple items with descriptors and a varying quantity
    /// available when purchasing, the store labels this as a group. What this does is restrict
    /// the user from purchase more than one copy. So in the case of a group of 30 offers, the user
    /// can only purchasing 1 of 30.
    /// </summary>
    public interface IOfferGroupDTO
    {
        /// <summary>
        /// A group limits a user to one item from the group, for example one of 30 offers.
        /// </summary>
        string Id { get; set; }
        string Name { get; set; }
        List<IMediaDTO> Media { get; set; }
        
        /// <summary>
        /// An ascending (May need to shift to decending in the future) order value.
        /// </summary>
        int SortOrder { get; set; }
    }
}
