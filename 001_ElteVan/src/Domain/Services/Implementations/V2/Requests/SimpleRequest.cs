/*
 * Base for V2 requests, stamping each instance with business ID, app build, commit and version,
 * and device OS, model, advertising ID and type. All of these except BusinessID are filled in
 * during construction, from BuildInfo, AppStrings and an IDeviceInfo resolved from App.Container.
 */
using System;
using Autofac;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class SimpleRequest
    {
		public string BusinessID { get; set; }
        public int AppBuild { get; set; }
        public string AppCommit { get; set; }
        public string AppVersion { get; set; }
        public string DeviceOS { get; set; }
        public string DeviceModel { get; set; }
        public string AdvertisingID { get; set; }
        public DeviceType MobileDeviceType { get; set; }
        
        public SimpleRequest()
        {
            // A missing or malformed build file must not block requests, so the build number falls
            // back to zero and the commit stays unset.
            try
            {
                AppBuild = BuildInfo.Current.BuildNumber;
                AppCommit = BuildInfo.Current.Commit;
            }
            catch (Exception ex)
            {
                App.LoggerService.WriteMessage("*** UNABLE TO POPULATE BUILD NUMBER, check AppStrings.json *** " + ex.Message);
                AppBuild = 0;
            }

            AppVersion = AppStrings.GetString(Constants.AppVersionNumber);
            // Unlike the build lookup above, nothing catches failures here, so a missing
            // IDeviceInfo registration or a failing device query makes the constructor throw.
            var deviceInfo = App.Container.Resolve<IDeviceInfo>();
            DeviceOS = deviceInfo.GetOSVersion();
            DeviceModel = deviceInfo.GetDeviceModel();
            AdvertisingID = deviceInfo.GetAdvertisingID();
            MobileDeviceType = deviceInfo.GetDeviceType();
        }
    }
}
