/*
 * Integer codes for the kinds of outcome carried in IOutcomeResult.Discriminator. Each value is a
 * distinct power of two, so a bitwise OR of several codes can still be split back into its parts.
 */
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.DTO.Incentives
{
    public static class OutcomeDiscriminator
    {
        public const int FixedPoint = 1;
        public const int PointEconomy = 2;
        public const int Tag = 16;
        public const int ModifyRewardStore = 256;
        public const int Offer = 32;
        public const int AutoPurchase = 512;

    }
}
