/*
 * Client-side service for loyalty-program member operations: overview, activity, points, rewards,
 * messages, beacon check-ins, leaderboard and reward history, each offered as a callback-based
 * call. Most methods build a request carrying the user ID and refresh token, then await an access
 * token. They POST the request through RequestHandler, turn the result into a DomainResponse and
 * call onFinish, or call onError if an exception is thrown. The work is wrapped in a
 * Func<Task<bool>> and passed to QueueTask from ServiceBase, and the method returns QueueTask's
 * result. When DomainConfig enables "Incentives" or "Offers", several methods skip the API and
 * either delegate to domain services or return a fixed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Incentives;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using NodaTime;
using NodaTime.Serialization.JsonNet;
using Xamarin.Forms;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.Incentives.V2;


namespace ElteVan.Domain.Services.Implementations.V2
{
	/// <summary>
	/// Each operation returns right after queuing, or after a synchronous domain shortcut. Results
	/// arrive only through onFinish or onError, so the bool return value says nothing about the
	/// outcome of the request.
	/// </summary>
	public class ProgramMemberActivityService : ServiceBase, IProgramMemberActivityService
    {
	    /// <summary>
	    /// Backing field for AuthService; it stays null until the first get resolves it or the
	    /// setter assigns one.
	    /// </summary>
	    private IAuthService _authService;
        public IAuthService AuthService
        {
            // Resolves IAuthService from the container on first access and caches it, so later
            // reads reuse that instance. A value assigned through the setter is returned instead,
            // and the container is then not consulted.
            get
            {
	            if (_authService == null)
		            _authService = App.Container.Resolve<IAuthService>();
	            return _authService;
            }
            set { _authService = value; }
        }

        /// <summary>
        /// Requests the member's overview and action rewards for a program, sending the user's
        /// optional coordinates and unit system. The payload tuple holds the RewardMember first and
        /// the ActionReward array second.
        /// </summary>
        public bool GetOverview(string businessID, string programID, double? userLatitude, double? userLongitude, DistanceUOMSystem units,
                Action<DomainPayloadResponse<Tuple<RewardMember, ActionReward[]>>> onFinish,
                Action<Exception> onError)
        {
            //if domains are enabled, no API call is needed to get the overview
            if (DomainConfig.IsEnabledForDomain("Incentives"))
            {
                // This shortcut runs synchronously on the caller's thread and reports success with
                // both tuple items null, so consumers must handle a null overview and a null
                // reward array.
                if (onFinish != null)
                    onFinish(new DomainPayloadResponse<Tuple<RewardMember, ActionReward[]>>()
                    {
                        Code = DomainResponseCode.Success,
                        Payload = new Tuple<RewardMember, ActionReward[]>(null, null)
                    });
                return true;
            }


            // The request is built inside the task, so UserID and RefreshToken are read when the
            // queue runs it, not when GetOverview was called.
            Func<Task<bool>> task = async () =>
            {
                try
                {
                    App.Container.Resolve<IPushTokenStorage>();

                    var businessRequest = new BusinessRequestWithAuth()
                    {
                        BusinessID = businessID,
                        UserID = AuthService.UserID,
                        ProgramID = programID,
                        UserLatitude = userLatitude,
                        UserLongitude = userLongitude,
                        DistanceUOMSystem = units,
                        RefreshToken = AuthService.RefreshToken
                    };

                    // The access token is set after the initializer because it has to be awaited,
                    // while the other fields are read synchronously.
                    businessRequest.AccessToken = await AuthService.GetAccessToken();


                    var url = ApiUrls.GetOverview().ToString();
				    // The JSON settings are configured for NodaTime with the TZDB time-zone
				    // provider so that date and time values in the overview response can be
				    // deserialized. The other calls in this class pass null settings.
				    var jsonSettings = new JsonSerializerSettings();
				    jsonSettings.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);
                    var requestHandler = new RequestHandler();
                    var response = requestHandler.Post<BusinessRequestWithAuth, OverviewResponse>(url,
                    businessRequest.ToHttpContent(), jsonSettings);

                    // Tokens from the response are stored only on success. On failure the error
                    // code falls back to -1 when the server sent none, and the payload is null.
                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        var result = new Tuple<RewardMember, ActionReward[]>(response.Overview, response.Rewards);
                        onFinish(new DomainPayloadResponse<Tuple<RewardMember, ActionReward[]>>()
                        {
                            Code = DomainResponseCode.Success,
                            Payload = result
                        });
                    }
                    else
                        onFinish(new DomainPayloadResponse<Tuple<RewardMember, ActionReward[]>>()
                        {
                            Code = DomainResponseCode.Error,
                            ErrorCode = response.ErrorCode ?? -1,
                            Message = response.ErrorMessage,
                            Payload = null
                        });

                    return true;
                }
                catch (Exception e)
                {
                    // Any exception goes to onError and the task reports false to the queue. This
                    // includes exceptions from building the request, from awaiting the token and
                    // from onFinish itself.
                    onError(e);
                    return false;
                }
            };

            // Every queued call in this class passes 1 as the second argument, except
            // BeaconCheckInOut.
            return QueueTask(task, 1);
        }

		/// <summary>
		/// Fetches one page of the member's activity list. pageNumber is zero-based: page 0 with 25
		/// per page sends Skip 0 and Take 25, and page 3 sends Skip 75.
		/// </summary>
		public virtual bool GetMemberActivity(string businessID, string programID, int pageNumber, int messagesPerPage,
			Action<DomainPayloadResponse<MemberActivity[]>> onFinish, Action<Exception> onError)
		{
			Func<Task<bool>> task = async () =>
			{
				try
				{
					var rh = new RequestHandler();
					// The device's push token is sent as MobileDeviceKey and is read when the task
					// runs.
					var tokenStorage = App.Container.Resolve<IPushTokenStorage>();

					var content = new GetMemberActivityRequest()
					{
						Take = messagesPerPage,
						Skip = pageNumber * messagesPerPage,
						ProgramID = programID,
						BusinessID = businessID,
						UserID = AuthService.UserID,
						MobileDeviceKey = tokenStorage.GetToken(),
                        RefreshToken = AuthService.RefreshToken
				};

                // The access token comes from a fresh container lookup rather than from the
                // AuthService property, so a service assigned through that property's setter does
                // not supply this token.
                content.AccessToken = await App.Container.Resolve<IAuthService>().GetAccessToken();
					var url = ApiUrls.MemberActivity().ToString();
					var response = rh
						.Post<GetMemberActivityRequest, MemberActivityResponse>(url, content.ToHttpContent(), null);
					if (response.Successful)
					{
                        AuthService.SetTokens(response);
                        onFinish(new DomainPayloadResponse<MemberActivity[]>()
						{
							Payload = response.Activities,
							Code = DomainResponseCode.Success
						});
					}
					else
					{
						// Unlike GetOverview, the failure response still carries whatever
						// activities the server returned, so Payload may be non-null on error.
						onFinish(new DomainPayloadResponse<MemberActivity[]>()
						{
							Code = DomainResponseCode.Error,
							ErrorCode = response.ErrorCode ?? -1,
							Message = response.ErrorMessage,
							Payload = response.Activities
						});
					}

					return true;
				}
				catch (Exception e)
				{
					onError(e);
					return false;
				}
			};

			return QueueTask(task, 1);
		}

		/// <summary>
		/// Redeems a scanned or entered code for points and rewards. The payload tuple pairs a
		/// server message with the list of rewards earned.
		/// </summary>
		public virtual bool GetPoints(string businessID, string programID, string code, CodeType type, CodeSource source,
			Action<DomainPayloadResponse<Tuple<string, List<ActionReward>>>> onFinish, Action<Exception> onError)
		{
			//if domains are enabled, only use incentives domain for getting points, don't call API at all
			if (DomainConfig.IsEnabledForDomain("Incentives"))
			{
				// With the Incentives domain enabled, only the code is handed to the incentive
				// domain service; businessID, programID, type and source are not passed on.
				App.Container.Resolve<IIncentiveDomainService>().ProcessScan(code, false,
					response =>
					{
						DomainPayloadResponse<Tuple<string, List<ActionReward>>> uxScanResponse = null;
						// Each outcome is mapped by its runtime type. Points outcomes become a
						// point reward, user-offer outcomes become one store-item reward per
						// offer, and any other outcome type is skipped.
						if (response.IsSuccessful)
						{
							var listOfRewards = new List<ActionReward>();
							if (response.Payload.Outcomes != null)
							{
								foreach (var processedScanOutcome in response.Payload.Outcomes)
								{
									if (processedScanOutcome is PointsAwardedOutcomeProcessedResult)
									{
										var pointsOutcome = (PointsAwardedOutcomeProcessedResult) processedScanOutcome;
										// Outcomes with zero points add nothing; otherwise the
										// awarded value is cast to int for the reward and labeled
										// with the localized points name.
										if(pointsOutcome.PointsAwarded != 0)
											listOfRewards.Add(new ActionPointReward()
											{
												Points = (int)pointsOutcome.PointsAwarded,
												Name = AppResources.Points,
											});
									}
									else if (processedScanOutcome is IUserOfferResult)
									{
										var offersOutcome = (IUserOfferResult) processedScanOutcome;
										// Each store-item reward keeps the user offer object
										// itself and takes its name from that offer.
										foreach (var offer in offersOutcome.UserOffers)
										{
											listOfRewards.Add(new ActionStoreItemReward()
											{
												UserOffer = offer,			
												Name = offer.Name,										
											});
										}
									}
								}
							}
							// The success tuple has a null message, so UI code reading the first
							// item must allow null. A scan with no outcomes still succeeds, with
							// an empty list.
							uxScanResponse =
								new DomainPayloadResponse<Tuple<string, List<ActionReward>>>()
								{
									Success = true,
									Code = DomainResponseCode.Success,
									Payload = new Tuple<string, List<ActionReward>>(null, listOfRewards)
								};
						}
						else
						{
							// The error code is the HTTP status from the domain response, or 0
							// when none was recorded. The message comes from the errors object
							// when it is present.
							uxScanResponse =
								new DomainPayloadResponse<Tuple<string, List<ActionReward>>>()
								{
									Success = false,
									Code = DomainResponseCode.Error,
									Message = response.Errors?.Message,
									ErrorCode = response.HttpCode != null ? (int)response.HttpCode : 0,
								};
						}

						// On this path onFinish and onError may be null, because both are invoked
						// with the null-conditional operator.
						onFinish?.Invoke(uxScanResponse);

						return;
					}, exception =>
					{
						onError?.Invoke(exception);
						return;
					}
				);
				// True is returned as soon as the scan is handed off, whatever ProcessScan
				// returns; the outcome arrives later through the callbacks.
				return true;
			}
			
			Func<Task<bool>> task = async () =>
			{
				try
				{
					var pointsRequest = new GetPointsRequest()
					{
						UserID = AuthService.UserID,
						Code = code,
						CodeType = type,
						BusinessID = businessID,
						ProgramID = programID,
						CodeSource = source,
                        RefreshToken = AuthService.RefreshToken
					};

                    pointsRequest.AccessToken = await App.Container.Resolve<IAuthService>().GetAccessToken();
					var pointsurl = ApiUrls.GetPoints().ToString();

					var contentValue = pointsRequest.ToHttpContent();
					// The string form of the request content is written to the log before it is
					// posted.
					App.LoggerService.WriteMessage(contentValue.ToString());

					var requestHandler = new RequestHandler();
					var pointsresponse = requestHandler
						.Post<GetPointsRequest, GetPointsResponse>(pointsurl, contentValue, null);
					if (pointsresponse.Successful)
					{
                        AuthService.SetTokens(pointsresponse);
                        onFinish(new DomainPayloadResponse<Tuple<string, List<ActionReward>>>()
						{
							Code = DomainResponseCode.Success,
							Payload = new Tuple<string, List<ActionReward>>(pointsresponse.Message,
								pointsresponse.Reward)
						});
					}
					else
					{
						// On failure the server's message and reward list are still passed through
						// alongside the error code and text.
						onFinish(new DomainPayloadResponse<Tuple<string, List<ActionReward>>>()
						{
							Code = DomainResponseCode.Error,
							ErrorCode = pointsresponse.ErrorCode ?? -1,
							Message = pointsresponse.ErrorMessage,
							Payload =
								new Tuple<string, List<ActionReward>>(pointsresponse.Message, pointsresponse.Reward)
						});
					}

					return true;
				}
				catch (Exception e)
				{
					onError(e);
					return false;
				}
			};

			return QueueTask(task, 1);
		}




        /// <summary>
        /// Lists the user's offers. When the Offers domain is on, the call and its return value go
        /// straight to the offer domain service, which receives only the callbacks, so paging,
        /// business and program arguments are not used on that path.
        /// </summary>
        public bool MyRewards(string businessID, string programID, int pageNumber, int messagesPerPage,
                Action<DomainResponse<IUserOffersResponse>> onFinish, Action<Exception> onError)
        {
            bool useDomains = DomainConfig.IsEnabledForDomain("Offers");

            if (useDomains)
            {
                IOfferDomainService offerDomainService =  App.Container.Resolve<IOfferDomainService>();
                return offerDomainService.GetUserOffers(onFinish, onError);
            }
            Func<Task<bool>> task = async () =>
            {
                try
                {
                    var tokenStorage = App.Container.Resolve<IPushTokenStorage>();

                    // Paging is zero-based here too: page 1 with 10 per page sends Skip 10 and
                    // Take 10.
                    var rewardsRequest = new MyRewardsRequest()
                    {
                        Take = messagesPerPage,
                        Skip = messagesPerPage * pageNumber,
                        BusinessID = businessID,
                        ProgramID = programID,
                        UserID = AuthService.UserID,
                        MobileDeviceKey = tokenStorage.GetToken(),
                        RefreshToken = AuthService.RefreshToken
                    };

                    rewardsRequest.AccessToken = await AuthService.GetAccessToken();
                    var url = ApiUrls.MyRewards().ToString();
                    // useDomains is always false at this point because the true case returned
                    // above, so ToHttpContent always receives false here.
                    var httpContent = rewardsRequest.ToHttpContent(useDomains);
                    var requestHandler = new RequestHandler();
                    var response = requestHandler.Post<MyRewardsRequest, RewardsResponse>(url, httpContent, null);

                    DomainResponse<IUserOffersResponse> domainResponse = new DomainResponse<IUserOffersResponse>();
                    // The helper fills the status fields of the domain response from the raw
                    // response before any payload is attached. The same RewardsResponse object
                    // then becomes the IUserOffersResponse payload.
                    DomainResponseHelper.SetDomainResponseV2FromSimpleResponse(response, ref domainResponse);
                    if (response.Successful)
                    {
                        // Placeholders are filled only when at least one reward came back; a null
                        // or empty list is passed on untouched.
                        if (response.Rewards != null && response.Rewards.Count > 0)
                        {
                            //fix binding issue on ItemTypes
                            if (response.ItemTypes == null)
                            {
                                // When no item types are returned, the list gets one placeholder
                                // type whose Id is the empty-GUID string and whose Name is empty.
                                // Rewards whose TypeId is set to that same value below then match
                                // an entry.
                                response.ItemTypes = new List<DTO.Business.V2.RewardType>()
                                {
                                    new DTO.Business.V2.RewardType()
                                    {
                                        Id = Guid.Empty.ToString(),
                                        Name = ""
                                    }
                                };
                            }

                            //fix binding issue on CategoryID
                            foreach (var reward in response.Rewards)
                            {
                                // Blank category and type IDs are replaced with Guid.Empty as a
                                // string, "00000000-0000-0000-0000-000000000000", so every reward
                                // ends up with non-empty keys.
                                if (string.IsNullOrEmpty(reward.CategoryID))
                                {
                                    reward.CategoryID = Guid.Empty.ToString();
                                }

                                if (string.IsNullOrEmpty(reward.TypeId))
                                {
                                    reward.TypeId = Guid.Empty.ToString();
                                }
                            }
                        }

                        AuthService.SetTokens(response);
                        // The payload is set only on success. On failure onFinish receives the
                        // status set by the helper and no payload.
                        domainResponse.Payload = response;
                    }
                    onFinish(domainResponse);
                    return true;
                }
                catch (Exception e)
                {
                    onError(e);
                    return false;
                }
            };

            return QueueTask(task, 1);
        }



        /// <summary>
        /// Buys quantity units of an offer, shipped to the given address. When the Offers domain is
        /// on, the domain service receives only the item, the quantity and the callbacks.
        /// </summary>
        public bool PurchaseReward(string businessID, string programID, IOfferDTO item, Address shippingAddress, int quantity,
                Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError)
        {
            var url = ApiUrls.PurchaseReward();
            bool useDomains = DomainConfig.IsEnabledForDomain("Offers");

            if (useDomains)
            {

                IOfferDomainService offerDomainService = App.Container.Resolve<IOfferDomainService>();
                return offerDomainService.PurchaseOffer(item, quantity, onFinish, onError);
            }

            Func<Task<bool>> task = async () =>
            {
                try
                {
                    // The offer's Id is sent as RewardID, and its store price is cast to int for
                    // the Price field.
                    var purchaseRewardRequest = new PurchaseRewardRequest()
                    {
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        ProgramID = programID,
                        Quantity = quantity,
                        ShippingAddress = shippingAddress,
                        RewardID = item.Id,
                        Price = (int)item.StorePrice,
                        RefreshToken = AuthService.RefreshToken
                    };

                    purchaseRewardRequest.AccessToken = await App.Container.Resolve<IAuthService>().GetAccessToken();
                    var httpContent = purchaseRewardRequest.ToHttpContent(useDomains);
                    var requestHandler = new RequestHandler();
                    var response =
                        requestHandler.Post<PurchaseRewardRequest, PurchaseRewardResponse>(url.ToString(), httpContent,
                            null);

                    DomainResponse<IPurchaseOfferResponse> domainResponse = new DomainResponse<IPurchaseOfferResponse>();
                    DomainResponseHelper.SetDomainResponseV2FromSimpleResponse(response, ref domainResponse);

                    // The payload is attached only when the call succeeded and the response
                    // carries a reward. A success without a reward reaches onFinish with no
                    // payload.
                    if (response.Successful && response.Reward != null)
                    {
                        domainResponse.Payload = response;
                    }
                    // onFinish may be null here and is then skipped.
                    if (onFinish != null)
                        onFinish(domainResponse);
                    return true;
                }
                catch (Exception e)
                {
                    onError(e);
                    return false;
                }
            };

            return QueueTask(task, 1);
        }




        /// <summary>
        /// Claims an offer the user already holds, identified by userOfferID.
        /// </summary>
        public bool ClaimReward(string businessID, string programID, string userOfferID,
                Action<DomainResponse<IClaimUserOfferResponse>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> task = async () =>
            {
                // Unlike MyRewards and PurchaseReward, the Offers check runs inside the queued
                // task, so the domain ClaimOffer call is made from the queue. The check sits
                // outside the try block, so an exception from ClaimOffer does not reach onError
                // here. The task reports true once ClaimOffer has been called.
                bool useDomains = DomainConfig.IsEnabledForDomain("Offers");

                if (useDomains)
                {
                    IOfferDomainService offerDomainService = App.Container.Resolve<IOfferDomainService>();
                    offerDomainService.ClaimOffer(userOfferID, onFinish, onError);
                    return true;
                }
                try
                {
                    var tokenStorage = App.Container.Resolve<IPushTokenStorage>();
                    // Claims reuse the purchase request and response types. The user offer ID goes
                    // in RewardID, and no quantity, price or address is set.
                    var claimRequest = new PurchaseRewardRequest()
                    {
                        BusinessID = businessID,
                        ProgramID = programID,
                        RewardID = userOfferID,
                        UserID = AuthService.UserID,
                        MobileDeviceKey = tokenStorage.GetToken(),
                        RefreshToken = AuthService.RefreshToken
                    };
                    var f = ApiUrls.ClaimReward();

                    string path = f.ToString();

                    claimRequest.AccessToken = await App.Container.Resolve<IAuthService>().GetAccessToken();

                    var requestHandler = new RequestHandler();
                    var httpContent = claimRequest.ToHttpContent(useDomains);
                    var response = requestHandler
                        .Post<PurchaseRewardRequest, PurchaseRewardResponse>(path, httpContent, null);

                    DomainResponse < IClaimUserOfferResponse > domainResponse = new DomainResponse<IClaimUserOfferResponse>();
                    DomainResponseHelper.SetDomainResponseV2FromSimpleResponse(response, ref domainResponse);

                    // Tokens are stored and the payload is set only when the call succeeded and
                    // returned a reward.
                    if (response.Successful && response.Reward != null)
                    {
                        AuthService.SetTokens(response);
                        domainResponse.Payload = response;
                    }

                    if (onFinish != null)
                        onFinish(domainResponse);

                    return true;
                }
                catch (Exception e)
                {
                    onError(e);
                    return false;
                }
            };

            return QueueTask(task, 1);
        }

        /// <summary>
        /// Fetches one page of messages that match a filter. mostRecent and newsTypes are optional;
        /// newsTypes is sent as CategoryIDs and stays null when not given.
        /// </summary>
        public bool GetMessages(string businessID, string programID, int pageNumber, int messagesPerPage,
                MessageFilter filter, Action<DomainPayloadResponse<Tuple<List<Message>, int, int>>> onFinish,
                Action<Exception> onError, bool mostRecent = false, List<string> newsTypes = null)
        {
            Func<Task<bool>> task = async () =>
            {
                try
                {
                    var tokenStorage = App.Container.Resolve<IPushTokenStorage>();
                    var messageRequest = new GetMessagesRequest()
                    {
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        ProgramID = programID,
                        Skip = pageNumber * messagesPerPage,
                        Take = messagesPerPage,
                        Filter = filter,
                        MobileDeviceKey = tokenStorage.GetToken(),
                        MostRecent = mostRecent,
                        CategoryIDs = newsTypes,
                        RefreshToken = AuthService.RefreshToken
                    };
					messageRequest.AccessToken = await App.Container.Resolve<IAuthService>().GetAccessToken();
                    var messagesUrl = ApiUrls.GetMessages().ToString();
                    var requestHandler = new RequestHandler();
                    var response = requestHandler.Post<GetMessagesRequest, MessagesResponse>(messagesUrl, messageRequest.ToHttpContent(), null);
					
					// The tuple is built before the success check, so both branches deliver the
					// messages, the unread count and the total count, in that order. On failure
					// these are whatever the response contains.
					var responseTuple = new Tuple<List<Message>, int, int>(response.Messages, response.UnreadRecords, response.TotalRecords);
					if(response.Successful)
                    {
                        AuthService.SetTokens(response);
                        onFinish(new DomainPayloadResponse<Tuple<List<Message>, int, int>>()
						{
                            Payload = responseTuple,
                            Code = DomainResponseCode.Success
						});
					}
					else
					{
						onFinish(new DomainPayloadResponse<Tuple<List<Message>, int, int>>
                        {
                            Payload = responseTuple,
                            Code = DomainResponseCode.Error,
                            ErrorCode = response.ErrorCode ?? -1,
                            Message = response.ErrorMessage
                        });
					}

					return true;
				}
				catch (Exception e)
				{
					onError(e);
					return false;
				}
			};

			return QueueTask(task, 1);
		}

		/// <summary>
		/// Deletes the given messages for the user and reports only a status, with no payload.
		/// </summary>
		public bool DeleteMessages(string businessID, string programID, List<string> messageIDs,
			Action<DomainResponse> onFinish, Action<Exception> onError)
		{
			Func<Task<bool>> task = async () =>
			{
				try
				{
					// UserID is read from an auth service resolved here, while RefreshToken is
					// read from the AuthService property.
					var authService = App.Container.Resolve<IAuthService>();
					var tokenStorage = App.Container.Resolve<IPushTokenStorage>();
					// messageIDs must not be null: ToArray on null throws ArgumentNullException,
					// which the catch routes to onError.
					var deleteMessageRequest = new MessagesActionRequest()
					{
						MessageIDs = messageIDs.ToArray(),
						UserID = authService.UserID,
						BusinessID = businessID,
						ProgramID = programID,
						MobileDeviceKey = tokenStorage.GetToken(),
                        RefreshToken = AuthService.RefreshToken
                    };

                    deleteMessageRequest.AccessToken = await App.Container.Resolve<IAuthService>().GetAccessToken();
                    var deleteMessagesUrl = ApiUrls.DeleteMessages().ToString();
                    var requestHandler = new RequestHandler();
                    var response = requestHandler.Post<MessagesActionRequest, SimpleResponse>(deleteMessagesUrl,
                        deleteMessageRequest.ToHttpContent(), null);
                    if (response.Successful)
                    {
                        onFinish(new DomainResponse()
                        {
                            Code = DomainResponseCode.Success
                        });
                    }
                    else
                    {
                        onFinish(new DomainResponse()
                        {
                            Code = DomainResponseCode.Error,
                            ErrorCode = response.ErrorCode ?? -1,
                            Message = response.ErrorMessage
                        });
                    }

                    return true;
                }
                catch (Exception e)
                {
                    onError(e);
                    return false;
                }
            };

			return QueueTask(task, 1);
		}

		/// <summary>
		/// Counts consecutive timed-out check-in attempts. Because it is static, it is shared by
		/// every instance and every beacon, and it is reset to 0 whenever a check-in task finishes
		/// with true.
		/// </summary>
		private static int _checkinAttemptCount = 0;
		/// <summary>
		/// Reports entering or leaving a beacon's area, with isExit selecting which. It uses the
		/// beacon's retailer as the business and sends the beacon's check-in ID. The payload pairs
		/// an optional push action with the check-in ID returned by the server.
		/// </summary>
		public bool BeaconCheckInOut(Beacon beacon, string programID, double userLatitude, double userLongitude,
				bool isExit, Action<DomainPayloadResponse<Tuple<PushAction, string>>> onFinish,
				Action<Exception> onError)
		{
		    // The user ID and access token are captured when the method is called, before queuing,
		    // so every run of this task reuses them. The refresh token is read later, inside the
		    // task.
		    IAuthService authService = App.Container.Resolve<IAuthService>();
		    string userID = authService.UserID;
		    string accessToken = authService.AccessToken;

			Func<Task<bool>> task = async () =>
			{
				try
				{
					var request = new CheckInOutRequest()
					{
						UserID = userID,
						UserLatitude = userLatitude,
						UserLongitude = userLongitude,
						IsExit = isExit,
						Beacon = beacon,
						BusinessID = beacon.RetailerID,
						CheckInId = beacon.CheckinID,
						RefreshToken = AuthService.RefreshToken,
						AccessToken = accessToken
                    };

                    // A new access token is fetched only when the captured one is null or empty;
                    // otherwise the captured token is sent as it is.
                    if (string.IsNullOrEmpty(accessToken))
                        request.AccessToken = await authService.GetAccessToken();
					var url = ApiUrls.CheckInOut().ToString();

					var requestHandler = new RequestHandler();
					var response = requestHandler
						.Post<CheckInOutRequest, CheckInOutResponse>(url, request.ToHttpContent(), null);
					if (response.Successful)
					{
						PushAction message = null;
						// A navigation push is built only for the navigation type with a positive
						// page number. Otherwise a non-empty message becomes a plain push message,
						// and with neither the push action is null.
						if (response.pushType == PushActionType.Navigation && response.navPage > 0)
						{
							message = new PushNavigationAction
							{
								Message = response.message,
								Navigation = response.navPage,
								Identifier = response.Identifier,
							};
						}
						else if (!string.IsNullOrEmpty(response.message))
						{
							message = new PushMessage() {Message = response.message};
						}

						var checkinData = new Tuple<PushAction, string>(message, response.CheckInId);

						onFinish?.Invoke(new DomainPayloadResponse<Tuple<PushAction, string>>()
						{
							Code = DomainResponseCode.Success,
							Payload = checkinData
						});
					}
					else
					{
						onFinish?.Invoke(new DomainPayloadResponse<Tuple<PushAction, string>>()
						{
							Code = DomainResponseCode.Error,
							ErrorCode = response.ErrorCode ?? -1,
							Message = response.ErrorMessage,
							Payload = null
						});
					}
				}
				catch (Exception e)
				{
					// Only timeouts are retried, detected by unwrapping to the base exception. If
					// the limit were 3, the first two timeouts would raise the count to 1 and 2
					// and return false without reporting. The third timeout, at count 2, goes to
					// onError.
					if (e.GetBaseException() is TimeoutException && _checkinAttemptCount < Constants.BeaconCheckinAttemptLimit - 1)
					{	
						//try again, up to the attempt limit
						_checkinAttemptCount ++;
						return false;
					}
					else
					{
						onError?.Invoke(e);
					}
				}
				// Reached after a success, a server error, a reported exception or an exhausted
				// retry, so the counter starts again from 0 for the next check-in.
				_checkinAttemptCount = 0;
				return true;
			};

			// This is the only call queued with 3 as the second argument and with a third
			// argument, 2000.
			return QueueTask(task, 3, 2000);
		}

        /// <summary>
        /// Fetches one page of leaderboard entries, starting from an optional date.
        /// </summary>
        public bool GetLeaderboard(string businessID, string programID, DateTime? start, IUserInfo currentUser,
                int pageNumber, int countPerPage, Action<DomainPayloadResponse<List<LeaderBoardUser>>> onFinish,
                Action<Exception> onError)
        {
            Func<Task<bool>> task = async () =>
            {
                try
                {
                    var url = ApiUrls.GetLeaderboard().ToString();
                    var request = new GetLeaderBoardRequest()
                    {
                        StartDate = start,
                        Skip = pageNumber * countPerPage,
                        Take = countPerPage,
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        RefreshToken = AuthService.RefreshToken
                    };

                    request.AccessToken = await AuthService.GetAccessToken();
                    var requestHandler = new RequestHandler();

                    var response =
                        requestHandler.Post<GetLeaderBoardRequest, GetLeaderBoardResponse>(url, request.ToHttpContent(), null);

                    // transform
                    var outcome = new DomainPayloadResponse<List<LeaderBoardUser>>();

                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        // append user to top of list to show rank
                        if (response.LeaderBoardUsers != null && currentUser != null && pageNumber == 0)
                        {
                            response.LeaderBoardUsers.Insert(0, new LeaderBoardUser
                            {
                                UserName = currentUser.DisplayName + " (You)",
                                TotalPoints = response.CurrentUserTotalPoints,
                                MemberSince = response.CurrentUserMemberSince,
                                IsCurrentUser = true
                            });
                        }

                        outcome.Code = DomainResponseCode.Success;
                        outcome.Success = true;
                        outcome.Payload = response.LeaderBoardUsers;
                    }
                    else
                    {
                        outcome.Code = DomainResponseCode.Error;
                        outcome.Success = false;
                        outcome.Payload = response.LeaderBoardUsers;
                        outcome.Message = response.ErrorMessage;
                        outcome.ErrorCode = response.ErrorCode.HasValue ? response.ErrorCode.Value : -1;
                    }

                    onFinish(outcome);

                    return true;
                }
                catch (Exception e)
                {
                    onError(e);
                    return false;
                }
            };

            return QueueTask(task, 1);
        }
        
		
		/// <summary>
		/// Blocks the calling thread for about one second, then passes payload to completion on
		/// that same thread. An exception from completion is logged and not rethrown.
		/// </summary>
		public void Delay<T>(T payload, Action<T> completion)
		{
			try
			{
				// Wait is given 1001 ms against the 1000 ms delay, so it normally returns only
				// after the delay has completed.
				Task.Delay(1000).Wait(1001);
				completion(payload);
			}
			catch (Exception e)
			{
				App.LoggerService.WriteMessage("Something blew up: "+e);
			}
		}

		/// <summary>
		/// Fetches one page of the user's reward history, with the same zero-based Skip and Take
		/// paging as the other list calls.
		/// </summary>
		public bool GetRewardHistory(string businessID, string programID, int pageNumber, int countPerPage,
			Action<DomainPayloadResponse<List<RewardHistory>>> onFinish, Action<Exception> onError)
		{

			Func<Task<bool>> task = async () =>
			{
				try
				{
					var tokenStorage = App.Container.Resolve<IPushTokenStorage>();
					var request = new GetRewardHistoryRequest()
					{
						UserID = AuthService.UserID,
						BusinessID = businessID,
						ProgramID = programID,
						Skip = pageNumber * countPerPage,
						Take = countPerPage,
                        RefreshToken = AuthService.RefreshToken
                    };

                    request.AccessToken = await AuthService.GetAccessToken();
                    var url = ApiUrls.GetRewardHistory().ToString();
                    var requestHandler = new RequestHandler();

					var response =
						requestHandler.Post<GetRewardHistoryRequest, GetRewardHistoryResponse>(url, request.ToHttpContent(), null);
					if(response.Successful)
					{
					    onFinish(new DomainPayloadResponse<List<RewardHistory>>()
					    {
					        Payload = response.RewardHistory,
					        Code = DomainResponseCode.Success
					    });
					}
					else
					{
					    // The failure branch still passes on whatever history list the response
					    // holds, together with the error code (defaulting to -1) and message.
					    onFinish(new DomainPayloadResponse<List<RewardHistory>>
					    {
					        Payload = response.RewardHistory,
					        Code = DomainResponseCode.Error,
					        ErrorCode = response.ErrorCode ?? -1,
					        Message = response.ErrorMessage,
					    });
					}

					return true;
				}
				catch (Exception e)
				{
					onError(e);
					return false;
				}
			};

			return QueueTask(task, 1);
		}
	}
}
