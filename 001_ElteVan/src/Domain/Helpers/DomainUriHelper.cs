/*
 * Chooses one of four API base addresses (development, QA, UAT or production) and builds absolute
 * endpoint URIs by appending a path to it. The four base strings are read from AppStrings once,
 * when the class is first used. The environment choice, though, is made again on every property
 * read, so changing Constants or the persisted flags switches the URIs built afterwards. Each flag
 * comes from its Constants field when that field is set, and otherwise from
 * IPersistEnvironmentService resolved from the app's Autofac container.
 */
using System;
using Autofac;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Helpers
{ 
    public static class DomainUriHelper
    {
        #region Config
        // Development API url
        private static string DomainApiUrlBaseDev = AppStrings.GetString("DomainDevBaseAddress");

        // QA API url
        private static string DomainApiUrlBaseQA = AppStrings.GetString("DomainQABaseAddress");

        // Production API url
        private static string DomainApiUrlBase = AppStrings.GetString("DomainBaseAddress");

        // UAT API url
        private static string DomainApiUrlBaseUAT = AppStrings.GetString("DomainUATBaseAddress");

        /// <summary>
        /// A set Constants.Debug wins even when it is false, so Debug = false hides a persisted
        /// DebugFlag of true. Only a null field resolves the service, so App.Container must be set
        /// up by then.
        /// </summary>
        private static bool debugUris
        {
            get
            {
                if (Constants.Debug != null)
                    return Constants.Debug.Value;
                return App.Container.Resolve<IPersistEnvironmentService>().DebugFlag;
            }
        }

        private static bool qaUris
        {
            get
            {
                if (Constants.QA != null)
                    return Constants.QA.Value;
                return App.Container.Resolve<IPersistEnvironmentService>().QAFlag;
            }
        }

        private static bool uatUris
        {
            get
            {
                if (Constants.UAT != null)
                    return Constants.UAT.Value;
                return App.Container.Resolve<IPersistEnvironmentService>().UATFlag;
            }
        }

        /// <summary>
        /// Precedence runs development, then QA, then UAT, then production. With QA and UAT both
        /// true, the QA address is returned. Production is used only when all three flags are
        /// false.
        /// </summary>
        public static string BaseAddress()
        {
            if (debugUris)
                return DomainApiUrlBaseDev;

            if (qaUris)
                return DomainApiUrlBaseQA;

            if (uatUris)
                return DomainApiUrlBaseUAT;

            return DomainApiUrlBase;
        }

        // =========================
        // Offers
        // =========================
        public static Uri GetOffersStoreUri
        {
            get
            {
                // The path is joined with no separator added, so the base address and path string
                // together must form an absolute URI, or the Uri constructor throws
                // UriFormatException. Every getter below follows this pattern and builds a new Uri
                // on each read.
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainGetOffersStore"));
            }
        }
        public static Uri GetUserOffersUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainGetUserOffers"));
            }
        }
        public static Uri PurchaseOfferUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainPurchase"));
            }
        }
        public static Uri ClaimUserOfferUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainClaim"));
            }
        }
        public static Uri RedeemUserOfferUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainRedeem"));
            }
        }
        public static Uri GetUserOfferDetails
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainGetUserOfferDetails"));
            }
        }
        /***** Reward Stores ******/
        public static Uri GetRewardStores
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainGetRewardStores"));
            }
        }
        public static Uri GetEligibleRewardStores
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainGetEligibleRewardStores"));
            }
        }
        public static Uri GetRewardStoreOffers
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainGetRewardStoreOffers"));
            }
        }
        public static Uri PurchaseRewardStoreOffer
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("OffersDomainPurchaseRewardStoreOffer"));
            }
        }
        /***** End Reward Stores ******/

        // =========================
        // Users
        // =========================
        public static Uri GetAccessTokenUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("UsersDomainGetAccessToken"));
            }
        }
        public static Uri RefreshAccessTokenUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("UsersDomainRefreshAccessToken"));
            }
        }
        public static Uri GetUserInfoUri
        {
            get
            {
                return new Uri(BaseAddress() + AppStrings.GetString("UsersDomainGetUserInfo"));
            }
        }

        public static Uri AllBalances
        {
            get
            {
                // This and ProcessScan use a literal path instead of an AppStrings entry. The path
                // has no leading slash, so the base address must end with one for the path to land
                // after the host.
                return new Uri(BaseAddress() + "incentives/api/1.0/user_points/all_balances");
            }
        }

        public static Uri ProcessScan
        {
            get
            {
                return new Uri(BaseAddress() + "incentives/api/1.0/triggers/process_scan");
            }
        }

        #endregion
    }
}
