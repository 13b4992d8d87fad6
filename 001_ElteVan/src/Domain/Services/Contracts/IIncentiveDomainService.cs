using System;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.Incentives;
using ElteVan.Domain.DTO.Core.Response.V0;

namespace ElteVan.Domain.Services.Contracts
{
    /// <summary>
    /// Calls report through onFinish or onError; the bool return means whether the call started.
    /// </summary>
    public interface IIncentiveDomainService
    {
        /// <summary>
        /// Used to fetch all point balances based on an array of group keys.
        /// </summary>
        /// <param name="groupLabels"></param>
        /// <param name="displayProperty">Temporarily utilized to control which property is used when displaying value on client.</param>
        /// <param name="sumIfNoMatch">Whether or not to sum whole balance if no matching labels are found.</param>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool GetAllPointBalances(string[] groupLabels, SumProperty? displayProperty, bool? sumIfNoMatch,
            Action<DomainResponse<AllBalancesResponse>> onFinish,
            Action<Exception> onError);

        /// <summary>
        /// Scans the code against the Mobile API.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool ProcessScan(string code, bool includeProgress, Action<DomainResponse<IProcessScanResponse>> onFinish,
            Action<Exception> onError);

    }
}
