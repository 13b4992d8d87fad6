/*
 * Supplies the build number, date, commit and branch parsed from the bundled BuildInfo.json
 * resource. Current parses the file and caches the result in a static field whenever nothing is
 * cached yet.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Domain.DTO.Core
{
    public class BuildInfo
    {
        private static BuildInfo _instance;
        private static readonly object _instanceLock = new object();

        public int BuildNumber { get; set; }
        public string BuildDate { get; set; }
        public string Commit { get; set; }
        public string Branch { get; set; }

        public static BuildInfo Current
        {
            get
            {
                // Once an instance is cached, it is returned without locking or logging.
                if (_instance != null)
                {
                    return _instance;
                }

                lock (_instanceLock)
                {
                    App.LoggerService.WriteMessage("Loading build info from json");
                    var reader = new ResourceReader("BuildInfo.json");
                    _instance = reader.ReadJsonAs<BuildInfo>();
                    return _instance;
                }
            }
        }
    }
}
