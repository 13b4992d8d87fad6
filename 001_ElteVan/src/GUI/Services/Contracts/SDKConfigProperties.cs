using ElteVan.Domain.DTO.Receipts;
using ElteVan.Domain.DTO.Responses.Receipts;
using ElteVan.Domain.DTO.Transactions;
using ElteVan.Domain.DTO.Location;
using NodaTime;
using ElteVan.Domain.DTO.Responses.Member;
using ElteVan.Domain.API.Request.Member;
using ElteVan.Domain.DTO.Offers;
using  ElteVan.Domain.API.Answers.Member;
using ElteVan.Domain.DTO.Requests;

namespace ElteVan.GUI.Services.Contracts
{
    /// <summary>
    /// Key names read from the SDK configuration; the strings are case-sensitive and must match the
    /// configuration file exactly.
    /// </summary>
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
