/*
 * Builds absolute endpoint URIs by appending a path, looked up by key from AppStrings, to one of
 * four base addresses. The base address is chosen on every call from debug, QA and UAT flags. Each
 * flag comes from a nullable value in Domain.Constants when that value is set, otherwise from the
 * persisted environment service in the Autofac container. A few page-style addresses (login,
 * forgot, ways to earn, terms, event details, reward terms, message details, feedback) also pass
 * through UrlHelper.ReplaceTokensInUrl. The remaining endpoints are plain concatenations.
 */
using System;
using System.Net.Http;
using System.Text;
using NodaTime;
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.GUI.Helpers
{
    public static class ApiUrls
    {
        /// <summary>
        /// These four addresses are read once, when the class is first touched, so only the choice
        /// among them can change at runtime.
        /// </summary>
        private static string ApiUrlBaseDev = AppStrings.GetString("DevBaseAddress");
        private static string ApiUrlBaseQA = AppStrings.GetString("QABaseAddress");
        private static string ApiUrlBase = AppStrings.GetString("BaseAddress");
        private static string ApiUrlBaseUAT = AppStrings.GetString("UATBaseAddress");

        /// <summary>
        /// A non-null constant wins even when it is false. Only a null constant falls back to the
        /// persisted flag, which requires App.Container to be built by then.
        /// </summary>
        public static bool debugUris
        {
            get
            {
                if (Domain.Constants.Debug != null)
                {
                    return Domain.Constants.Debug.Value;
                }

                return App.Container.Resolve<IPersistEnvironmentService>().DebugFlag;
            }
        }

        public static bool qaUris
        {
            get
            {
                if (Domain.Constants.QA != null)
                {
                    return Domain.Constants.QA.Value;
                }

                return App.Container.Resolve<IPersistEnvironmentService>().QAFlag;
            }
        }

        public static bool uatUris
        {
            get
            {
                if (Domain.Constants.UAT != null)
                {
                    return Domain.Constants.UAT.Value;
                }

                return App.Container.Resolve<IPersistEnvironmentService>().UATFlag;
            }
        }

        /// <summary>
        /// Precedence is debug, then QA, then UAT, then production. For example, debug false with
        /// QA and UAT both true returns the QA address.
        /// </summary>
        public static String BaseAddress()
        {
            if (debugUris)
            {
                return ApiUrlBaseDev;
            }
            else if (qaUris)
            {
                return ApiUrlBaseQA;
            }
            else if (uatUris)
            {
                return ApiUrlBaseUAT;
            }

            return ApiUrlBase;
        }

        /// <summary>
        /// Token replacement runs on the whole joined string, base address included, before the Uri
        /// is built.
        /// </summary>
        public static Uri Login()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("Login")));
        }
        public static Uri ElteVanLogin()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("ElteVanLogin")));
        }
        public static Uri Forgot()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("Forgot")));
        }
        public static Uri WaysToEarn()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("WaysToEarn")));
        }
        public static Uri Terms()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("Terms")));
        }

        /// <summary>
        /// The two strings are joined with no separator, so the slash between host and path must
        /// come from one of them. new Uri throws UriFormatException if the joined text is not a
        /// valid absolute URI.
        /// </summary>
        public static Uri MemberActivity()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetMemberActivity"));
        }

        public static Uri SignupUri()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointSignup"));
        }

        public static Uri EditProfileUri()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointEditProfile"));
        }

        public static Uri SocialSignup()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointSocialSignup"));
        }

        public static Uri SignupEditV2()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointSignupEditV2"));
        }

        public static Uri SocialSignupEditV2()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointSocialSignupEditV2"));
        }

        /// <summary>
        /// Like its neighbours, this re-reads the environment flags on each call, so a flag change
        /// takes effect on the next request without a restart.
        /// </summary>
        public static Uri GetUserAccount()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetUserAccount"));
        }

        public static Uri GetBusiness()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetBusinesses"));
        }

        public static Uri CheckCredentials()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointCheckCredentials"));
        }

        public static Uri GetEmptyUserAccount()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetEmptyUserAccount"));
        }

        public static Uri LinkSocialAccount()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointLinkSocialAccount"));
        }

        public static Uri ResendVerification()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointResendVerification"));
        }

        public static Uri GetLocation()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetLocation"));
        }

        public static Uri NearestLocation()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointNearestLocation"));
        }

        public static Uri GetLocations()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetLocations"));
        }

        public static Uri GetMedia()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetMedia"));
        }

        public static Uri GetRewardStore()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetRewardStore"));
        }

        public static Uri GetEventSummaries()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetEventSummaries"));
        }

        public static Uri GetEvents()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetEvents"));
        }

        /// <summary>
        /// Unlike the neighbouring Endpoint keys, this one goes through token replacement, so its
        /// path can carry placeholders filled by UrlHelper.
        /// </summary>
        public static Uri GetEventDetail()
        {
			return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("EventDetails")));
        }

        public static Uri RewardTerms()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("RewardTerms")));
        }

        public static Uri GetOverview()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetOverview"));
        }

        public static Uri GetPoints()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetPoints"));
        }

        public static Uri PurchaseReward()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointPurchaseReward"));
        }

        public static Uri ClaimReward()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointClaimReward"));
        }

        public static Uri MyRewards()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointMyRewards"));
        }

        public static Uri GetMessages()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetMessages"));
        }

        public static Uri ReadMessages()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointReadMessages"));
        }

        public static Uri DeleteMessages()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointDeleteMessages"));
        }

        /// <summary>
        /// Token-replaced like the event detail address, so any placeholders in the MessageDetails
        /// string are filled before parsing.
        /// </summary>
        public static Uri MessageDetails()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("MessageDetails")));
        }

        public static Uri RegisterMobileDevice()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointRegisterMobileDevice"));
        }

        public static Uri UnregisterMobileDevice()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointUnregisterMobileDevice"));
        }

        public static Uri RegisterAppInfo()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointRegisterAppInfo"));
        }

        public static Uri GetUserSettings()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetUserSettings"));
        }

        public static Uri SaveUserSettings()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointSaveUserSettings"));
        }

        public static Uri CheckInOut()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointCheckin"));
        }

        public static Uri GetClosestBeacons()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetClosestBeacons"));
        }

        public static Uri SearchBeacon()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointBeaconSearch"));
        }

        public static Uri BeaconSetLocation()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointBeaconSetLocation"));
        }

        public static Uri BeaconSetMessage()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointBeaconSetMessage"));
        }

        public static Uri GetLeaderboard()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetLeaderboard"));
        }

        /// <summary>
        /// Also token-replaced; the resource key is "Feedback" rather than an Endpoint-prefixed
        /// key.
        /// </summary>
        public static Uri GetFeedback()
        {
            return new Uri(UrlHelper.ReplaceTokensInUrl(BaseAddress() + AppStrings.GetString("Feedback")));
        }

        public static Uri GetRetailerLocationGroups()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointGetRetailerLocationGroups"));
        }

        public static Uri GetRewardHistory()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointRewardHistory"));
        }

        public static Uri IsMobileServiceAvailable()
        {
            return new Uri(BaseAddress() + AppStrings.GetString("EndpointIsMobileServiceAvailable"));
        }
    }
}
