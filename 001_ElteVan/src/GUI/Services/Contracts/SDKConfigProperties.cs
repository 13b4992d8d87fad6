/*
 * Holds the key strings that name SDK configuration entries, such as project, endpoint and OAuth
 * settings. The fields are static but not readonly, so they can be reassigned.
 */
using NodaTime;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.GUI.Services.Contracts
{
    public static class SDKConfigProperties
    {
        public static string ProjectID = "projectID";
        public static string AppKey = "appKey";
        public static string ServerEndpoint = "serverEndpoint";
        public static string OAuthHostURL = "OAuthHostURL";
        public static string OAuthRedirectURI = "OAuthRedirectURI";
        public static string OAuthClientID = "OAuthClientID";
        public static string OAuthScope = "OAuthScope";
    }
}
