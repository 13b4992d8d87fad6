/*
 * Names the string values an offer's OfferType can hold, such as "package" or "selection".
 */
namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Offer type.
    /// </summary>
    public static class OfferTypes
    {
        public static string ManualFulfillment = "manual_fulfillment";
        public static string Package = "package";
        public static string Selection = "selection";
        public static string Booking = "booking";
    }
}
