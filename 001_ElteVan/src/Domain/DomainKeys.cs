/*
 * String keys that name each domain area: General, Offers, Users and Incentives.
 */
namespace ElteVan.Domain
{
    public static class DomainKeys
    {
        public const string General = "General";
        public const string Offers = "Offers";
        public const string Users = "Users";
        public const string Incentives = "Incentives";
    }
}
