/*
 * Abstract home screen that builds one view per JSON-described cell model and refreshes them from
 * the member's program overview. Subclasses supply the layout, visibility and activity-indicator
 * hooks. Assigning NavigationManagerPage sets PagePresenter, which creates the module views and
 * wires scrolling. OnAppearing then either fetches the user account or resets the page to its
 * logged-out defaults. The constructor's message subscriptions handle login, logout, authorization
 * start, modal requests, scroll requests and processed push actions. They share the _hasLoaded and
 * _isUpdating flags with OnAppearing and UpdateHomeFeatures.
 */
using System;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace ElteVan.GUI.Home
{
    public abstract class HomePage : ContentPage, IPagePresenterConsumer, INavigationPage, IPageAppearing
    {
        /// <summary>
        /// Modal pages requested while another modal was showing; each OnAppearing presents at most
        /// one of them, oldest first.
        /// </summary>
        List<IModalPage> _actionPageQueue = new List<IModalPage> ();

        /// <summary>
        /// Set by the login handler and cleared on logout or when no credentials exist; OnAppearing
        /// uses it to choose between re-sending the login message and a plain refresh.
        /// </summary>
        bool _hasLoaded;
        /// <summary>
        /// Blocks overlapping overview requests; it is set before the request and cleared by its
        /// response, its exception handler, or logout.
        /// </summary>
        bool _isUpdating;

        NavigationBar _navBar;
        protected IPagePresenter _pagePresenter;
        ScrollView _homeScrollView;
        protected List<HomeCellModel> _homeModels;
        protected List<HomeCellModel> _featuredHomeModels;

        NavigationManagerPage _navigationManagerPage;

        public abstract StackLayout ModuleContainer { get; }
        public abstract void LayoutForNavigationBar (double barHeight, bool animate, double msecs);

        public abstract bool ShowsNavigationBar { get; }

        protected abstract void HideAllContent ();

        protected abstract void MakeContentVisible ();

        protected abstract void PrepareContentToBeShown ();

        protected abstract void HandleUserAccount (IUserInfo userAccount);

        protected abstract void HandleUserLogout ();

        protected abstract void ShowActivityIndicator (Action onFinish);

        protected abstract void HideActivityIndicator (Action onFinish);

        public HomePage () : base ()
        {
            // Any handled push action triggers a refresh without callbacks.
            MessagingCenter.Subscribe<object, PushAction> (this, Constants.ProcessedPushAction, (sender, pushAction) => {
                Device.BeginInvokeOnMainThread (() => {
                    UpdateHomeFeatures (null, null);
                });
            });

            // Payloads that are not IUserInfo, including null, are ignored; the page is marked
            // loaded before the device is registered for push.
            MessagingCenter.Subscribe<object, object> (this, Constants.LoginMessage, (sender, userInfo) => {
                var currentUser = userInfo as IUserInfo;
                if (currentUser == null) {
                    return;
                }

                _hasLoaded = true;

                var pushRegistration = App.Container.Resolve<IPushRegistration> ();
                try {
                    pushRegistration.RegisterDevice ();
                } catch (Exception e) {
                    // A registration failure is reported as a message, not rethrown, so the rest
                    // of the login flow still runs.
                    MessagingCenter.Send<object, Exception> (this, "An unexpected error occured during push registration: ", e);
                }
                Device.BeginInvokeOnMainThread (() => {
                    PrepareContentToBeShown ();
                    HandleUserAccount (currentUser);
                    // The indicator is hidden and content shown whether the update succeeds or
                    // fails.
                    UpdateHomeFeatures (onFinish: () => {
                        HideActivityIndicator (null);
                        MakeContentVisible ();
                    }, onError: updateException => {
                        HideActivityIndicator (null);
                        MakeContentVisible ();
                    });
                });
            });

            MessagingCenter.Subscribe<object> (this, Constants.StartedAuthorization, (obj) => {
                ShowActivityIndicator (null);
            });

            MessagingCenter.Subscribe<object> (this, Constants.LogoutMessage, sender => {
                App.LoggerService.WriteMessage ("LOGOUT RECEIVED");
                Device.BeginInvokeOnMainThread (() => {
                    // Hiding and resetting happen in the indicator's completion callback, while
                    // the flags below are cleared as soon as ShowActivityIndicator returns.
                    ShowActivityIndicator (() => {
                        HideAllContent ();
                        HandleUserLogout ();
                        SetHomeFeaturesToDefault ();
                    });
                    _hasLoaded = false;
                    _isUpdating = false;
                });
            });

            MessagingCenter.Subscribe<object, IModalPage> (this, Constants.ShowModalPage, (sender, modalPage) => {
                Device.BeginInvokeOnMainThread (() => {
                    // Only one modal is shown at a time; later requests wait in _actionPageQueue.
                    if (!PagePresenter.ModalPresenter.IsPresentingModalPage ()) {
                        PagePresenter.ModalPresenter.PresentModalPage (modalPage);
                    }
                    else {
                        App.LoggerService.WriteMessage ("*** QUEUING MODAL PAGE ***");
                        _actionPageQueue.Add (modalPage);
                    }
                });
            });

            MessagingCenter.Subscribe<object> (this, Constants.RequestScrollProcessing, sender => {
                ProcessScroll ();
            });
        }

        protected override void OnAppearing ()
        {
            App.LoggerService.WriteMessage ("HomePage: OnAppearing");
            base.OnAppearing ();

            var userAccountService = App.Container.Resolve<IUserAccountServiceV2>();
            var authService = App.Container.Resolve<IAuthService>();

            // With credentials, fetches the account for the configured business ID. On the first
            // success it re-sends the login message so the constructor's full login flow runs;
            // after that it only updates the account and refreshes.
            if (userAccountService.UserHasCredentials()) {
                userAccountService.GetUserAccount (AppStrings.GetString (Constants.BusinessID), userAccountResponse => {
                    Device.BeginInvokeOnMainThread (() => {
                        if (userAccountResponse.Code == DomainResponseCode.Success) {
                            if (!_hasLoaded) {
                                MessagingCenter.Send<object, object> (this, Constants.LoginMessage, userAccountResponse.Payload as object);
                            } else {
                                HandleUserAccount (userAccountResponse.Payload);
                                UpdateHomeFeatures (null, null);
                            }
                        } else {
                            // Non-success codes are forwarded as APIError; exceptions from the
                            // request go out as APIException below.
                            MessagingCenter.Send<object, DomainResponse> (this, Constants.APIError, userAccountResponse);
                        }
                    });
                }, userAccountException => {
                    MessagingCenter.Send<object, Exception> (this, Constants.APIException, userAccountException);
                });
            } else if (!authService.IsAuthorizing) {
                _hasLoaded = false;

                SetHomeFeaturesToDefault ();

                PrepareContentToBeShown ();
                MakeContentVisible ();

                HideActivityIndicator (null);
            }

            // Dequeues a single waiting modal per appearance.
            if (_actionPageQueue.Count > 0) {
                var modal = _actionPageQueue [0];
                PagePresenter.ModalPresenter.PresentModalPage (modal);
                _actionPageQueue.RemoveAt (0);
            }

            // Recomputes which modules are on screen, since content may have changed while hidden.
            ProcessScroll ();

            MessagingCenter.Send<object> (this, Constants.HomepageWasShown);
        }

        protected override void OnDisappearing ()
        {
            base.OnDisappearing ();

            var userAccountService = App.Container.Resolve<IUserAccountServiceV2> ();
            var authService = App.Container.Resolve<IAuthService>();
            // Covers the page with the indicator when leaving it logged out and not authorizing;
            // the logged-out branch of OnAppearing hides it again.
            if (!userAccountService.UserHasCredentials() && !authService.IsAuthorizing) {
                ShowActivityIndicator (null);
            }
        }

        /// <summary>
        /// Loads the current business and updates every model locally, then requests the program
        /// overview unless the user is logged out or a request is already running. In those two
        /// cases only onFinish runs, on the main thread, and onError is never called.
        /// </summary>
        protected virtual void UpdateHomeFeatures (Action onFinish, Action<Exception> onError)
        {
            App.GetCurrentBusiness (business => {
                foreach (var cnf in HomeModels) {
                    cnf.Update ();
                }

                if (!App.Container.Resolve<IUserAccountServiceV2> ().UserHasCredentials () || _isUpdating) {
                    if (onFinish != null) {
                        Device.BeginInvokeOnMainThread (() => {
                            onFinish ();
                        });
                    }
                    return;
                }

                _isUpdating = true;

                var locationService = App.Container.Resolve<ILocationService> ();

                var progMemberService = App.Container.Resolve<IProgramMemberActivityService> ();

                // Only the business's first program is used, so Programs must contain at least one
                // entry.
                RewardProgram program = business.Programs [0];

                double? latitude = null;
                double? longitude = null;

                // Coordinates stay null when location is disabled, so the overview request
                // receives no position.
                if (locationService.IsEnabled ()) {
                    latitude = locationService.GetLat ();
                    longitude = locationService.GetLon ();
                }

                // For example, a region using imperial units such as the United States yields
                // Imperial; a metric region yields Metric.
                var distanceUnitOfMeasurement = RegionInfo.CurrentRegion.IsMetric ? DistanceUOMSystem.Metric : DistanceUOMSystem.Imperial;

                progMemberService.GetOverview (business.ID, program.ID, latitude, longitude, distanceUnitOfMeasurement,
                overviewResponse => {
                    Device.BeginInvokeOnMainThread (() => {
                        if (overviewResponse.Code == DomainResponseCode.Success) {
                            // Item1 is the reward member to broadcast and Item2 holds action
                            // rewards awaiting confirmation.
                            if (overviewResponse.Payload.Item1 != null) {
                                MessagingCenter.Send<object, RewardMember> (this, Constants.ReceivedRewardMember, overviewResponse.Payload.Item1);
                            }

                            // onFinish runs before any modal is requested, so content becomes
                            // visible first.
                            if (onFinish != null) {
                                onFinish ();
                            }

                            // The rewards are copied into a new list for the confirmation screen.
                            // It is sent through ShowModalPage so it queues behind any modal
                            // already showing.
                            if (overviewResponse.Payload.Item2 != null && overviewResponse.Payload.Item2.Length > 0) {
                                var confirmationScreen = ViewFactory.GetViewWithType ("PointConfirmationPage") as IConfirmationScreen;
                                if (confirmationScreen != null) {
                                    var modal = confirmationScreen as IModalPage;
                                    if (modal != null) {
                                        var actionRewards = new List<ActionReward> ();
                                        actionRewards.AddRange (overviewResponse.Payload.Item2);

                                        confirmationScreen.ActionRewards = actionRewards;

                                        MessagingCenter.Send<object, IModalPage> (this, Constants.ShowModalPage, modal);
                                    }
                                }
                            }
                                
                            bool hasShownTutorial;
                            var persistService = App.Container.Resolve<IPersistService> ();
                            // The tutorial test uses GetValue's return value, not the stored
                            // hasShownTutorial, so any stored entry suppresses it.
                            var persistResult = persistService.GetValue<bool> (Constants.HasShownTutorial, out hasShownTutorial);

                            bool enableTutorial;
                            // An EnableTutorial string that does not parse as a bool disables the
                            // tutorial check.
                            if (bool.TryParse (AppStrings.GetString (Constants.EnableTutorial), out enableTutorial) ) {
                                if (enableTutorial && !persistResult) {
                                    var tutorialPage = ViewFactory.GetViewWithType ("TutorialPage") as IModalPage;
                                    if (tutorialPage != null) {
                                        MessagingCenter.Send<object, IModalPage> (this, Constants.ShowModalPage, tutorialPage);
                                    }
                                }
                            }
                        } else {
                            MessagingCenter.Send<object, DomainResponse> (this, Constants.APIError, overviewResponse);
                            if (onError != null) {
                                // The error passed to onError carries the response code in its
                                // message.
                                onError (new Exception ("Overview request returned status " + overviewResponse.Code));
                            }
                        }
                        // Cleared only after every success step, so a refresh triggered by these
                        // messages meanwhile is skipped.
                        _isUpdating = false;
                    });
                }, overviewException => {
                    Device.BeginInvokeOnMainThread (() => {
                        _isUpdating = false;
                        MessagingCenter.Send<object, Exception> (this, Constants.APIException, overviewException);
                        if (onError != null) {
                            onError (overviewException);
                        }
                    });
                });
            });
        }

        protected NavigationBar NavBar {
            // Lazily taken from the presenter when it is a NavigationManagerPage; otherwise it
            // stays null and is looked up again on the next read.
            get {
                if (_navBar == null) {
                    var managerPage = _pagePresenter as NavigationManagerPage;
                    if (managerPage != null) {
                        _navBar = managerPage.GetNavigationBar ();
                    }
                }
                return _navBar;
            }
            set { _navBar = value; }
        }

        protected double NavBarHeight {
            // Zero without a bar, so the scroll viewport then covers the whole scroll view.
            get {
                if (NavBar != null) {
                    return NavBar.HeightRequest;
                }
                else {
                    return 0;
                }
            }
        }

        #region IPagePresenterConsumer implementation

        public virtual IPagePresenter PagePresenter {
            get {
                return _pagePresenter;
            }

            // Rebuilds the modules: the container is cleared, then each model gets the presenter
            // and a view created from its Layout type name. Layout names that do not resolve, or
            // types that are not a View, are skipped.
            set {
                _pagePresenter = value;

                ModuleContainer.Children.Clear ();

                if (_pagePresenter != null) {
                    MessagingCenter.Send<object, IPagePresenter> (this, Constants.PagePresenterSet, _pagePresenter);

                    foreach (var model in HomeModels) {
                        model.PagePresenter = _pagePresenter;

                        var modelType = Type.GetType (model.Layout);
                        var modelView = modelType != null ? Activator.CreateInstance (modelType) as View : null;
                        if (modelView != null) {
                            modelView.BindingContext = model;
                            ModuleContainer.Children.Add (modelView);
                        }
                    }

                    var homeScrollView = HomeScrollView;
                    if (homeScrollView != null) {
                        // Each non-null assignment adds another Scrolled handler to the same
                        // scroll view.
                        homeScrollView.Scrolled += (object sender, ScrolledEventArgs e) => {
                            ProcessScroll ();
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Tells each IPositionResponder module whether it is visible in the part of the scroll
        /// view below the nav bar. For example, with ScrollY 300, bar height 64 and view height
        /// 800, the viewport is Y 364 with height 736, so its bottom is 1100. A child at Y 1000
        /// with height 200 counts as on screen through the bottom-edge case. A child starting at
        /// 1101 is off screen.
        /// </summary>
        protected void ProcessScroll ()
        {
            var homeScrollView = HomeScrollView;

            var viewport = new Rectangle (homeScrollView.ScrollX, homeScrollView.ScrollY + NavBarHeight, 
                               homeScrollView.Width, homeScrollView.Height - NavBarHeight);

            foreach (var child in ModuleContainer.Children) {
                var positionResponder = child as IPositionResponder;
                if (positionResponder != null) {
                    var childTop = child.Y;
                    var childBottom = childTop + child.Height;
                    var childRect = new Rectangle (child.X, child.Y, child.Width, child.Height);

                    // There are three on-screen cases: the viewport top lies inside the child, the
                    // viewport bottom lies inside it, or the child lies wholly within the
                    // viewport.
                    if (viewport.Y >= childTop && viewport.Y < childBottom) {
                        positionResponder.IsOnScreen ();
                    } else if (viewport.Y + viewport.Height >= childTop && viewport.Y + viewport.Height < childBottom) {
                        positionResponder.IsOnScreen ();
                    } else if (viewport.Y < childTop && viewport.Y + viewport.Height > childBottom) {
                        positionResponder.IsOnScreen ();
                    } else {
                        positionResponder.IsOffScreen ();
                    }

                    // Every responder receives its rectangle and the viewport, whether it is on or
                    // off screen.
                    positionResponder.Moved (childRect, viewport);
                }
            }

            // NavigationBarColor is reapplied on every scroll; null leaves the bar's color
            // unchanged.
            var color = NavigationBarColor;
            if (color != null) {
                if (NavBar != null) {
                    NavBar.SetBackgroundColor (color.Value);
                }
            }
        }

        protected ScrollView HomeScrollView {
            get {
                if (_homeScrollView == null) {
                    // Walks up from the module container to the nearest ScrollView ancestor and
                    // caches it once found; it stays null until the container is attached.
                    for (Element parent = ModuleContainer.Parent; parent != null; parent = parent.Parent) {
                        var scrollView = parent as ScrollView;
                        if (scrollView != null) {
                            _homeScrollView = scrollView;
                            break;
                        }
                    }
                }
                return _homeScrollView;
            }
        }

        protected List<HomeCellModel> HomeModels {
            get {
                if (_homeModels == null) {
                    // Models are read once from the HomePageContent.json resource and cached;
                    // UseUpperCaseText is consulted only at that first load.
                    var resourceReader = new ResourceReader ("HomePageContent.json");
                    _homeModels = resourceReader.ReadJsonAs<List<HomeCellModel>> ();

                    foreach (var model in _homeModels) {
                        model.UpperCase = UseUpperCaseText();
                    }
                }
                return _homeModels;
            }
        }

        protected List<HomeCellModel> FeaturedHomeModels {
            get {
                if (_featuredHomeModels == null) {
                    _featuredHomeModels = new List<HomeCellModel> ();

                    // Collects featured top-level models plus featured inner models one level down
                    // inside compound models; deeper nesting is not searched.
                    foreach (var model in HomeModels) {
                        if (model.Featured) {
                            _featuredHomeModels.Add (model);
                        }

                        if (model is CompoundHomeCellModel) {
                            foreach (var innerModel in ((CompoundHomeCellModel)model).Models) {
                                if (innerModel.Featured) {
                                    _featuredHomeModels.Add (innerModel);
                                }
                            }
                        }
                    }
                }
                return _featuredHomeModels;
            }
        }

        #endregion

        #region IPageAppearing implementation

        public virtual void PageWillBeShown ()
        {

        }

        /// <summary>
        /// Lets a navigation manager drive the lifecycle, so showing and hiding run the same logic
        /// as the platform's appearing events.
        /// </summary>
        public virtual void PageWasShown ()
        {
            OnAppearing ();
        }

        public virtual void PageWillBeHidden ()
        {
            OnDisappearing ();
        }

        public virtual void PageWasHidden ()
        {

        }

        #endregion

        #region INavigationPage implementation

        public virtual NavigationManagerPage NavigationManagerPage {
            get {
                return _navigationManagerPage;
            }

            set {
                _navigationManagerPage = value;

                // Only the first manager becomes the presenter, which builds the modules; a later
                // assignment leaves an existing presenter in place.
                if (PagePresenter == null) {
                    PagePresenter = _navigationManagerPage;
                }
            }
        }

        public virtual View NavPageContent {
            get {
                return base.Content;
            }
        }

        public virtual View LeftItem {
            get {
                return null;
            }
        }

        public virtual View CenterItem {
            get {
                return null;
            }
        }

        public virtual View RightItem {
            get {
                return null;
            }
        }

        /// <summary>
        /// Null by default; override to tint the nav bar, which ProcessScroll reapplies on every
        /// scroll.
        /// </summary>
        public virtual Color? NavigationBarColor {
            get {
                return null;
            }
        }

        #endregion

        #region Local helper methods

        protected virtual void SetHomeFeaturesToDefault ()
        {
            // Restores the default label of every module whose binding context is a HomeCellModel;
            // other children are left unchanged.
            foreach (var child in ModuleContainer.Children) {
                var model = child.BindingContext as HomeCellModel;
                if (model != null) {
                    model.RestoreDefaultLabel ();
                }
            }
        }

        /// <summary>
        /// Return true in a subclass to show all module text in upper case.
        /// </summary>
        protected virtual bool UseUpperCaseText ()
        {
            return false;
        }

        #endregion
    }
}
