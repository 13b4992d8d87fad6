namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Offer inventory status.  Indicates to the client whether or not an offer is still available.
    /// </summary>
    public static class OfferInventoryStatus
    {
        /// <summary>
        /// These fields are mutable statics, not constants.
        /// </summary>
        public static string Available = "available";
        public static string SoldOut = "sold_out";
        public static string Restricted = "restricted";
    }
}
