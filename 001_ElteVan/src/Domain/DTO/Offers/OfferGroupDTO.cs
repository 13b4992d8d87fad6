/*
 * Plain data for one offer group: its id, its name, the media attached to it and a sort position.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    public class OfferGroupDTO : IOfferGroupDTO
    {
        /// <inheritdoc />
        public string Id { get; set; }

        /// <inheritdoc />
        public string Name { get; set; }

        /// <inheritdoc />
        public List<IMediaDTO> Media { get; set; }

        /// <inheritdoc />
        public int SortOrder { get; set; }
    }
}
