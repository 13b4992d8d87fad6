/*
 * Holds the shared string keys the app uses for messages, stored settings, configuration, colors,
 * deep links and page bindings, plus a few numeric and time limits and three nullable environment
 * switches. The Debug, QA and UAT switches start unset. IsProductionEnv reads only these switches.
 * DomainUriHelper uses a switch's value whenever it is set, and falls back to a persisted
 * environment flag only when it is null. Every value here is a plain static field rather than
 * const or readonly, so any code can reassign it at run time.
 */
using System;

namespace ElteVan.Domain
{
    public static class Constants
    {
        /// <summary>
        /// Null means no override. IsProductionEnv treats null as false, and DomainUriHelper then
        /// consults the persisted Debug flag instead. Setting false, not null, makes
        /// DomainUriHelper ignore a persisted flag of true.
        /// </summary>
        public static bool? Debug;
        /// <summary>
        /// Same three-state rule as Debug, checked second both here and in
        /// DomainUriHelper.BaseAddress.
        /// </summary>
        public static bool? QA;
        /// <summary>
        /// Same three-state rule as Debug, checked last before production is assumed.
        /// </summary>
        public static bool? UAT;

        /// <summary>
        /// Checks Debug, QA and UAT in that order and stops at the first one set to true. With QA
        /// and UAT both true, the result is false with envString "QA". Only when none is true does
        /// it return true and set envString to null, which callers must allow for before showing or
        /// joining it. Persisted flags are not consulted here. With all three fields null and a
        /// persisted Debug flag of true, this reports production while DomainUriHelper points at
        /// the development address.
        /// </summary>
        public static bool IsProductionEnv(out string envString) {
            if (Debug.HasValue && Debug.Value) {
                envString = "DEV";
                return false;
            }
            if (QA.HasValue && QA.Value) {
                envString = "QA";
                return false;
            }
            if (UAT.HasValue && UAT.Value) { 
                envString = "UAT";
                return false;
            }
            envString = null;
            return true;
        }
        

        // messages
        public static string LoginMessage = "LoginMessage";
        /// <summary>
        /// The value, not the field name, is the token other code sees. In this group each value
        /// matches its field name apart from the two noted below.
        /// </summary>
        public static string StartedAuthorization = "StartedAuthorization";
        public static string LogoutMessage = "LogoutMessage";
        public static string SetNewTokens = "SetNewTokens";
        public static string WillDestroyTokens = "WillDestroyTokens";
        public static string DeviceBackButtonPressed = "DeviceBackButtonPressed";
        public static string FormVerifierFailed = "FormVerifierFailed";
        public static string DeletedMessage = "DeletedMessage";
        public static string APIError = "APIError";
        public static string APIException = "APIException";
        public static string ApplicationException = "ApplicationException";
        public static string RewardPurchased = "RewardPurchased";
        public static string OfferRefresh = "OfferRefresh";
        /// <summary>
        /// The value spells Offscreen with a lower-case s, unlike the field name, so anything
        /// comparing text exactly must use that spelling.
        /// </summary>
        public static string StoreCellWentOffScreen = "StoreCellWentOffscreen";
        public static string StoreCellCameOnScreen = "StoreCellCameOnScreen";
        public static string LocationPermissionGranted = "LocationPermissionGranted";
        public static string ShowModalPage = "ShowModalPage";
        public static string AppStarted = "AppStarted";
        public static string AppWentToSleep = "AppWentToSleep";
        public static string AppResumed = "AppResumed";
        public static string PushTokenReceived = "PushTokenReceived";
        public static string NoNewMessages = "NoNewMessages";
        public static string InvalidProfileFields = "InvalidProfileFields";
        public static string ReceivedRewardMember = "ReceivedRewardMember";
        public static string PagePresenterSet = "PagePresenterSet";
        /// <summary>
        /// The value is "Beacons", not the field name.
        /// </summary>
        public static string PersistedBeacons = "Beacons";
        public static string UpdatedLocation = "UpdatedLocation";
        public static string UserAllowedBeacons = "UserAllowedBeacons";
        public static string BeaconChanged = "BeaconChanged";
        public static string ScreenInsetsChanged = "ScreenInsetsChanged";
        public static string BusinessName = "BusinessName";
        public static string EnteredRegion = "EnteredRegion";
        public static string ExitedRegion = "ExitedRegion";
        public static string ShowDebugMessage = "ShowDebugMessage";
        public static string EnteredForground = "EnteredForground";
        /// <summary>
        /// Shares its value with UseGcmForPushesKey below, so the two fields stand for the same
        /// token and cannot be told apart by value.
        /// </summary>
        public static string UseGcmForPushes = "UseGcmForPushes";
        public static string SubscribeToGcmTopic = "SubscribeToGcmTopic";
        public static string UnsubscribeFromGcmTopic = "UnsubscribeFromGcmTopic";
        public static string HeaderColorChanged = "HeaderColorChanged";
        public static string NoRewardHistory = "NoRewardHistory";

