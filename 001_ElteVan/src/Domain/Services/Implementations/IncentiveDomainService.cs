/*
 * Runs two Incentives-domain operations, processing a scanned code and fetching point balances, as
 * async closures queued through ServiceBase.QueueTask. Results go to the onFinish and onError
 * callbacks, not to the return value. Each closure resolves IAuthService from App.Container and
 * answers 403 "Please login" when the access token or user ID is empty. Otherwise it builds a
 * DomainRequest with user auth under the "Incentives" preamble and runs it synchronously through
 * DomainRequestHandler. Scan results keep only applied outcomes and, for user-offer outcomes, get
 * the matching offers attached from IOfferDomainService. Balance results get
 * Summary.DisplayedPoints recomputed from details filtered by group label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Incentives;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.Domain.Services.Implementations
{
    public class IncentiveDomainService : ServiceBase, IIncentiveDomainService
    {
        /// <summary>
        /// The returned bool is QueueTask's result, not the outcome of the scan. When offers must
        /// be attached, onFinish fires later from the offer service callback, after the closure has
        /// already returned true.
        /// </summary>
        public bool ProcessScan(string code, bool includeProgress, Action<DomainResponse<IProcessScanResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> task = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var userID = authService.UserID;
                    var accessToken = await authService.GetAccessToken();

                    // The login failure is delivered through onFinish as a 403 response, and the
                    // queued task still reports true.
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IProcessScanResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }

                    var requestPayload = DomainRequestHelper<ProcessScanRequest>.CreateDomainPayload();
                    requestPayload.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    requestPayload.UserID = userID;
                    requestPayload.Code = code;
                    requestPayload.IncludeProgress = includeProgress;

                    var request = new DomainRequest<ProcessScanRequest>
                    {
                        Path = DomainUriHelper.ProcessScan,
                        Method = System.Net.Http.HttpMethod.Post,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Incentives"))
                        {
                            UserID = (authService.UserID),
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        },
                        Payload = requestPayload
                    };

                    var handler = new DomainRequestHandler();
                    var response = handler.Execute<ProcessScanRequest, ProcessScanResponse>(request);

                    // A response without payload or outcomes, including a failed call, is passed
                    // on unchanged apart from the payload cast.
                    if (response.Payload == null || response.Payload.Outcomes == null)
                    {
                        onFinish?.Invoke(response.ResponseWithCastPayload<IProcessScanResponse>());
                        return true;
                    }

                    // Replaces Outcomes in place, so the caller only ever sees applied outcomes.
                    // For example, [applied A, unapplied B, applied user-offer C] becomes [A, C],
                    // and userOfferOutcomes is [C].
                    response.Payload.Outcomes = response.Payload.Outcomes.Where(x => x.IsOutcomeApplied).ToList();
                    var userOfferOutcomes = response.Payload.Outcomes.OfType<IUserOfferResult>().ToList();

                    if (userOfferOutcomes.Count > 0)
                    {
                        var offerService = App.Container.Resolve<IOfferDomainService>();
                        // If fetching offers fails, onError receives that exception and onFinish
                        // is never called for this scan.
                        offerService.GetUserOffers((userOffersResponse) =>
                        {
                            // Keys are lowercased Ids so the lookup below is case-insensitive.
                            // ToDictionary throws if two offers' Ids are equal after lowercasing.
                            var userOffersDictionary = userOffersResponse.Payload.UserOffers.ToDictionary(x => x.Id.ToLower());
                            foreach (var userOfferOutcome in userOfferOutcomes)
                            {
                                foreach (var userOfferID in userOfferOutcome.UserOfferIDs)
                                {
                                    // An ID with no matching offer is skipped. An ID listed twice
                                    // adds the same offer twice.
                                    if (userOffersDictionary.ContainsKey(userOfferID.ToLower()))
                                    {
                                        userOfferOutcome.UserOffers.Add(userOffersDictionary[userOfferID.ToLower()]);
                                    }
                                }
                            }
                            onFinish?.Invoke(response.ResponseWithCastPayload<IProcessScanResponse>());
                        }, (exception) => onError?.Invoke(exception));
                    }
                    else
                    {
                        onFinish?.Invoke(response.ResponseWithCastPayload<IProcessScanResponse>());
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    onError?.Invoke(ex);
                    return false;
                }
            };
            return base.QueueTask(task, 3);
        }

        /// <summary>
        /// groupLabels chooses which balance details are summed, displayProperty chooses which
        /// value is summed, and sumIfNoMatch decides whether all details are summed when no label
        /// matches.
        /// </summary>
        public bool GetAllPointBalances(string[] groupLabels, SumProperty? displayProperty, bool? sumIfNoMatch, 
            Action<DomainResponse<AllBalancesResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> task = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var userID = authService.UserID;
                    var accessToken = await authService.GetAccessToken();

                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<AllBalancesResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }

                    // A null displayProperty falls back to summing available balances.
                    var sumProperty = SumProperty.Available;
                    if (displayProperty.HasValue)
                    {
                        sumProperty = displayProperty.Value;
                    }

                    var request = new DomainRequest<AllBalancesRequest>
                    {
                        Path = DomainUriHelper.AllBalances,
                        Method = System.Net.Http.HttpMethod.Post,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Incentives"))
                        {
                            UserID = (authService.UserID),
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        },
                        Payload = new AllBalancesRequest() { RetailerID = AppStrings.GetString(Constants.BusinessID), UserID = authService.UserID }
                    };

                    var handler = new DomainRequestHandler();
                    var response = handler.Execute<AllBalancesRequest, AllBalancesResponse>(request);

                    // DisplayedPoints is recomputed only on success. A failed response reaches
                    // onFinish unchanged.
                    if (response.IsSuccessful)
                    {
                        if(groupLabels == null)
                        {
                            groupLabels = new string[0];
                        }

                        // Drops blank or null labels and lowercases the rest, so ["Gold", " ",
                        // null] becomes ["gold"]. Matching against GroupingLabel is
                        // case-insensitive.
                        groupLabels = groupLabels.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.ToLower()).ToArray();
                        // The query is deferred, so Count() and Sum below each re-run the filter.
                        // A missing Details list yields no matches.
                        var pointsDetails = (response.Payload.Details ?? new List<BalanceDetail>()).Where(x => groupLabels.Contains(x.GroupingLabel.ToLower()));

                        // An empty label list never matches. Example: details gold 100 and silver
                        // 50 with labels ["bronze"] give 150 when sumIfNoMatch is true, and 0 (Sum
                        // of nothing) when it is false or null.
                        if(pointsDetails.Count() == 0)//if we found no balancedetails and sumnomatch is true
                        {
                            //sum everything
                            if(sumIfNoMatch.HasValue && sumIfNoMatch.Value)
                            {
                                pointsDetails = response.Payload.Details == null ? new List<BalanceDetail>() : response.Payload.Details;
                            }
                        }

                        // A SumProperty other than these two cases leaves DisplayedPoints as the
                        // server sent it.
                        switch (sumProperty)
                        {
                            case SumProperty.Available:
                                response.Payload.Summary.DisplayedPoints = pointsDetails.Sum(x => x.AvailableBalance);
                                break;
                            case SumProperty.LifeTime:
                                response.Payload.Summary.DisplayedPoints = pointsDetails.Sum(x => x.LifeTimeValue);
                                break;
                        }
                    }

                    onFinish?.Invoke(response);
                    return true;
                }
                catch (Exception ex)
                {
                    onError?.Invoke(ex);
                    return false;
                }
            };
            return base.QueueTask(task);
        }
    }
}
