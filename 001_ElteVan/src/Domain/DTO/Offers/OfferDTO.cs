using System;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// A store offer. StorePrice is an alias for Price, so setting either one changes both.
    /// </summary>
    public class OfferDTO : BaseItemDTO, IOfferDTO
    {
        /// <summary>
        /// Gets or sets the offer group identifier.
        /// </summary>
        /// <value>The offer group identifier.</value>
        public string OfferGroupId
        {
            get;
            set;
        }

        /// <summary>
        /// Type of the offer.
        /// </summary>
        /// <value>The type of the offer.</value>
        public string OfferType
        {
            get;
            set;
        }

        public decimal Price
        {
            get;
            set;
        }

        /// <summary>
        /// Reads and writes the same value as Price.
        /// </summary>
        public decimal StorePrice { get => Price; set => Price = value; }

        public int? Quantity
        {
            get;
            set;
        }

        public DateTime? StartDate
        {
            get;
            set;
        }

        public DateTime? EndDate
        {
            get;
            set;
        }

        public bool IsRedeemable
        {
            get;
            set;
        }

        public bool VerificationRequired
        {
            get;
            set;
        }

        public int Weight
        {
            get;
            set;
        }
    }
}