        // constants
        public static string Latitude = "Latitude";
        public static string Longitude = "Longitude";
        /// <summary>
        /// 30000 milliseconds is 30 seconds.
        /// </summary>
        public static int TimeoutInMilliseconds = 30000;
        public static string EnableBeacons = "EnableBeacons";
        public static int NumberOfBeacons = 12;
        public static int BeaconTTL = 86400;
        public static int BeaconCheckinAttemptLimit = 3;
        public static string BeaconConfig = "BeaconConfig";
        public static string BeaconLastUpdateTime = "BeaconLastUpdateTime";
        public static string BeaconLastLatitude = "BeaconLastLatitude";
        public static string BeaconLastLongitude = "BeaconLastLongitude";
        public static string SavedBeacons = "SavedBeacons";
        public static string BeaconConfigChanged = "BeaconConfigChanged";
        public static string BeaconMsecsScanDuration = "BeaconMsecsScanDuration";
        public static string BeaconMsecsBetweenScan = "BeaconMsecsBetweenScan";
        public static string UserDeniedBeacons = "UserDeniedBeacons";
        public static string BluetoothNotSupported = "BluetoothNotSupported"; 

        public static string EnableTutorial = "EnableTutorial";
        public static string HasShownTutorial = "HasShownTutorial";
        /// <summary>
        /// The page sizes below are separate fields that all happen to be 20, so changing one
        /// leaves the others unchanged.
        /// </summary>
        public static int RecentActivityItemsPerPage = 20;
        public static int MessagesItemsPerPage = 20;
        public static int LocationItemsPerPage = 20;
        public static int RewardHistoryItemsPerPage = 20;
        public static int EventItemsPerPage = 20;
        /// <summary>
        /// Also 20 but not a page size, so it should not be changed along with the values above.
        /// </summary>
        public static int InterestRadius = 20;
        public static string PreferenceChanged = "PreferenceChanged";
        public static string ProcessedPushAction = "ProcessedPushAction";
        public static string HomepageWasShown = "HomepageWasShown";
        public static string EmailVerificationSent = "EmailVerificationSent";
        public static string BluetoothRequestDateTime = "BluetoothRequestDateTime";
        /// <summary>
        /// The TimeSpan(days, hours, minutes, seconds) constructor makes this 60 days, the same
        /// span as TimeBetweenPushRequests.
        /// </summary>
        public static TimeSpan TimeBetweenBeaconRequests = new TimeSpan(60, 0, 0, 0);
        public static TimeSpan TimeBetweenBluetoothRequests = new TimeSpan(3, 0, 0, 0); // 3 days
        public static string UserDeniedPushes = "UserDeniedPushes";
        public static TimeSpan TimeBetweenPushRequests = new TimeSpan(60, 0, 0, 0);  // 60 days

        // config
        public static string FacebookServiceID = "FacebookServiceID";
        /// <summary>
        /// The value is "GoogleSenderID", not the field name, so lookups through this field use
        /// that key.
        /// </summary>
        public static string GoogleServiceID = "GoogleSenderID";
        public static string UserHasLoggedInKey = "UserHasLoggedInKey";
        /// <summary>
        /// Same string as the UseGcmForPushes message name above, so a stored setting and a message
        /// keyed by these two fields share one token.
        /// </summary>
        public static string UseGcmForPushesKey = "UseGcmForPushes";
        public static string PushRegisterAtLaunch = "PushRegisterAtLaunch";
        public static string UserID = "UserID";
        public static string BusinessID = "BusinessID";
        public static string ProgramID = "ProgramID";
        public static string RefreshToken = "RefreshToken";
        public static string AppName = "AppName";
        public static string AppVersionNumber = "AppVersionNumber";
        public static string AppBuildNumber = "AppBuildNumber";
        public static string AppCommit = "AppCommit";
        public static string PreviousAppBuild = "PreviousAppBuild";
        public static string RetailerAppDeviceID = "RetailerAppDeviceID";
        /// <summary>
        /// Unlike its neighbours, the value is "customData", not the field name.
        /// </summary>
        public static string PushAction = "customData";
        public static string ReviewBuild = "ReviewBuild";
        public static string AppleAppStoreReview = "AppleAppStoreReview";
        public static string GooglePlayStoreReview = "GooglePlayStoreReview";
        public static string AppleAppID = "AppleAppID";
        public static string BundleID = "BundleID";
        public static string StoragePermissionChanged = "StoragePermissionChanged";
        public static string LocationPermissionChanged = "LocationPermissionChanged";
        public static string GoogleIOSClientID = "GoogleIOSClientID";
        public static string GoogleAndroidClientID = "GoogleAndroidClientID";
        public static string GoogleScope = "GoogleScope";
        public static string GoogleRedirect = "GoogleRedirect";
        public static string AllowedAccessLevels = "AllowedAccessLevels";
        public static string HomeModuleAppeared = "HomeModuleAppeared";
        public static string HomeModuleDisappeared = "HomeModuleDisappeared";
        public static string RequestScrollProcessing = "RequestScrollProcessing";

