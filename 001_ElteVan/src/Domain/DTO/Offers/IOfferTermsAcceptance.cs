/*
 * Flags whether terms must be accepted before an offer can proceed.
 */
namespace ElteVan.Domain.DTO.Offers
{
    public interface IOfferTermsAcceptance
    {
        bool TermsRequired { get; set; }
    }
}
