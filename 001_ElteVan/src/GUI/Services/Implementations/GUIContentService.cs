/*
 * Builds the models for the app's bottom bar menu and its rewards store screens, and caches the
 * data behind them. One lazily created shared instance holds the store's offer groups, categories
 * and offers, the user's account, the user's owned offers and point balances. GetStore,
 * GetUserAccount and GetUserOffers each fill their cache on the first call through services
 * resolved from the app container, and return the cached data after that. GetStoreContentAsync
 * chains those three in that order and turns the results into header, purchased and available cell
 * lists. Messages for a reward purchase, an offer refresh, the homepage being shown and an email
 * verification being sent all clear the caches, so the next request fetches again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Helpers;
using Xamarin.Forms;
using DTOUser = ElteVan.Domain.DTO.User.V2;
using BuildInfo = ElteVan.Domain.DTO.Core.BuildInfo;

namespace ElteVan.GUI.Services.Implementations
{
    /// <summary>
    /// The base class supplies SpawnTask, which runs the bottom bar work. Every cached field below
    /// keeps its value until ClearCachedStoreContent resets it.
    /// </summary>
    public class GUIContentService : ServiceBase
    {
        /// <summary>
        /// Backing field for SharedService, created on first access.
        /// </summary>
        private static GUIContentService _interfaceService;

        /// <summary>
        /// Each lock is taken around the writes to its own cache group inside the service callbacks
        /// below.
        /// </summary>
        private object _retailerStoreLock;
        private object _userRewardsLock;
        private object _userAccountLock;

        /// <summary>
        /// GetStore fills these three lists together. A null _rewardStoreItems is the only signal
        /// GetStore checks to decide whether the store must be fetched again.
        /// </summary>
        private List<IOfferGroupDTO> _rewardStoreCategories;
        private List<IOfferDTO> _rewardStoreItems;
        private List<IOfferCategoryDTO> _rewardStoreTypes;

        /// <summary>
        /// Null means the account has not been loaded, the load failed, or the cache was cleared.
        /// </summary>
        private IUserInfo _userAccount;
        /// <summary>
        /// Both balances are set from the MyRewards response and reset to 0 when the cache is
        /// cleared. _availablePoints drives the affordability check, the store header text and each
        /// available cell's PointsAvailable.
        /// </summary>
        private decimal _availablePoints;
        private decimal _totalPoints;
        /// <summary>
        /// Owned offers sorted by redemption end date and then by acquire date. Null means they
        /// have not been loaded yet.
        /// </summary>
        private List<IUserOfferDTO> _userRewards;

        private StoreCellModel _purchasedCatHeader;
        /// <summary>
        /// The store headers are created once and reused, so the same instances go back to every
        /// caller and only their Text changes between calls.
        /// </summary>
        private StoreCellModel _purchasedRewardsHeader;
        private StoreCellModel _availableRewardsHeader;

        /// <summary>
        /// Creates the locks and subscribes to the messages that invalidate the caches.
        /// </summary>
        public GUIContentService()
        {
            this._retailerStoreLock = new object();
            this._userRewardsLock = new object();
            this._userAccountLock = new object();

            // The purchase and refresh handlers clear the cache on the main thread. The homepage
            // and email verification handlers below clear it on whichever thread sent the message.
            MessagingCenter.Subscribe<object, string>(this, Constants.RewardPurchased, (sender, purchasedReward) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.ClearCachedStoreContent();
                });
            });

            MessagingCenter.Subscribe<object, string>(this, Constants.OfferRefresh, (sender, purchasedRewardID) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.ClearCachedStoreContent();
                });
            });

            MessagingCenter.Subscribe<object>(this, Constants.HomepageWasShown, (obj) =>
            {
                this.ClearCachedStoreContent();
            });

            MessagingCenter.Subscribe<object>(this, Constants.EmailVerificationSent, (obj) =>
            {
                this.ClearCachedStoreContent();
            });
        }

        /// <summary>
        /// Creates the instance on first access and returns the same one afterwards.
        /// </summary>
        public static GUIContentService SharedService
        {
            get
            {
                if (_interfaceService == null)
                {
                    _interfaceService = new GUIContentService();
                }

                return _interfaceService;
            }
        }

        /// <summary>
        /// Returns the result of SpawnTask and reports the menu through onFinish. The list order
        /// is: the Demo section (if present), the Account header with either the Account or the
        /// NoAccount items, notification settings (only with credentials and loaded preferences),
        /// the More Info header with the Info items, and finally the version footer.
        /// </summary>
        public bool GetBottomBarContent(
            IActionCellResponder responder,
            bool userHasCredentials,
            Action<DomainPayloadResponse<List<ActionCellModel>>> onFinish,
            Action<Exception> onError)
        {
            return base.SpawnTask(
                () =>
                {
                    try
                    {
                        // The bundled JSON maps section keys such as "Account", "NoAccount",
                        // "Info", "Demo" and "Settings" to lists of cells. A missing "Account",
                        // "NoAccount" or "Info" key throws KeyNotFoundException when its section
                        // is built.
                        var jsonReader = new ResourceReader("FeaturePageContent.json");

                        var accountAndInfoLists = jsonReader.ReadJsonAs<Dictionary<string, List<ActionCellModel>>>();

                        List<ActionCellModel> actionList = new List<ActionCellModel>();

                        // These lambdas all append to the shared actionList, so the order in which
                        // they are invoked decides the order of the sections.
                        Action assembleAccountList = () =>
                        {
                            actionList.Add(new ActionCellModel()
                            {
                                ActionType = ActionType.Header,
                                PrimaryText = AppResources.Account
                            });

                            if (userHasCredentials)
                            {
                                actionList.AddRange(accountAndInfoLists["Account"]);
                            }
                            else
                            {
                                actionList.AddRange(accountAndInfoLists["NoAccount"]);
                            }
                        };

                        Action addInfoItems = () =>
                        {
                            actionList.Add(new ActionCellModel()
                            {
                                ActionType = ActionType.Header,
                                PrimaryText = AppResources.MoreInfo
                            });

                            actionList.AddRange(accountAndInfoLists["Info"]);
                        };

                        // Runs once on each path after every section has been added. It wires the
                        // responder, icons and URLs on every cell, appends the footer last, and
                        // then reports success.
                        Action finishSetup = () =>
                        {
                            foreach (var action in actionList)
                            {
                                action.Responder = responder;

                                if (action.Icon != null)
                                {
                                    action.ImageSource = ImageSource.FromFile(action.Icon);
                                }

                                if (!string.IsNullOrEmpty(action.UrlString))
                                {
                                    // Tokens are replaced only for this check; the stored
                                    // UrlString keeps its tokens. A URL whose resolved form does
                                    // not begin with "http" (which also covers "https") is treated
                                    // as relative and prefixed with the API base address, e.g.
                                    // "/help" becomes BaseAddress() + "/help".
                                    if (!UrlHelper.ReplaceTokensInUrl(action.UrlString).StartsWith("http", StringComparison.OrdinalIgnoreCase))
                                    {
                                        string apiURL = Helpers.ApiUrls.BaseAddress() + action.UrlString;

                                        action.UrlString = apiURL;
                                    }

                                    App.LoggerService.WriteMessage(action.UrlString);
                                }
                            }


                            // Only the first matching flag adds a suffix, checked in the order
                            // debug, QA, UAT. For example, build number 512 with only the QA flag
                            // set gives "512 - QA", and the footer reads "v" + AppVersionNumber +
                            // " : 512 - QA".
                            string displayVersion = BuildInfo.Current.BuildNumber.ToString();

                            if (Helpers.ApiUrls.debugUris)
                            {
                                displayVersion += " - DEV";
                            }
                            else if (Helpers.ApiUrls.qaUris)
                            {
                                displayVersion += " - QA";
                            }
                            else if (Helpers.ApiUrls.uatUris)
                            {
                                displayVersion += " - UAT";
                            }

                            //footer
                            actionList.Add(new ActionCellFooter()
                            {
                                ImageSource = ImageSource.FromFile("eltevanlogo.png"),
                                PrimaryText = "v" + AppStrings.GetString("AppVersionNumber") + " : " + displayVersion,
                            });

                            var accountMoreInfoResponse = new DomainPayloadResponse<List<ActionCellModel>>()
                            {
                                Code = DomainResponseCode.Success,
                                Payload = actionList
                            };

                            onFinish(accountMoreInfoResponse);
                        };

                        bool isDemoApp = false;
                        bool.TryParse(AppStrings.GetString(Constants.SolletixDemoApp), out isDemoApp);

                        // Whether the Demo section appears depends only on the JSON having a
                        // non-empty "Demo" list, and when it does it comes before the Account
                        // section.
                        if (accountAndInfoLists.ContainsKey("Demo") && accountAndInfoLists["Demo"].Count > 0)
                        {
                            //Demo section
                            actionList.Add(new ActionCellModel
                            {
                                ActionType = ActionType.Header,
                                PrimaryText = ElteVan.Mobile.Localization.AppResources.Demo
                            });
                            actionList.AddRange(accountAndInfoLists["Demo"]);
                        }

                        // With credentials, the info items and footer are added only after the
                        // current business and its notification preferences have been returned.
                        // Without credentials, the whole list is finished straight away.
                        if (userHasCredentials)
                        {
                            assembleAccountList();
                            // notification settings are in account, pull down merchant settings, add if on
                            App.GetCurrentBusiness((businessDetail) =>
                            {
                                var notificationSettingsManager = App.Container.Resolve<INotificationSettingsManager>();

                                // Settings are added only when preferences came back and the JSON
                                // has a "Settings" list. In that case the header is added even if
                                // no setting matches below.
                                notificationSettingsManager.GetAllPreferences((preferences) => {
                                    if (preferences != null && accountAndInfoLists.ContainsKey("Settings"))
                                    {
                                        //found preferences for this business
                                        //check for types and add to bottom bar list
                                        var settingsList = new List<ActionCellModel>();

                                        actionList.Add(new ActionCellModel()
                                        {
                                            ActionType = ActionType.Header,
                                            PrimaryText = AppResources.NotificationSettings
                                        });

                                        foreach (var setting in preferences)
                                        {
                                            //emails
                                            if (setting.Key == DTOUser.NotificationType.Email)
                                            {
                                                // Takes the first "Settings" entry whose Target
                                                // matches, sets its type and on/off value from the
                                                // preference, and adds that same model. The JSON is
                                                // read afresh on every call, so the change does not
                                                // carry over to the next call.
                                                foreach (var action in accountAndInfoLists["Settings"])
                                                {
                                                    if (action.Target == "Email")
                                                    {
                                                        //add email setting
                                                        action.NotificationType = DTOUser.NotificationType.Email;
                                                        action.Setting = setting.Value.On;
                                                        settingsList.Add(action);
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (setting.Key == DTOUser.NotificationType.PushNotification)
                                            {
                                                foreach (var action in accountAndInfoLists["Settings"])
                                                {
                                                    if (action.Target == "PushNotification")
                                                    {
                                                        //add Rewards Alerts Setting
                                                        action.NotificationType = DTOUser.NotificationType.PushNotification;
                                                        action.Setting = setting.Value.On;
                                                        settingsList.Add(action);
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (setting.Key == DTOUser.NotificationType.Location)
                                            {
                                                //location based
                                                var locationService = App.Container.Resolve<ILocationService>();
                                                // The location setting is not taken from the JSON.
                                                // It is built here, and only when the device
                                                // supports beacons and beacons are enabled in the
                                                // app.
                                                if (locationService.SupportsBeacons()
                                                    && App.BeaconsEnabled)
                                                {
                                                    //only show this setting if user can use beacons and they are enabled
                                                    var locationAction = new ActionCellModel
                                                    {
                                                        PrimaryText = AppResources.LocationRewards,
                                                        ActionType = "AdjustSetting",
                                                        NotificationType = setting.Key,
                                                        Setting = setting.Value.On,
                                                        Icon = "locationrewardsmall.png"
                                                    };
                                                    //add Location setting
                                                    settingsList.Add(locationAction);
                                                }
                                            }
                                        }

                                        //order settings list
                                        settingsList = settingsList.OrderBy(action => action.NotificationType).ToList();

                                        // Settings were sorted by their NotificationType enum
                                        // value just above, so their order follows the enum and
                                        // not the order of the preferences.
                                        actionList.AddRange(settingsList);

                                    }

                                    addInfoItems();
                                    finishSetup();
                                },
                                () =>
                                {
                                    // When the preferences fail to load, the menu is still
                                    // finished without a settings section, so onFinish runs first
                                    // and then onError also receives an exception.
                                    addInfoItems();
                                    finishSetup();
                                    onError?.Invoke(new Exception("An error occurred while retrieving your notification preferences"));
                                },
                                false);
                            }
                            );

                        }
                        else
                        {
                            assembleAccountList();
                            addInfoItems();
                            finishSetup();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Catches exceptions thrown while this task runs, for example from reading
                        // the JSON or from a missing section key.
                        onError(exception);
                    }
                }
            );
        }

        /// <summary>
        /// Returns the cached store, or fetches it for the current business's first program. On
        /// success the three lists are replaced under the lock, and onFinish is called while that
        /// lock is held. A response that is not successful only sends an APIError message. An
        /// exception calls onFinish with three nulls and then sends APIException.
        /// </summary>
        protected void GetStore(Action<List<IOfferGroupDTO>, List<IOfferCategoryDTO>, List<IOfferDTO>> onFinish)
        {
            if (this._rewardStoreItems == null)
            {
                var businessService = App.Container.Resolve<IBusinessService>();

                App.GetCurrentBusiness(business =>
                {
                    businessService.GetRewardStore(
                        business.ID, business.Programs[0].ID,
                        storeResponse =>
                        {
                            if (storeResponse.IsSuccessful)
                            {
                                lock (_retailerStoreLock)
                                {
                                    this._rewardStoreCategories = new List<IOfferGroupDTO>();
                                    this._rewardStoreItems = new List<IOfferDTO>();
                                    this._rewardStoreTypes = new List<IOfferCategoryDTO>();

                                    // New lists are built and filled on each fetch, so the three
                                    // caches always come from the same response.
                                    this._rewardStoreItems.AddRange(storeResponse.Payload.Offers);

                                    this._rewardStoreCategories.AddRange(storeResponse.Payload.OfferGroups);

                                    this._rewardStoreTypes.AddRange(storeResponse.Payload.OfferCategories);

                                    onFinish(this._rewardStoreCategories, this._rewardStoreTypes, this._rewardStoreItems);
                                }
                            }

                            else
                            {
                                MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, storeResponse);
                            }
                        },
                        exception =>
                        {
                            onFinish(null, null, null);
                            MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
                        }
                        );
                });
            }
            else
            {
                onFinish(this._rewardStoreCategories, this._rewardStoreTypes, this._rewardStoreItems);
            }
        }

        /// <summary>
        /// Returns the cached account, or loads it for the BusinessID set in the app strings.
        /// Without credentials it returns null without making a request, and nothing is cached, so
        /// the next call checks again. A failed response stores null, sends APIError and still
        /// calls onFinish with null.
        /// </summary>
        protected void GetUserAccount(Action<IUserInfo> onFinish)
        {
            if (this._userAccount == null)
            {
                var service = App.Container.Resolve<IUserAccountServiceV2>();

                if (service.UserHasCredentials() == true)
                {
                    service.GetUserAccount(
                        AppStrings.GetString(Constants.BusinessID),
                        (userResponse) =>
                        {
                            lock (_userAccountLock)
                            {
                                if (userResponse.Code == DomainResponseCode.Success)
                                {
                                    this._userAccount = userResponse.Payload;
                                }
                                else
                                {
                                    this._userAccount = null;
                                    MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, userResponse);
                                }
                            }
                            // Called outside the lock with whatever the field now holds: the new
                            // account on success, otherwise null.
                            onFinish(this._userAccount);
                        },
                        (exception) =>
                        {
                            MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
                            onFinish(null);
                        }
                        );
                }
                else
                {
                    onFinish(null);
                }
            }
            else
            {
                onFinish(this._userAccount);
            }
        }

        /// <summary>
        /// Returns the cached owned offers, or loads them through MyRewards for the current
        /// business's first program. That call also sets both point balances. On failure or without
        /// credentials, onFinish receives null and nothing is cached.
        /// </summary>
        public void GetUserOffers(Action<List<IUserOfferDTO>> onFinish)
        {
            if (this._userRewards == null)
            {
                App.GetCurrentBusiness(business =>
                {
                    var accountServiceV2 = App.Container.Resolve<IUserAccountServiceV2>();
                    var programActivityService = App.Container.Resolve<IProgramMemberActivityService>();

                    if (accountServiceV2.UserHasCredentials())
                    {
                        programActivityService.MyRewards(business.ID, business.Programs[0].ID, 0, Int32.MaxValue,
                            rewardsResponse =>
                            {
                                if (rewardsResponse.IsSuccessful)
                                {
                                    lock (this._userRewardsLock)
                                    {
                                        this._availablePoints = rewardsResponse.Payload.AvailablePoints;
                                        this._totalPoints = rewardsResponse.Payload.TotalPoints;

                                        this._userRewards = new List<IUserOfferDTO>();

                                        // Offers that expire sooner come first, and ties are
                                        // broken by the older acquire date.
                                        var userOffers = rewardsResponse.Payload.UserOffers.OrderBy(x => x.RedemptionEndDate).ThenBy(x => x.AcquireDate).ToList();

                                        this._userRewards.AddRange(userOffers);

                                        onFinish(this._userRewards);
                                    }
                                }
                                else
                                {
                                    // onFinish runs before the APIError message is sent. On the
                                    // exception path below the order is the same.
                                    onFinish(null);
                                    MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, rewardsResponse);
                                }
                            },
                            exception =>
                            {
                                onFinish(null);
                                MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
                            }
                            );
                    }
                    else
                    {
                        onFinish(null);
                    }
                });
            }
            else
            {
                onFinish(this._userRewards);
            }
        }

        public void GetStoreCategoryContent(IPagePresenter pagePresenter, Action<List<StoreCellModel>, List<StoreCellModel>> onFinish, Action<Exception> onError, bool shouldRefresh = false)
        {
        }

        /// <summary>
        /// With a group ID, returns only the categories that have at least one offer in that group,
        /// linked through offer types. For example, if category A lists types ["Coupon"], category
        /// B lists ["Gift"], and group G holds only Coupon offers, the result is [A]. Without a
        /// group ID, it returns every category. Both results are sorted by SortOrder.
        /// </summary>
        public void GetRewardCategories(string groupID, Action<IList<IOfferCategoryDTO>> onFinish)
        {
            if (!string.IsNullOrEmpty(groupID))
            {
                groupID = groupID.ToUpper();
            }

            GetStore((groups, categories, offers) =>
            {
                if (!string.IsNullOrEmpty(groupID))
                {
                    var categoryOfferTypeDict = new Dictionary<string, List<string>>();

                    var categoryDictionary = new Dictionary<string, IOfferCategoryDTO>();

                    // Builds an index from each offer type to the IDs of every category that lists
                    // it. One type can belong to several categories.
                    foreach (var c in categories)
                    {
                        categoryDictionary[c.Id.ToUpper()] = c;

                        foreach (var t in c.OfferTypes)
                        {
                            if (!categoryOfferTypeDict.ContainsKey(t))
                            {
                                categoryOfferTypeDict[t] = new List<string>();
                            }

                            categoryOfferTypeDict[t].Add(c.Id);
                        }
                    }

                    // The group comparison ignores case, so the upper-casing above does not change
                    // which offers match.
                    var filteredOffers = offers.Where(x => string.Equals(x.OfferGroupId, groupID, StringComparison.CurrentCultureIgnoreCase)).ToList();
                    var filteredCategoryDict = new Dictionary<string, int>();

                    foreach (var offer in filteredOffers)
                    {
                        if (categoryOfferTypeDict.ContainsKey(offer.OfferType))
                        {
                            foreach (var catId in categoryOfferTypeDict[offer.OfferType])
                            {
                                // The dictionary is used only as a set of matching category IDs;
                                // the value 1 carries no meaning.
                                filteredCategoryDict[catId] = 1;
                            }
                        }
                    }

                    var filteredCategories = categories.Where(x => filteredCategoryDict.ContainsKey(x.Id)).OrderBy(x => x.SortOrder).ToList();

                    onFinish(filteredCategories);
                }
                else
                {
                    onFinish(categories.OrderBy(x => x.SortOrder).ToList());
                }
            });
        }


        /// <summary>
        /// Counts the cached owned offers, applying each filter (group, category, offer ID) only
        /// when its argument is non-empty. This method never fetches anything. It returns 0 when
        /// the owned offers are not cached, or when a category is given but the store categories
        /// are not cached. A category ID that matches no category skips the category filter.
        /// Example: owning three offers, two with OfferId "X" in group "G", the call ("G", null,
        /// "X") returns 2.
        /// </summary>
        public int GetUserOfferCountInCategoryAndGroupWithOfferID(string groupID, string categoryID, string offerID)
        {
            if (this._userRewards == null)
            {
                return 0;
            }

            if (!string.IsNullOrEmpty(categoryID) && this._rewardStoreTypes == null)
            {
                return 0;
            }

            // AsQueryable lets the filters chain lazily; they are evaluated together by Count at
            // the end.
            var userOffers = this._userRewards.AsQueryable<IUserOfferDTO>();

            if (!string.IsNullOrEmpty(groupID))
            {
                userOffers = userOffers.Where(x => string.Equals(groupID, x.OfferGroupId, StringComparison.CurrentCultureIgnoreCase));
            }

            if (!string.IsNullOrEmpty(categoryID))
            {
                IOfferCategoryDTO category = this._rewardStoreTypes.Where<IOfferCategoryDTO>(x => string.Equals(x.Id, categoryID, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault<IOfferCategoryDTO>();

                if (category != null)
                {
                    // An owned offer belongs to a category when its OfferType is one of that
                    // category's offer types.
                    userOffers = userOffers.Where(x => category.OfferTypes.Contains(x.OfferType));
                }
            }

            if (!string.IsNullOrEmpty(offerID))
            {
                userOffers = userOffers.Where(x => string.Equals(offerID, x.OfferId, StringComparison.CurrentCultureIgnoreCase));
            }

            return userOffers.Count();
        }

        /// <summary>
        /// Same count without an offer ID filter.
        /// </summary>
        public int GetUserOfferCountInCategoryAndGroup(string groupID, string categoryID)
        {
            return GetUserOfferCountInCategoryAndGroupWithOfferID(groupID, categoryID, null);
        }

        /// <summary>
        /// Builds three lists for the store screen: the two shared headers, the owned-offer cells
        /// and the purchasable-offer cells, with the purchasable cells sorted by price. The store
        /// is loaded first, then the account, then the owned offers. Whenever a step returns null,
        /// onFinish is called early with the lists built so far. shouldRefresh clears every cache
        /// first, so all three are fetched again.
        /// </summary>
        public void GetStoreContentAsync(int pageNum, int itemsPerPage,
            IPagePresenter pagePresenter,
            Action<List<StoreCellModel>, List<StoreCellModel>, List<StoreCellModel>> onFinish,
            Action<Exception> onError,
            bool shouldRefresh = false,
            string groupID = null, string offerCategoryId = null
            )
        {
            if (shouldRefresh)
            {
                ClearCachedStoreContent();
            }

            var headers = new List<StoreCellModel>();
            var purchased = new List<StoreCellModel>();
            var available = new List<StoreCellModel>();

            // A placeholder that sits in the purchased list until at least one owned offer matches
            // the filters. Its text is refined as each step learns more: not signed in, then not
            // verified, then whether the points cover any offer.
            var emptyModel = new StoreCellModel()
            {
                Type = StoreCellModelType.Empty
            };

            if (this._purchasedRewardsHeader == null)
            {
                this._purchasedRewardsHeader = new StoreCellModel()
                {
                    Type = StoreCellModelType.Header,
                };
            }

            if (this._availableRewardsHeader == null)
            {
                this._availableRewardsHeader = new StoreCellModel()
                {
                    Type = StoreCellModelType.Header,
                };
            }

            // The headers are reset to zero counts on every call, so an early return below leaves
            // them showing zero points and zero rewards.
            this._purchasedRewardsHeader.Text = AppResources.AvailableRewards + ": 0";
            this._availableRewardsHeader.Text = AppResources.RewardsStore + ": 0 " + AppResources.Points;

            this._purchasedRewardsHeader.Text = this._purchasedRewardsHeader.Text.ToUpper();
            this._availableRewardsHeader.Text = this._availableRewardsHeader.Text.ToUpper();

            headers.Add(this._purchasedRewardsHeader);
            headers.Add(this._availableRewardsHeader);

            // The placeholder is added before its text is set. Because the list holds the same
            // instance, later changes to the text still show.
            purchased.Add(emptyModel);

            emptyModel.Text = AppResources.StoreNotSignedIn.ToUpper();

            GetStore(
                (offerGroups, offerCategories, offers) =>
                {
                    // Offers are null only when GetStore's request threw an exception. That case
                    // goes to onError, and onFinish is not called.
                    if (offers == null)
                    {
                        onError(new Exception("No items returned from store"));
                        return;
                    }

                    // Groups the offers by group ID. Offers without a group are keyed by
                    // Guid.Empty's string, "00000000-0000-0000-0000-000000000000", so they appear
                    // only when no group filter is given.
                    var availableDictionary = offers.GroupBy(item =>
                    {
                        if (!string.IsNullOrEmpty(item.OfferGroupId))
                        {
                            return item.OfferGroupId;
                        }
                        else
                        {
                            var empty = Guid.Empty;

                            return empty.ToString();
                        }
                    }).ToDictionary(g => g.Key, g => g.ToList());

                    // Null when no category ID is given or when none matches. With a non-empty ID
                    // that matches nothing, the check below rejects every offer.
                    var selectedCat = offerCategories.Where(x => string.Equals(x.Id, offerCategoryId, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();


                    foreach (var groupKVP in availableDictionary)
                    {
                        if (String.IsNullOrEmpty(groupID)
                            || string.Equals(groupKVP.Key, groupID, StringComparison.OrdinalIgnoreCase))
                        {
                            foreach (var offer in groupKVP.Value)
                            {
                                if ((String.IsNullOrEmpty(offerCategoryId)
                                || (selectedCat != null && selectedCat.OfferTypes.Contains(offer.OfferType))))
                                {
                                    App.LoggerService.WriteMessage("GroupID: " + groupKVP.Key + " OfferType: " + offer.OfferType + " ItemID: " + offer.Id + " Price: " + offer.StorePrice);

                                    // SortOrder and BadgeNumber both hold the store price, so the
                                    // badge shows the price and the list below is sorted from
                                    // cheapest to most expensive.
                                    var storeItem = new StoreCellModel
                                    {
                                        Type = StoreCellModelType.AvailableReward,
                                        PagePresenter = pagePresenter,
                                        Reward = offer,
                                        SortOrder = offer.StorePrice,
                                        BadgeNumber = offer.StorePrice
                                    };

                                    available.Add(storeItem);
                                }
                            }
                        }
                    }

                    available = available.OrderBy(x => x.SortOrder).ToList();

                    GetUserAccount(user =>
                    {
                        // Not signed in: the lists are returned with the not-signed-in placeholder
                        // and the zeroed headers.
                        if (user == null)
                        {
                            onFinish(headers, purchased, available);
                            return;
                        }

                        if (!user.IsAccountVerified)
                        {
                            emptyModel.Text = AppResources.StoreNotVerified.ToUpper();
                        }

                        GetUserOffers(purchases =>
                        {
                            if (purchases == null)
                            {
                                onFinish(headers, purchased, available);
                                return;
                            }

                            // The placeholder text is chosen by whether any listed offer is
                            // affordable. For example, with 150 available points and prices of 100
                            // and 200, canAfford is true, so the text says there are no available
                            // rewards rather than not enough points. The text is seen only if no
                            // owned offer matches.
                            if (user.IsAccountVerified)
                            {
                                bool canAfford = false;
                                foreach (var reward in available)
                                {
                                    if (reward.Reward is IOfferDTO && this._availablePoints >= (reward.Reward as IOfferDTO).StorePrice)
                                    {
                                        canAfford = true;
                                        break;
                                    }
                                }

                                if (canAfford)
                                {
                                    emptyModel.Text = AppResources.StoreNoAvailableRewards;
                                }
                                else
                                {
                                    emptyModel.Text = AppResources.StoreNotEnoughPoints;
                                }

                                emptyModel.Text = emptyModel.Text.ToUpper();
                            }

                            bool sectionFound = false;

                            var offerDictionary = new Dictionary<string, IUserOfferDTO>();

                            // Owned offers are filtered by group and category in the same way as
                            // the available offers above.
                            var purchasesDictionary = purchases.GroupBy(item => item.OfferGroupId).ToDictionary(g => g.Key, g => g.ToList());
                            foreach (var groupKVP in purchasesDictionary)
                            {
                                if (String.IsNullOrEmpty(groupID)
                                    || string.Equals(groupKVP.Key, groupID, StringComparison.OrdinalIgnoreCase))
                                {
                                    foreach (var o in groupKVP.Value)
                                    {
                                        if ((String.IsNullOrEmpty(offerCategoryId)
                                        || (selectedCat != null && selectedCat.OfferTypes.Contains(o.OfferType))))
                                        {
                                            sectionFound = true;
                                            // Each distinct OfferId gets one cell, whose badge is
                                            // the number of owned copies of that offer under the
                                            // same filters. Owning offer X twice and offer Y once
                                            // gives two cells with badges 2 and 1.
                                            if (!offerDictionary.ContainsKey(o.OfferId))
                                            {
                                                var availableItem = new StoreCellModel
                                                {
                                                    Type = StoreCellModelType.PurchasedReward,
                                                    PagePresenter = pagePresenter,
                                                    Reward = o,
                                                    BadgeNumber = this.GetUserOfferCountInCategoryAndGroupWithOfferID(groupID, offerCategoryId, o.OfferId)
                                                };
                                                offerDictionary[o.OfferId] = o;

                                                purchased.Add(availableItem);
                                            }
                                        }
                                    }
                                }
                            }

                            if (sectionFound == true)
                            {
                                // The placeholder is always at index 0, because it was added
                                // before any owned-offer cell.
                                purchased.RemoveAt(0);
                            }
                            // Adds up the badges of the cells that have one. In the X twice and Y
                            // once example the total is 3, and the purchased header shows 3.
                            int badgeNumber = 0;
                            foreach (StoreCellModel onModel in purchased)
                            {
                                if (onModel.BadgeNumber.HasValue)
                                {
                                    badgeNumber += (int)onModel.BadgeNumber.Value;
                                }
                            }

                            this._purchasedRewardsHeader.Text = AppResources.AvailableRewards + ": " + badgeNumber;

                            // The cast to int drops the fraction, so 150.75 points is shown as
                            // 150.
                            this._availableRewardsHeader.Text = AppResources.RewardsStore + ": " + (int)this._availablePoints + " " + AppResources.Points;

                            this._purchasedRewardsHeader.Text = this._purchasedRewardsHeader.Text.ToUpper();
                            this._availableRewardsHeader.Text = this._availableRewardsHeader.Text.ToUpper();

                            foreach (StoreCellModel cell in available)
                            {
                                // Each available cell gets the current balance, which it can
                                // compare with its own price.
                                cell.PointsAvailable = this._availablePoints;
                            }

                            onFinish(headers, purchased, available);
                        }
                        );
                    }
                    );
                }
            );
        }

        /// <summary>
        /// Resets the offers, owned offers, account and point balances. The group and category
        /// lists are kept, but GetStore still fetches again because it checks only
        /// _rewardStoreItems. The header instances are kept.
        /// </summary>
        public void ClearCachedStoreContent()
        {
            this._totalPoints = 0;
            this._availablePoints = 0;
            this._rewardStoreItems = null;
            this._userRewards = null;
            this._userAccount = null;
        }
    }
}
