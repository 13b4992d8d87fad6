using System.Collections.Generic;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Shared fields for offers and user offers. Media holds interface-typed items.
    /// </summary>
    public class BaseItemDTO : IBaseItemDTO
    {
        /// <summary>
        /// The precomputed id of the item
        /// </summary>
        public string Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Comments and data associated with this.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        public string Terms
        {
            get;
            set;
        }

        /// <summary>
        /// Media.
        /// </summary>
        /// <value>Media.</value>
        public List<IMediaDTO> Media
        {
            get;
            set;
        }
    }
}
