using System.Threading;
using System.Threading.Tasks;
using ElteVan.Domain;

namespace ElteVan.Domain.Services.Contracts
{
    /// <summary>
    /// Checks whether the mobile API can be reached, either blocking or async.
    /// </summary>
    public interface IHealthService
    {
        /// <summary>
        /// This actually implementations the 'health' endpoint, whereas other 'HealthCheck' calls do not
        /// This could likely be refactored so that the API 'health' endpoint is ignored by the onResponse method
        /// of the Authentication interceptor
        /// </summary>
        bool MobileAPIAvailable();

        /// <summary>
        /// Simple check to see if the LT mobile api can be located at the base url.
        /// </summary>
        /// <returns></returns>
        Task<bool> IsMobileAPIAvailableAsync(CancellationToken token);
    }
}
