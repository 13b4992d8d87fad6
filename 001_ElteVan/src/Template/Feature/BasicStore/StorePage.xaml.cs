/*
 * Shows a rewards store page that loads its content from the server and can ask the user for an
 * app review. When the page appears and is marked stale, `LoadFromServer` shows a busy overlay and
 * calls `GUIContentService`. It then rebuilds `StoreStack` on the main thread through
 * `HandleStoreContent` and fades it in. Between loads, the summed badge numbers of purchased
 * rewards are compared. A drop counts as a used reward, which raises a persisted counter and can
 * start a chain of stacked dialogues: enjoyment, then either rating or feedback. Reward-purchase
 * and offer-refresh messages mark the page stale until the home page is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AlertResult = ElteVan.GUI.Models.AlertResult;
using AppAlerts = ElteVan.GUI.AlertHandling.AppAlerts;

namespace ElteVan.Template.Feature.BasicStore
{
	public partial class StorePage : ContentPage, 
	INavigationPage, 
	IPageAppearing, 
	IPagePresenterConsumer, 
	IPresentationStyle, 
	IPushNavigationActionPage, 
	IDrilldown,
	IStorePage,
	IBusyPage
	{ 
		/// <summary>
		/// Least persisted redeem count at which the enjoyment prompt may show. With 2, the prompt
		/// can first appear on the load where the counter reaches 2.
		/// </summary>
		public static int RedeemCountForReview = 2;
		/// <summary>
		/// Passed as the page size with `_currentPage`, which stays 0 in this class, so a single
		/// request asks for up to `Int32.MaxValue` items.
		/// </summary>
		public static int ItemsPerPage = Int32.MaxValue;
		private ActivityView _activityView;
		private int _currentPage;
		/// <summary>
		/// True at construction and after a refresh message. It is cleared only after content loads
		/// successfully, so a failed load is retried on the next appearance.
		/// </summary>
		protected bool _shouldRefreshFromAPI;
		private bool _pageIsShown;
		private bool _usedReward = false;
		/// <summary>
		/// -1 means no previous load. A non-negative first sum is never below it, so the first load
		/// does not count as a used reward.
		/// </summary>
		protected int _prevRewardCount = -1;

		/// <summary>
		/// Created once and reused for both store loads and `ShowBusyIndication`.
		/// </summary>
		protected ActivityView ActivityView {
			get {
				if (_activityView == null) {
					_activityView = ActivityViewHelper.FormatActivityView (new ActivityView ());
				}

				return _activityView;
			}
		}

		public StorePage ()
		{
			InitializeComponent ();
			_currentPage = 0;
			_shouldRefreshFromAPI = true;
			_pageIsShown = false;
			_usedReward = false;
			_prevRewardCount = -1;

			Title = AppResources.RewardsTitle;

			// Hidden until the first successful load fades it in.
			StoreStack.Opacity = 0;

			// Marks the page stale and hides the content. It reloads at once only while the page
			// is shown; otherwise the next `OnAppearing` loads.
			Action prepareToRefresh = () => {
				_shouldRefreshFromAPI = true;
				StoreStack.Opacity = 0;
				if (_pageIsShown) {
					LoadFromServer (false);
				}
			};

			MessagingCenter.Subscribe<object, string> (this, Constants.RewardPurchased, 
				(sender, purchasedReward) => {
					prepareToRefresh();
				});

			MessagingCenter.Subscribe<object, string> (this, Constants.OfferRefresh,
				(sender, purchasedRewardID) => {
					prepareToRefresh();
				});

			// After the home page is shown, all three subscriptions are removed, including this
			// one. Later purchases then no longer refresh this instance.
			MessagingCenter.Subscribe<object> (this, Constants.HomepageWasShown, (sender) => {
				MessagingCenter.Unsubscribe<object,string>(this, Constants.RewardPurchased);
				MessagingCenter.Unsubscribe<object,string> (this, Constants.OfferRefresh);
				MessagingCenter.Unsubscribe<object>(this, Constants.HomepageWasShown);
			});
		}

		public string OfferCategoryID
		{
			get;
			set;
		}

		public string OfferGroupID
		{
			get;
			set;
		}

		private ScrollView _scrollView;
		/// <summary>
		/// Wraps `StoreStack`, so the stack scrolls inside `StoreContainer`, which is what
		/// `NavPageContent` returns.
		/// </summary>
		protected ScrollView StoreScrollView {
			get {
				if (_scrollView == null) {
					_scrollView = new ScrollView ();
					_scrollView.Content = StoreStack;
				}

				return _scrollView;
			}
		}

		private AbsoluteLayout _basicStoreLayout;
		protected virtual AbsoluteLayout StoreContainer {
			get {
				if (_basicStoreLayout == null) {
					_basicStoreLayout = new AbsoluteLayout ();
					_basicStoreLayout.Padding = new Thickness (0.0);
					_basicStoreLayout.BackgroundColor = TemplateFeatureBasicStoreStylesheet.BackgroundColor;
					_basicStoreLayout.Children.Add (StoreScrollView);
				}

				return _basicStoreLayout;
			}
		}

		private StackLayout _storeStack;
		/// <summary>
		/// The proportional flags and the (0,0,1,1) bounds make the stack fill its parent whenever
		/// it is placed in an `AbsoluteLayout`.
		/// </summary>
		protected virtual StackLayout StoreStack {
			get {
				if (_storeStack == null) {
					_storeStack = new StackLayout ();
					AbsoluteLayout.SetLayoutFlags (_storeStack, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (_storeStack, new Rectangle (0.0, 0.0, 1.0, 1.0));
				}

				return _storeStack;
			}
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();

			// `PageWasShown` also calls this, so both paths load only when the page is stale.
			if (_shouldRefreshFromAPI) {
				LoadFromServer (true);
			}
		}

		protected virtual void LoadFromServer(bool shouldRefresh = false)
		{
			// The fetch starts only from the overlay's callback. Results arrive through callbacks,
			// and the success callback moves to the main thread before touching views.
			ActivityView.PresentActivityViewInAbsoluteLayout (StoreContainer, () => {
				GUIContentService.SharedService.GetStoreContentAsync
				(_currentPage, 
					ItemsPerPage,
					PagePresenter,
					(List<StoreCellModel> headers, List<StoreCellModel> purchases, List<StoreCellModel> available) => {
						Device.BeginInvokeOnMainThread(() => {
							StoreStack.Opacity = 0;
							StoreStack.Children.Clear();

							// `HandleStoreContent` must run before `CheckAndAskForReview`. It sets
							// `_usedReward` and adds `DialogueManager` to the stack, where the
							// dialogue is presented.
							HandleStoreContent(headers, purchases, available);								
							CheckAndAskForReview();
							ActivityView.DismissActivityView(async () => {

								// Layout bounds are applied after the overlay is dismissed, then
								// the stack fades in over 250 ms.
								PrepareContentToBePresented();
								await StoreStack.FadeTo(1, 250);

							});
							_shouldRefreshFromAPI = false;
						});
					},
					(exception) => {
						MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
					}, false, OfferGroupID, OfferCategoryID);
			});
		}

		protected virtual void PrepareContentToBePresented()
		{
			// Makes the scroll view fill `StoreContainer` proportionally.
			AbsoluteLayout.SetLayoutFlags (StoreScrollView, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (StoreScrollView, new Rectangle (0.0, 0.0, 1.0, 1.0));
		}

		private StackDialogueManager _dialogueManager;
		protected StackDialogueManager DialogueManager {
			get {
				if (_dialogueManager == null) {
					_dialogueManager = new StackDialogueManager ();
				}

				return _dialogueManager;
			}
		}

		/// <summary>
		/// Example: if a reward was used and the stored count is 1, the count becomes 2 and is
		/// saved. If the current build has not been recorded as asked, the Yes/No enjoyment
		/// dialogue shows. The count is raised on every used reward, even when this build was
		/// already asked.
		/// </summary>
		protected void CheckAndAskForReview()
		{
			var persistService = App.Container.Resolve<IPersistService> ();
			bool isValueFromMemory;

			int currentBuild = Domain.DTO.Core.BuildInfo.Current.BuildNumber;
			var hasAskedBuild = persistService.GetValue<int?>(Domain.Constants.ReviewBuild, out isValueFromMemory);
			int redeemCount = persistService.GetValue<int>(Domain.Constants.AppBuildNumber, out isValueFromMemory);

			if (_usedReward) {
				redeemCount++;
				persistService.SetValue<int>(Domain.Constants.AppBuildNumber, redeemCount);
			}

			// Returns unless all hold: a reward was just used, this build has not been asked, and
			// the count has reached `RedeemCountForReview`.
			if (!_usedReward || (hasAskedBuild.HasValue && hasAskedBuild.Value == currentBuild) || redeemCount < RedeemCountForReview)
				return;

			var segments = new List<Segment<bool>> {
				new Segment<bool> { Display = AppResources.Yes, Value = true },
				new Segment<bool> { Display = AppResources.No, Value = false }
			};

			string message = AppResources.EnjoymentQuestion;
			// Swaps the `#APPNAME#` placeholder for the localized app name.
			message = message.Replace ("#APPNAME#", AppStrings.GetString(Domain.Constants.AppName));

			var stackDialogue = new StackDialogue () {
				Message = message
			};

			stackDialogue.Buttons.AddSegments (segments);
			stackDialogue.Buttons.ClickedHandler = (segment) => {
				HandleEnjoyment(segment);
			};

			DialogueManager.PresentDialogue (stackDialogue, null);
		}

		/// <summary>
		/// Records the current build before branching, so either answer stops further prompts for
		/// this build.
		/// </summary>
		protected async void HandleEnjoyment(Segment<bool> chosenSegment)
		{
			App.Tracker.RecordEvent ("App Enjoyment", AnalyticsActions.Tapped, chosenSegment.Display, 0d);
			var persistService = App.Container.Resolve<IPersistService> ();
			int currentBuild = Domain.DTO.Core.BuildInfo.Current.BuildNumber;

			persistService.SetValue<int?> (Domain.Constants.ReviewBuild, currentBuild);

			if (chosenSegment.Value) {
				var deviceInfo = App.Container.Resolve<IDeviceInfo> ();
				// On iPhone with system version 10.3 or later, the native rating prompt is used
				// and the dialogue closes. Other devices get a second Yes/Not-now dialogue that
				// leads to `HandleReview`.
				if (deviceInfo.GetDeviceType () == DeviceType.IPhone && deviceInfo.IsSystemVersionGreaterThanOrEqualTo (10, 3)) {
					App.Container.Resolve<IAppRatingService> ().RateUsingNativeOS ();
					DialogueManager.Dismiss (null);
				} else {
					var segments = new List<Segment<bool>> {
						new Segment<bool> { Display = AppResources.Yes, Value = true },
						new Segment<bool> { Display = AppResources.NotNow, Value = false }
					};

					var stackDialogue = new StackDialogue () {
						Message = AppResources.AppReviewRequest
					};

					stackDialogue.Buttons.AddSegments (segments);
					stackDialogue.Buttons.ClickedHandler = (segment) => {
						HandleReview(segment);
					};

					DialogueManager.PresentDialogue (stackDialogue, null);
				}
			} else {
				var segments = new List<Segment<bool>> {
					new Segment<bool> { Display = AppResources.Yes, Value = true },
					new Segment<bool> { Display = AppResources.NotNow, Value = false }
				};

				var stackDialogue = new StackDialogue () {
					Message = AppResources.FeedbackRequest
				};

				stackDialogue.Buttons.AddSegments (segments);
				stackDialogue.Buttons.ClickedHandler = (segment) => {
					HandleFeedback(segment);
				};

				DialogueManager.PresentDialogue (stackDialogue, null);
			}
		}

		/// <summary>
		/// On Yes, the rating service is called only after the dialogue has been dismissed. Any
		/// exception it throws is caught and logged, so the page keeps running.
		/// </summary>
		protected void HandleReview(Segment<bool> chosenSegment)
		{
			App.Tracker.RecordEvent ("App Review", AnalyticsActions.Tapped, chosenSegment.Display, 0d);
			if (chosenSegment.Value) {
				DialogueManager.Dismiss (() => {
					try {
						App.Container.Resolve<IAppRatingService> ().Rate ();
					}
					catch {
						App.LoggerService.WriteMessage ("Unable to open app review page");
					}
			    });
			} else {
				DialogueManager.Dismiss (null);
			}
		}

		/// <summary>
		/// On Yes, a web modal with the feedback URL opens after the dialogue is dismissed.
		/// Otherwise the dialogue just closes.
		/// </summary>
		protected void HandleFeedback(Segment<bool> chosenSegment)
		{
			App.Tracker.RecordEvent ("App Feedback", AnalyticsActions.Tapped, chosenSegment.Display, 0d);

			if (chosenSegment.Value) {
				DialogueManager.Dismiss (() => {
					PagePresenter.ModalPresenter.PresentModalPage (new WebModalPage () {
						Title = AppResources.Feedback,
						UrlString = ApiUrls.GetFeedback().ToString()
					});
				});
			} else {
				DialogueManager.Dismiss (null);
			}
		}

		/// <summary>
		/// Sums the `BadgeNumber` values of purchased items and compares the total with the last
		/// load. Example: previous 3, now 2 gives `_usedReward` true, while now 3 or 4 gives false.
		/// Cells are built only when exactly two headers arrive; otherwise the stack holds only
		/// `DialogueManager`.
		/// </summary>
		protected virtual void HandleStoreContent(List<StoreCellModel> headers, List<StoreCellModel> purchases, List<StoreCellModel> available)
		{
			int currentRewardCount = 0;
			if (purchases != null && purchases.Count > 0) {
				foreach (StoreCellModel purchased in purchases) {
					if (purchased.BadgeNumber.HasValue) {
						currentRewardCount += (int) purchased.BadgeNumber.Value;
					}
				}
			}

			if (currentRewardCount < _prevRewardCount) {
				_usedReward = true;
			} else {
				_usedReward = false;
			}

			StoreStack.Children.Add (DialogueManager);

			if (headers.Count == 2) {
				
				var purchasedHead = new StoreHeaderCellView ();
				purchasedHead.BindingContext = headers [0];
				StoreStack.Children.Add (purchasedHead);

				// Only `PurchasedReward` and `Empty` items get views; other types are skipped.
				foreach (StoreCellModel purchased in purchases) {
					if (purchased.Type == StoreCellModelType.PurchasedReward) {
						var storePurchasedCell = new StorePurchasedCellView ();
						storePurchasedCell.BindingContext = purchased;
						StoreStack.Children.Add (storePurchasedCell);

					} else if(purchased.Type == StoreCellModelType.Empty) {
						var emptyCellView = new EmptyCellView ();
						emptyCellView.BindingContext = purchased;
						StoreStack.Children.Add (emptyCellView);
					}
				}

				var availableHead = new StoreHeaderCellView ();
				availableHead.BindingContext = headers [1];
				StoreStack.Children.Add (availableHead);

				//grouping available cells into groups of two
				for (int i = 0; i < available.Count; i++) {
					List<StoreCellModel> cellsInGroup = new List<StoreCellModel> ();
					cellsInGroup.Add (available [i]);
					if (i + 1 < available.Count) {
						cellsInGroup.Add (available [i + 1]);
						i++;
					}

					var storeAvailableCell = new StoreAvailableCellView ();
					storeAvailableCell.BindingContext = cellsInGroup;
					StoreStack.Children.Add (storeAvailableCell);
				}
			}

			// Saved even when no cells were built, so the next load compares against this total.
			_prevRewardCount = currentRewardCount;
		}

		#region INavigationPage implementation
		public IPagePresenter PagePresenter {
			get;
			set;
		}

		public PresentationStyle PreferredPresentationStyle {
			get { return PresentationStyle.Navigation; }
		}

		public View NavPageContent {
			get { return StoreContainer; }
		}

		public bool ShowsNavigationBar {
			get {
				return true;
			}
		}

		private NavigationManagerPage _navigationManagerPage;
		/// <summary>
		/// A non-null value also becomes `PagePresenter`, and assigning null leaves the presenter
		/// unchanged.
		/// </summary>
		public NavigationManagerPage NavigationManagerPage {
			get {
				return _navigationManagerPage;
			}
			set {
				_navigationManagerPage = value;
				if (value != null) {
					this.PagePresenter = value;
				}
			}
		}

		/// <summary>
		/// When animated, the top padding is interpolated from its current value to `barHeight`.
		/// For example, from 0 to 64 it is 32 at time 0.5. Nothing animates if the padding already
		/// equals `barHeight`; without animation it is set at once.
		/// </summary>
		public void LayoutForNavigationBar (
			double barHeight,
			bool animate,
			double msecs)
		{
			var currentTopPadding = StoreContainer.Padding.Top;
			if (animate) {
				if (currentTopPadding != barHeight) {
					Action<double> animation = time => {
						StoreContainer.Padding = new Thickness (
							StoreContainer.Padding.Left,
							(barHeight - currentTopPadding) * time + currentTopPadding,
							StoreContainer.Padding.Right,
							StoreContainer.Padding.Bottom);
					};
					new Animation (animation, 0.0, 1.0)
						.Commit (StoreContainer, "store-padding",
							easing: Easing.SinInOut,
							length: (uint)msecs,
							finished: (d, b) => {
							});
				}
			} else {
				StoreContainer.Padding = new Thickness (
					StoreContainer.Padding.Left,
					barHeight,
					StoreContainer.Padding.Right,
					StoreContainer.Padding.Bottom);
			}
		}
		#endregion

		#region IPageAppearing implementation

		public void PageWillBeShown ()
		{
		}

		/// <summary>
		/// Setting `_pageIsShown` lets refresh messages reload immediately while the page is
		/// visible.
		/// </summary>
		public void PageWasShown ()
		{
			_pageIsShown = true;
			OnAppearing ();
		}

		public void PageWillBeHidden ()
		{
		}

		public void PageWasHidden ()
		{
			_pageIsShown = false;
		}

		#endregion

		#region INavigationPage Implementation

		private NavigationButton _backButton;
		/// <summary>
		/// Built from `NavigationManagerPage` on first access and cached, so set that property
		/// before the bar reads this item.
		/// </summary>
		public View LeftItem {
			get {
				if (_backButton == null) {
					_backButton = NavigationHelper.FormattedBackButtonForNavigationManagerPage (this.NavigationManagerPage);
				}

				return _backButton;
			}
		}

		private Label _centerLabel;
		public View CenterItem {
			get {
				if (_centerLabel == null) {
					_centerLabel = NavigationHelper.FormattedTitleForNavigationManagerPage (this.Title);
				}

				return _centerLabel;
			}
		}

		private NavigationButton _rightButton;
		/// <summary>
		/// Stays null, and the stylesheet flag is checked again on each access, when the
		/// reward-history button is turned off.
		/// </summary>
		public View RightItem {
			get {
				if (_rightButton == null) {
					if (TemplateFeatureBasicStoreStylesheet.ShowRewardHistoryButton) {
						_rightButton = NavigationHelper.FormattedButtonForNavigationManagerPage (ImageSource.FromFile ("rewardhistory.png"), this.NavigationManagerPage);

						_rightButton.ClickedHandler = async () => {
							var rewardHistoryPage = ViewFactory.GetViewWithType ("RewardHistoryPage") as IPresentationStyle;
							if (rewardHistoryPage != null) {
								var authPage = rewardHistoryPage as IAuthPage;
								// If the history page requires sign-in and the user has no
								// credentials, a login alert is shown. Any answer other than
								// Cancel pops to the root and then presents the login page.
								if (authPage != null && authPage.PageRequiresAuth && !App.Container.Resolve<Domain.Services.Contracts.V2.IUserAccountServiceV2> ().UserHasCredentials ()) {
									var loginPage = ViewFactory.GetViewWithType ("LoginPage") as IPresentationStyle;
									if (loginPage != null) {
										var response = await AppAlerts.ShowLoginAlert();
										if(response != AlertResult.Cancel) {
											this.NavigationManagerPage.PopToRoot (true, () => this.PagePresenter.PresentPage (loginPage));
										}
									}
								}
								else {
									this.PagePresenter.PresentPage (rewardHistoryPage);
								}
							}
						};
					}	
				}

				return _rightButton;
			}
		}

		public Color? NavigationBarColor {
			get {
				return null;
			}
		}

		/// <summary>
		/// Push-navigation actions are ignored by this page.
		/// </summary>
		void IDrilldown.Navigate(Domain.DTO.Business.V2.PushNavigationAction navMessage) {
			return;
		}
		#endregion

		#region IBusyPage Implementation

		/// <summary>
		/// Uses the same overlay and container as store loading.
		/// </summary>
		public void ShowBusyIndication (Action onComplete)
		{
			ActivityView.PresentActivityViewInAbsoluteLayout (this.StoreContainer, onComplete);
		}

		public void HideBusyIndication (Action onComplete)
		{
			ActivityView.DismissActivityView (onComplete);
		}

	    #endregion
	}

	/// <summary>
	/// A list cell that shows a purchased-reward view at the stylesheet's fixed height with no
	/// selection highlight.
	/// </summary>
	public class StorePurchasedCell : ConfigurableViewCell
	{
	    public StorePurchasedCell() : base()
	    {
	        base.View = new StorePurchasedCellView ();
	        base.Height = TemplateFeatureBasicStoreStylesheet.PurchasedCellHeight;
			this.SelectionStyle = ConfigurableCellSelectionStyle.None;
	    }
	}
}
