/*
 * Builds requests to an offers service for the current retailer, sends each through a
 * DomainRequestHandler, and reports the result through an onFinish callback or a thrown exception
 * through onError. The list reads (store offers, reward stores, reward store offers, user offers)
 * page through results in a loop, merge every page into one list and hand back the last response
 * with its payload replaced by that list; these run via SpawnTask. The user actions (purchase,
 * claim, redeem, detail lookup) send a single request and run via QueueTask. Every user-scoped
 * call first resolves IAuthService from App.Container and awaits an access token, stopping with a
 * Forbidden "Please login" response if the token or user ID is empty. The public methods return
 * the bool given back by SpawnTask or QueueTask, not the outcome of the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Services.Implementations
{
    public class OfferDomainService : ServiceBase, IOfferDomainService
    {
        /// <summary>
        /// Fetches every store offer for the retailer with public authorization and delivers them,
        /// merged across pages, as one IStoreOffersResponse.
        /// </summary>
        public bool GetOffers(Action<DomainResponse<IStoreOffersResponse>> onFinish, Action<Exception> onError)
        {
            // fetchStore returns true after onFinish or false after onError, but the lambda handed
            // to SpawnTask ignores that value.
            Func<bool> fetchStore = delegate
            {
                try
                {
                    // The payload comes from DomainRequestHelper and its RetailerID is read from
                    // AppStrings under Constants.BusinessID, as in every request here.
                    var payLoad = DomainRequestHelper<StoreOffersRequest>.CreateDomainPayload();
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    // Set to an arbitrarly high number
                    payLoad.Take = 1000;

                    // Create request 
                    var request = new DomainRequest<StoreOffersRequest>
                    {
                        Path = DomainUriHelper.GetOffersStoreUri,
                        Method = HttpMethod.Post,
                        Payload = payLoad,
                        Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Offers"))
                    };

                    // One handler is reused for every page, and the same request object is sent
                    // again each time with only its Skip changed.
                    var requestHandler = new DomainRequestHandler();

                    var offers = new List<IOfferDTO>();
                    DomainResponse<StoreOffersResponse> response = null;
                    // A page with exactly Take items is taken to mean more may follow. With Take
                    // 1000, a first page of 1000 moves Skip to 1000 and loops; a second page of
                    // 250 ends the loop with 1250 offers collected.
                    do
                    {
                        response = requestHandler.Execute<StoreOffersRequest, StoreOffersResponse>(request);
                        offers.AddRange(response.Payload.Offers.ToList());
                        // request.Payload is the same object as payLoad, so this increment is what
                        // the next Execute sends.
                        request.Payload.Skip += request.Payload.Take;
                    } while (response.Payload.Offers.Count() == request.Payload.Take);

                    // The last page's response carries the merged list back, so its other payload
                    // fields still describe only that last page.
                    response.Payload.Offers = offers;
               
                    // The payload is recast to the interface type that the callback expects.
                    var castedResponse = response.ResponseWithCastPayload<IStoreOffersResponse>();
                    onFinish?.Invoke(castedResponse);
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            // The return value is whatever SpawnTask reports for scheduling the wrapper, not
            // whether the fetch succeeded.
            return SpawnTask(
                        ()=> 
                        {
                            fetchStore();
                        });
            
        }

        /// <summary>
        /// Fetches all reward stores: with publicStoresOnly true it asks only for public stores
        /// with public authorization, otherwise it asks for the stores the signed-in user is
        /// eligible for, with point balances.
        /// </summary>
        public bool GetAllRewardStores(
            bool publicStoresOnly,
            Action<DomainResponse<GetRewardStoresResponse>> onFinish,
            Action<Exception> onError)
        {
            // getStores is async because the user branch awaits the access token; it returns true
            // after onFinish, including the login-required case, and false after onError.
            Func<Task<bool>> getStores = async () =>
            {
                try
                {

                    // SearchActiveDate is the current UTC time formatted as text with milliseconds
                    // and a literal Z. Take 100 is the page size; Skip is set on each pass of the
                    // loop below.
                    var rewardStoresRequest = new GetRewardStoresRequest
                    {
                        RetailerID = AppStrings.GetString(Constants.BusinessID),
                        SearchActiveDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                        Take = 100
                    };

                    // Path and Authorization are left unset here and filled in by whichever branch
                    // below runs.
                    var request = new DomainRequest<GetRewardStoresRequest>
                    {
                        Method = HttpMethod.Post,
                        Payload = rewardStoresRequest
                    };

                    // Only the user branch needs a token, so a signed-out user can still get
                    // public stores.
                    if (!publicStoresOnly)
                    {
                        var authService = App.Container.Resolve<IAuthService>();
                        var accessToken = await authService.GetAccessToken();
                        // With no token or user ID, no request is sent and the caller receives a
                        // Forbidden error response through onFinish instead of onError.
                        if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                        {
                            onFinish?.Invoke(DomainResponse<GetRewardStoresResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                            return true;
                        }

                        // The user branch targets the eligible-stores path and sends user
                        // authorization carrying the user ID, access token and refresh token.
                        request.Path = DomainUriHelper.GetEligibleRewardStores;
                        request.Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers"))
                                                {
                                                    UserID = authService.UserID,
                                                    AccessToken = accessToken,
                                                    RefreshToken = authService.RefreshToken
                                                };

                        // These fields are set on rewardStoresRequest, which is the same object as
                        // request.Payload, so they travel with every page.
                        rewardStoresRequest.UserID = authService.UserID;
                        rewardStoresRequest.IncludePointBalances = true;
                    }
                    else
                    {
                        // The public branch filters by the Public eligibility mode and sends
                        // public authorization to the general reward stores path.
                        rewardStoresRequest.SearchEligibility = new List<RewardStoreEligibilityMode> { RewardStoreEligibilityMode.Public };

                        request.Path = DomainUriHelper.GetRewardStores;
                        request.Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Offers"));
                    }

                    var allStores = new List<RewardStoreDTO>();

                    // offset counts pages already fetched; Skip is derived from it rather than
                    // added to.
                    int offset = 0;

                    var requestHandler = new DomainRequestHandler();
                    DomainResponse<GetRewardStoresResponse> response = null;
                    // Paging runs until the collected count reaches the server's TotalRows. With
                    // TotalRows 250 and Take 100, Skip goes 0, 100, 200 and the loop stops after
                    // the third page with 250 stores.
                    do
                    {
                        // Skip is offset times Take, so page 0 skips 0, page 1 skips 100, page 2
                        // skips 200.
                        rewardStoresRequest.Skip = offset * rewardStoresRequest.Take;
                        response = requestHandler.Execute<GetRewardStoresRequest, GetRewardStoresResponse>(request);
                        // A failed page ends paging at once, and response keeps that failed result
                        // for the code below.
                        if (!response.IsSuccessful)
                        {
                            // Something went wrong
                            break;
                        }
                        allStores.AddRange(response.Payload.RewardStores);
                        offset++;
                    } while (allStores.Count < response.Payload.TotalRows);

                    // Only a successful final response is rewritten; after a failure the failed
                    // response goes to onFinish unchanged and the stores gathered so far are
                    // dropped.
                    if (response.IsSuccessful)
                    {
                        // The paging fields are rewritten to describe the merged list as a single
                        // page starting at 0, with TotalRows and Take equal to its size.
                        response.Payload.RewardStores = allStores;
                        response.Payload.TotalRows = allStores.Count;
                        response.Payload.TotalRowsUnfiltered = -1;
                        response.Payload.Skip = 0;
                        response.Payload.Take = allStores.Count;
                    }

                    // Server failures reach the caller here through onFinish; only thrown
                    // exceptions go to onError.
                    onFinish?.Invoke(response);
                   
                    return true;

                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };

            // The result is whatever SpawnTask reports for the wrapper, which calls getStores
            // without using its returned task.
            return SpawnTask(
                ()=>
                {
                    getStores();
                });
            
        }

        /// <summary>
        /// Fetches the offers of the given reward stores with public authorization, merging all
        /// pages into one response.
        /// </summary>
        public bool GetRewardStoreOffers(List<string> rewardStoreIDs, Action<DomainResponse<GetRewardStoreOffersResponse>> onFinish, Action<Exception> onError)
        {
            Func<bool> fetchOffers = delegate
            {
                try
                {
                    // The request asks only for active, non-expired offers that are not free,
                    // sorted ascending by price; the ID list is passed by reference as given.
                    var payLoad = new GetRewardStoreOffersRequest
                    {
                        RetailerID = AppStrings.GetString(Constants.BusinessID),
                        RewardStoreIds = rewardStoreIDs,
                        LimitToOnlyActive = true,
                        ExcludeFreeOffers = true,
                        IncludeExpired = false,
                        SortDirection="asc",
                        SortColumn="price"

                    };
                    // Set to an arbitrarly high number
                    payLoad.Take = 1000;

                    // Create request 
                    var request = new DomainRequest<GetRewardStoreOffersRequest>
                    {
                        Path = DomainUriHelper.GetRewardStoreOffers,
                        Method = HttpMethod.Post,
                        Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Offers")),
                        Payload = payLoad
                    };

                    // The same handler and request object are reused for every page of the loop
                    // below.
                    var requestHandler = new DomainRequestHandler();

                    DomainResponse<GetRewardStoreOffersResponse> response;
                    var allOffers = new List<RewardStoreOfferDTO>();
                    // Paging stops once the collected count reaches TotalRows. With TotalRows 1500
                    // and Take 1000, Skip goes 0 then 1000, and the loop stops after the second
                    // page with 1500 offers.
                    do
                    {
                        response = requestHandler.Execute<GetRewardStoreOffersRequest, GetRewardStoreOffersResponse>(request);
                        // A failed page breaks out with that failure held in response.
                        if (!response.IsSuccessful)
                        {
                            // Something went wrong
                            break;
                        }
                        allOffers.AddRange(response.Payload.RewardStoreOffers);
                        // payLoad is the object the request sends, so this increment moves the
                        // next page forward.
                        payLoad.Skip += payLoad.Take;
                    } while (allOffers.Count < response.Payload.TotalRows);

                    // On success the merged list replaces the last page's offers and the paging
                    // fields are reset to describe one page holding everything; a failed response
                    // is passed on untouched.
                    if (response.IsSuccessful)
                    {
                        response.Payload.Skip = 0;
                        response.Payload.Take = allOffers.Count;
                        response.Payload.TotalRows = allOffers.Count;
                        response.Payload.RewardStoreOffers = allOffers;
                    }
                        
                    onFinish?.Invoke(response);
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            return SpawnTask(
                ()=>
                {
                    fetchOffers();
                });
        }

        /// <summary>
        /// Fetches every offer held by the signed-in user, merging all pages into one
        /// IUserOffersResponse.
        /// </summary>
        public bool GetUserOffers(Action<DomainResponse<IUserOffersResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> fetchUserOffers = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var accessToken = await authService.GetAccessToken();
                    // Without a token or user ID, the caller gets a Forbidden response through
                    // onFinish and nothing is requested.
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IUserOffersResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }
                    // Besides the retailer, the payload names the user, and the same user ID goes
                    // into the authorization below.
                    var payLoad = DomainRequestHelper<UserOffersRequest>.CreateDomainPayload();
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    payLoad.UserID = authService.UserID;
                    // Set to an arbitrarly high number
                    payLoad.Take = 1000;

                    // Create request 
                    var request = new DomainRequest<UserOffersRequest>
                    {
                        Path = DomainUriHelper.GetUserOffersUri,
                        Method = HttpMethod.Post,
                        Payload = payLoad,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers")){
                                UserID = authService.UserID,
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        }
                    };

                    var requestHandler = new DomainRequestHandler();
                    var offers = new List<IUserOfferDTO>();
                    var totalFetched = 0;
                    DomainResponse<UserOffersResponse> response = null;
                    // Like GetOffers, a full page of exactly Take items triggers another request
                    // with Skip moved forward by Take; a shorter page ends the loop.
                    do
                    {
                        response = requestHandler.Execute<UserOffersRequest, UserOffersResponse>(request);
                        offers.AddRange(response.Payload.UserOffers);
                        request.Payload.Skip += request.Payload.Take;
                        totalFetched += response.Payload.UserOffers.Count();
                    } while (response.Payload.UserOffers.Count() == request.Payload.Take);

                    // The merged list replaces the last page's offers before the payload is recast
                    // for the callback.
                    response.Payload.UserOffers = offers;

                    var castedResponse = response.ResponseWithCastPayload<IUserOffersResponse>();
                    onFinish?.Invoke(castedResponse);
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            // The return value is SpawnTask's result for the wrapper, not the outcome of the
            // fetch.
            return SpawnTask(
                ()=>
                {
                    fetchUserOffers();
                });
            
        }

        /// <summary>
        /// Chooses the purchase call by the offer's runtime type: an IRewardStoreOffer is bought
        /// through its reward store, anything else as a plain offer.
        /// </summary>
        public bool PurchaseOffer(IOfferDTO offer, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError)
        {
            if (offer is IRewardStoreOffer)
            {
                var rewardStoreOffer = (IRewardStoreOffer)offer;
                // The offer's Id is passed as the reward store offer ID, together with the store
                // ID taken from the cast offer.
                return PurchaseRewardStoreOffer(offer.Id,rewardStoreOffer.RewardStoreID,quantity,onFinish,onError);
            }
            else 
            {
                return PurchaseOffer(offer.Id,quantity,onFinish,onError);    
            }

        }

        /// <summary>
        /// Buys a quantity of one reward store offer for the signed-in user with a single request,
        /// after the same login check as the other user calls.
        /// </summary>
        public bool PurchaseRewardStoreOffer(string rewardStoreOfferID, string rewardStoreID, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> purchaseOffer = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var accessToken = await authService.GetAccessToken();
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IPurchaseOfferResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }
                    // The payload identifies the retailer, the user, the store, the offer within
                    // that store and the quantity.
                    var payLoad = DomainRequestHelper<PurchaseRewardStoreOfferRequest>.CreateDomainPayload();
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    payLoad.UserID = authService.UserID;
                    payLoad.RewardStoreID = rewardStoreID;
                    payLoad.RewardStoreOfferID = rewardStoreOfferID;
                    payLoad.Quantity = quantity;

                    // Create request 
                    var request = new DomainRequest<PurchaseRewardStoreOfferRequest>
                    {
                        Path = DomainUriHelper.PurchaseRewardStoreOffer,
                        Method = HttpMethod.Post,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers"))
                        {
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken,
                            UserID = authService.UserID
                        },
                        Payload = payLoad
                    };

                    var requestHandler = new DomainRequestHandler();
                    // One Execute call sends the purchase; the response is recast and handed to
                    // onFinish whatever its status.
                    var response = requestHandler.Execute<PurchaseRewardStoreOfferRequest, PurchaseOfferResponse>(request);

                    onFinish?.Invoke(response.ResponseWithCastPayload<IPurchaseOfferResponse>());
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            // Unlike the reads, the async delegate itself is given to QueueTask, and its result is
            // what this method returns.
            return QueueTask(purchaseOffer);
        }

        /// <summary>
        /// Buys a quantity of a plain offer by ID for the signed-in user with one request,
        /// returning QueueTask's result.
        /// </summary>
        public bool PurchaseOffer(string offerID, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> purchaseOffer = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var accessToken = await authService.GetAccessToken();
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IPurchaseOfferResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }
                    // The payload carries the retailer, user, offer ID and quantity; no check is
                    // made here on quantity.
                    var payLoad = DomainRequestHelper<PurchaseOfferRequest>.CreateDomainPayload();
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    payLoad.UserID = authService.UserID;
                    payLoad.OfferID = offerID;
                    payLoad.Quantity = quantity;

                    // Create request 
                    var request = new DomainRequest<PurchaseOfferRequest>
                    {
                        Path = DomainUriHelper.PurchaseOfferUri,
                        Method = HttpMethod.Post,
                        Payload = payLoad,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers")){
                                UserID = authService.UserID,
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        }
                    };

                    var requestHandler = new DomainRequestHandler();
                    // Execute and the cast to the interface payload happen in one expression
                    // before the callback runs.
                    var response = requestHandler.Execute<PurchaseOfferRequest, PurchaseOfferResponse>(request).ResponseWithCastPayload<IPurchaseOfferResponse>();

                    onFinish?.Invoke(response);
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            return QueueTask(purchaseOffer);
        }

        /// <summary>
        /// Claims one of the user's offers by its user offer ID with a single authorized request
        /// queued through QueueTask.
        /// </summary>
        public bool ClaimOffer(string userOfferID, Action<DomainResponse<IClaimUserOfferResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> claimOffer = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var accessToken = await authService.GetAccessToken();
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IClaimUserOfferResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }
                    // Only the retailer, user and user offer ID go in the claim payload.
                    var payLoad = DomainRequestHelper<ClaimUserOfferRequest>.CreateDomainPayload();
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    payLoad.UserID = authService.UserID;
                    payLoad.UserOfferID = userOfferID;

                    // Create request 
                    var request = new DomainRequest<ClaimUserOfferRequest>
                    {
                        Path = DomainUriHelper.ClaimUserOfferUri,
                        Method = HttpMethod.Post,
                        Payload = payLoad,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers")){
                                UserID = authService.UserID,
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        }
                    };

                    var requestHandler = new DomainRequestHandler();
                    var response = requestHandler.Execute<ClaimUserOfferRequest, ClaimUserOfferResponse>(request).ResponseWithCastPayload<IClaimUserOfferResponse>();

                    onFinish?.Invoke(response);
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            return QueueTask(claimOffer);
        }

        /// <summary>
        /// Redeems a user offer with the caller's selections, sending one authorized request queued
        /// through QueueTask.
        /// </summary>
        public bool RedeemOffer(string userOfferID, List<ISelectedOfferDTO> selections, Action<DomainResponse<IManualRedeemUserOfferResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> redeemOffer = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var accessToken = await authService.GetAccessToken();
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IManualRedeemUserOfferResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }
                    // The selection list is placed on the payload as given, with no copying or
                    // checks.
                    var payLoad = DomainRequestHelper<ManualRedeemUserOfferRequest>.CreateDomainPayload();
                    payLoad.UserID = authService.UserID;
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    payLoad.UserOfferID = userOfferID;
                    payLoad.SelectedOffers = selections;

                    // Create request 
                    var request = new DomainRequest<ManualRedeemUserOfferRequest>
                    {
                        Path = DomainUriHelper.RedeemUserOfferUri,
                        Method = HttpMethod.Post,
                        Payload = payLoad,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers"))
                        {
                            UserID = authService.UserID,
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        }
                    };

                    var requestHandler = new DomainRequestHandler();
                    var response = requestHandler
                                                .Execute<ManualRedeemUserOfferRequest, ManualRedeemUserOfferResponse>(request)
                                                .ResponseWithCastPayload<IManualRedeemUserOfferResponse>();

                    onFinish?.Invoke(response);
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            return QueueTask(redeemOffer);
        }

        /// <summary>
        /// Looks up the details of one user offer for the signed-in user, queued through QueueTask.
        /// </summary>
        public bool GetOfferDetails(string userOfferID, Action<DomainResponse<IGetUserOfferDetailsResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> redeemOffer = async () =>
            {
                try
                {
                    var authService = App.Container.Resolve<IAuthService>();
                    var accessToken = await authService.GetAccessToken();
                    if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(authService.UserID))
                    {
                        onFinish?.Invoke(DomainResponse<IGetUserOfferDetailsResponse>.ErrorResponse(HttpStatusCode.Forbidden, "Please login"));
                        return true;
                    }
                    // The payload carries the user, retailer and the user offer ID being looked
                    // up.
                    var payLoad = DomainRequestHelper<GetUserOfferDetailsRequest>.CreateDomainPayload();
                    payLoad.UserID = authService.UserID;
                    payLoad.RetailerID = AppStrings.GetString(Constants.BusinessID);
                    payLoad.UserOfferID = userOfferID;

                    // Create request 
                    var request = new DomainRequest<GetUserOfferDetailsRequest>
                    {
                        Path = DomainUriHelper.GetUserOfferDetails,
                        Method = HttpMethod.Post,
                        Payload = payLoad,
                        Authorization = new DomainUserAuth(DomainConfig.GetPreambleForDomain("Offers"))
                        {
                            UserID = authService.UserID,
                            AccessToken = accessToken,
                            RefreshToken = authService.RefreshToken
                        }
                    };

                    var requestHandler = new DomainRequestHandler();
                    // The one second wait happens before the response is fetched and only when
                    // there is a callback. Without onFinish the details are fetched at once.
                    if (onFinish != null)
                    {
                        //Apparently sometimes the redemption doesn't report the coupons ready to print right away so add a little delay
                        await Task.Delay(1000);
                    }
                    // The lookup is a single Execute whose payload is recast to
                    // IGetUserOfferDetailsResponse.
                    var response = requestHandler.Execute<GetUserOfferDetailsRequest, GetUserOfferDetailsResponse>(request)
                    .ResponseWithCastPayload<IGetUserOfferDetailsResponse>();
                    if (onFinish != null)
                    {
                        onFinish(response);
                    }
                    return true;
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                    return false;
                }
            };
            // This method returns QueueTask's result for the delegate, not whether the lookup
            // succeeded.
            return QueueTask(redeemOffer);
        }
    }
}