        // keys
        public static string AppCenterIOS = "AppCenterIOS";
        public static string AppCenterAndroid = "AppCenterAndroid";

        // SolleTix config
        public static string SolletixApiKey = "SolletixApiKey";
        public static string SolletixServerURL = "SolletixServerURL";
        public static string SolletixActivityViewFinishedLoading = "SolletixActivityViewFinishedLoading";
        public static string SolletixTokenProvider = "SolletixTokenProvider";
        public static string SolletixEnabled = "SolletixEnabled";
        public static string SolletixDemoApp = "SolletixDemoApp";
        public static string SolletixSessionUpdate = "SolletixSessionUpdate";
        public static string SolletixUserUpdate = "SolletixUserUpdate";
        public static string SolleTixSDKAuthAction = "SolleTixSDKAuthAction"; 
        public static string SolleTixAuthenticated = "SolleTixAuthenticated";
        public static string SolletixWebAuthLogin = "SolletixWebAuthLogin";
        public static string SolleTixAuthStateUpdate = "SolleTixAuthStateUpdate";

        // OAuthConfig
        public static string OAuthRedirectUri = "OAuthRedirectUri";
        public static string OAuthClientID = "OAuthClientID";
        public static string OAuthScope = "OAuthScope";

        public static string DeviceNotificationSettings = "DeviceNotificationSettings";

        // AppColor keys
        public static string CodeQR = "CodeQR";
        public static string Code128 = "Code128";
        public static string CodeITF = "CodeITF";
        public static string DefaultBackgroundColor = "DefaultBackgroundColor";
        public static string AlternateBackgroundColor = "AlternateBackgroundColor";
        public static string LightFontColor = "LightFontColor";
        public static string DarkFontColor = "DarkFontColor";
        public static string AlternateFontColor = "AlternateFontColor";
        public static string PrimaryAccentColor = "PrimaryAccentColor";
        public static string SecondaryAccentColor = "SecondaryAccentColor";
        public static string DisableCancelColor = "DisableCancelColor";
        public static string AlertColor = "AlertColor";
        /// <summary>
        /// The value keeps this spelling, so lookups must use it exactly.
        /// </summary>
        public static string TransluscentColor = "TransluscentColor";
        public static string ClearColor = "ClearColor";
        public static string FaintColor = "FaintColor";
        public static string TutorialBackground = "TutorialBackground";

        // Offers tab persona key prefix
        public static string SavedPersonas = "SavedPersonas";
    }

    /// <summary>
    /// These values are lower-case, unlike the other key sets here, so case-sensitive matching
    /// against incoming URL text must use lower case.
    /// </summary>
    public static class DeepLinkKeys
    {
        #region Used for deep linking or scanning (or any other event that receives a generic url)
        public static string ViewPage = "viewpage";
        public static string Identifier = "identifier";
        #endregion
    }

    #region Page keys used throughout the app
    /// <summary>
    /// Each value equals its field name. Page keys must stay distinct, since two fields with the
    /// same value could not be told apart.
    /// </summary>
    public static class PageBindingKeys
    {
        public static string MainPage = "MainPage";
        public static string Scanner = "Scanner";
        public static string KeywordPage = "KeywordPage";
        public static string PointConfirmationPage = "PointConfirmationPage";
        public static string ActivityPage = "ActivityPage";
        public static string StoreCategoryPage = "StoreCategoryPage";
        public static string StorePage = "StorePage";
        public static string LocationPage = "LocationPage";
        public static string LocationDetailPage = "LocationDetailPage";
        public static string MessagesPage = "MessagesPage";
        public static string MessageDetailPage = "MessageDetailPage";
        public static string WaysToEarnPage = "WaysToEarnPage";
        public static string WaysToEarnModalPage = "WaysToEarnModalPage";
        public static string MorePage = "MorePage";
        public static string ProfilePage = "ProfilePage";
        public static string EditProfilePage = "EditProfilePage";
        public static string WebPage = "WebPage";
        public static string LoginPage = "LoginPage";
        public static string ForgotLoginPage = "ForgotLoginPage";
        public static string RedeemPage = "RedeemPage";
        public static string PurchasePage = "PurchasePage";
        public static string EventsPage = "EventsPage";
        public static string EventDetailPage = "EventDetailPage";
        public static string TutorialPage = "TutorialPage";
        public static string LeaderboardPage = "LeaderboardPage";
        public static string SMActivityFeedPage = "SMActivityFeedPage";
        public static string PersonaSwitchPage = "PersonaSwitchPage"; 
        public static string OfferSelectionPage = "OfferSelectionPage";
        public static string MemberCardPage = "MemberCardPage";
        public static string ReferralCodePage = "ReferralCodePage";
    }
    #endregion
}
