/*
 * Extends SimpleRequest with the user's ID and tokens, an optional location, a distance unit
 * system and device identifiers.
 */
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class RequestWithAuth : SimpleRequest
    {
        public string UserID { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public double? UserLatitude { get; set; }
        public double? UserLongitude { get; set; }
        public DistanceUOMSystem DistanceUOMSystem { get; set; }
        public string MobileDeviceKey { get; set; }
        public string RetailerAppDeviceID { get; set; }

        /// <summary>
        /// Runs after the SimpleRequest constructor. App.Container must already be built, because
        /// the push token is resolved from it on every construction.
        /// </summary>
        public RequestWithAuth() : base()
        {
            MobileDeviceKey = App.Container.Resolve<IPushTokenStorage>().GetToken();
            RetailerAppDeviceID = App.RetailerAppDeviceID;
        }
    }
}
