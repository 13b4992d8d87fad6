/*
 * Shows the signed-in user's purchased offers as horizontal pages, one page per offer ID, under a
 * header with a title and a page counter. Load asks IOfferDomainService for the offers and then,
 * on the main thread, either passes them to DisplayUserOffers or clears the pages and shows a
 * login button or an error message. DisplayUserOffers groups and orders the offers and stores them
 * in _userOffersDict and _mostRecentPurchasedOfferIDs. The paged view's OnPageRequest and
 * OnPageChanged handlers then read those two fields to build each page and update the counter. The
 * _requestNewOffers flag and the _previousOfferChecksum sum decide whether a visit fetches again
 * and whether the pages are rebuilt.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Autofac;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Helpers;
using System.Linq;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Mobile.Localization;

namespace ElteVan.GUI.Views
{
    public class UserWalletView : AbsoluteLayout
    {
        StackLayout _headerStack;
        Label _sectionLabel;
        Label _pageLabel;
        PagedScrollView2 _pagedScrollView;
        View _userActionView;
        /// <summary>
        /// Offer IDs in page order, newest acquisition first; page index N shows the group for the
        /// Nth ID.
        /// </summary>
        List<string> _mostRecentPurchasedOfferIDs;
        /// <summary>
        /// Offers grouped by OfferId, each list already sorted for display; null until the first
        /// non-empty load.
        /// </summary>
        Dictionary<string, List<IUserOfferDTO>> _userOffersDict;
        /// <summary>
        /// Sum of offer Id hash codes for the set last shown; null means no set is shown, so the
        /// next set is always rebuilt.
        /// </summary>
        public int? _previousOfferChecksum;
        /// <summary>
        /// Starts true so the first Load fetches; Load clears it before requesting and only the
        /// exception path or a message sets it again.
        /// </summary>
        public bool _requestNewOffers = true;

        public UserWalletView()
        {
            var stack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };

            // The stack fills the whole layout; proportional flags with a 0,0,1,1 rectangle
            // stretch it to the parent's bounds.
            Children.Add(stack, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

            stack.Children.Add(HeaderStack);

            // This inner AbsoluteLayout becomes PagedUserOffers.Parent, which Load and
            // SetUserActionView cast to AbsoluteLayout to place the activity overlay and the
            // centered login button or no-offers label.
            var absLayout = new AbsoluteLayout();
            absLayout.Children.Add(PagedUserOffers, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            stack.Children.Add(absLayout);

            // A purchase or a refresh message sets the flag so the next Load fetches again. It
            // also sets the stored sum to 0, so DisplayUserOffers compares the new sum against 0
            // rather than against the last shown sum.
            MessagingCenter.Subscribe<object, string>(this, Constants.RewardPurchased, (sender, id) =>
                        {
                            _requestNewOffers = true;
                            _previousOfferChecksum = 0;
                        }
                );

            MessagingCenter.Subscribe<object, string>(this, Constants.OfferRefresh, (sender, id) =>
                {
                    _requestNewOffers = true;
                    _previousOfferChecksum = 0;
                });
        }

        protected StackLayout HeaderStack
        {
            get
            {
                if (_headerStack == null)
                {
                    _headerStack = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal
                    };

                    _headerStack.Children.Add(SectionLabel);
                    _headerStack.Children.Add(PageLabel);
                }

                return _headerStack;
            }
        }

        protected Label SectionLabel
        {
            get
            {
                if (_sectionLabel == null)
                {
                    _sectionLabel = new Label
                    {
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        FontFamily = AppStylesheet.FontFromKey("Bold"),
                        FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold"),
                        FontSize = 20,
                        TextColor = AppStylesheet.DarkFontColor,
                        Margin = new Thickness(20, 20, 20, 0),
                        Text = AppResources.MyOffers.ToUpper()
                    };
                }

                return _sectionLabel;
            }
        }

        protected Label PageLabel
        {
            get
            {
                if (_pageLabel == null)
                {
                    _pageLabel = new Label
                    {
                        FontFamily = AppStylesheet.FontFromKey("Regular"),
                        FontAttributes = AppStylesheet.FontAttributeFromFontKey("Regular"),
                        FontSize = 14,
                        TextColor = AppStylesheet.DarkFontColor,
                        Margin = new Thickness(0, 20, 20, 0),
                        HorizontalTextAlignment = TextAlignment.End,
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.End,
                        Text = AppResources.Loading
                    };
                }

                return _pageLabel;
            }
        }

        protected PagedScrollView2 PagedUserOffers
        {
            get
            {
                if (_pagedScrollView == null)
                {
                    _pagedScrollView = new PagedScrollView2(hintContent: true);
                    _pagedScrollView.BackgroundColor = AppStylesheet.ColorFromKey("TransluscentColor");
                    _pagedScrollView.HeightRequest = 100;

                    // Builds page content lazily: the page index selects an offer ID from
                    // _mostRecentPurchasedOfferIDs, and that ID's sorted list becomes the view's
                    // offers.
                    _pagedScrollView.OnPageRequest += (sender, evt) =>
                    {
						if (_userOffersDict != null)
						{
							var v = new UserOfferView(new UserOfferStylesheet());
							v.UserOffers = _userOffersDict[_mostRecentPurchasedOfferIDs[evt.Page.Index]];
							evt.Page.SetContent(v);
						}
                    };

					_pagedScrollView.OnPageChanged += (sender, evt) =>
					{
						if (_userOffersDict != null && _userOffersDict.Values.Count > 0)
						{
							// The counter shows the total number of offers across all groups, not
							// the number of pages; for example, groups of 3 and 2 on page 1 of 2
							// give "5 Offers, Page 1/2".
							var maxOffers = _userOffersDict.Values.Select(x => x.Count).Sum();
							PageLabel.Text = $"{maxOffers} {AppResources.Offers}, {AppResources.Page} {evt.CurrentPageIndex + 1}/{evt.TotalPageCount}";
						}
						else
						{
							 PageLabel.Text = null;
						}
					};
                }

                return _pagedScrollView;
            }
        }

        public void Load()
        {
            // The overlay is created on every call, but it is only shown once the skip check below
            // has passed.
            var activityOverlay = ActivityViewHelper.FormatActivityView(new ActivityView());

            var offerDomainService = App.Container.Resolve<IOfferDomainService>();

            // Don't query again if this page was just visited
            if (!_requestNewOffers)
            {
                App.LoggerService.WriteMessage($"Skipping request. _requestNewOffers == {_requestNewOffers}");
                return;
            }
            
            // The flag is cleared before the request, so repeated calls while a request is in
            // flight return early.
            _requestNewOffers = false;
            PageLabel.Text = AppResources.Loading;
            activityOverlay.PresentActivityViewInAbsoluteLayout((AbsoluteLayout)PagedUserOffers.Parent, null);

            // Both callbacks marshal UI work to the main thread; the success path dismisses the
            // overlay after the offers or the error state are shown.
            offerDomainService.GetUserOffers(response =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                        {
                            if (response.IsSuccessful)
                            {
                                var offers = new List<IUserOfferDTO>(response.Payload.UserOffers);
                                DisplayUserOffers(offers);
                            }
                            else
                            {
                                PageLabel.Text = null;
                                RemoveAllOffers();

                                // Non-authorization failures are broadcast for a shared error
                                // handler; an unauthorized response instead shows a sign-in button
                                // inside the view. Either way _requestNewOffers stays false.
                                if (!response.IsUnauthorized)
                                {
                                    MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, response);
                                }
                                else
                                {
                                    SetUserActionView(GetLoginButton());
                                }
                            }

                            activityOverlay.DismissActivityView(null);
                        });

                },
                exception =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                        {
                            // An exception is the only Load path that sets the flag again, so the
                            // next Load retries.
                            _requestNewOffers = true;
                            activityOverlay.DismissActivityView(null);
                        });
                    MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
                });
        }

        protected View UserActionView
        {
            get
            {
                return _userActionView;
            }
        }

        /// <summary>
        /// Swaps the centered overlay view: the old one fades out over 250 ms and is removed before
        /// the new one is added. Passing null only removes the current view.
        /// </summary>
        protected async void SetUserActionView(View view)
        {
            var container = PagedUserOffers.Parent as AbsoluteLayout;

            if (_userActionView != null)
            {
                await _userActionView.FadeTo(0, 250);
                container.Children.Remove(_userActionView);
            }

            _userActionView = view;

            if (_userActionView != null)
            {
                _userActionView.Opacity = 0;
                // PositionProportional with 0.5,0.5 and AutoSize centers the view at its natural
                // size.
                container.Children.Add(_userActionView, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize), AbsoluteLayoutFlags.PositionProportional);

                // The fade-in is not awaited, so the method returns while the view is still
                // becoming visible.
                _userActionView.FadeTo(1, 250);
            }
        }

        protected View GetLoginButton()
        {
            var c = new SlimBadgedStateTextButton();
			c.StandardBackgroundColor = Color.Transparent;
            c.DepressedBackgroundColor =  AppStylesheet.ColorFromKey(Constants.TransluscentColor);
			c.GetBackingView().StrokeWidth = 1;
            c.GetBackingView().StrokeColor = AppStylesheet.DarkFontColor.MultiplyAlpha(.25);
            // The label colors derive from the stroke color, so the text matches the border, and
            // the pressed text is half as opaque again.
            c.Label.StandardColor = c.GetBackingView().StrokeColor;
            c.Label.DepressedColor = c.Label.StandardColor.MultiplyAlpha(.5);

            var text = ElteVan.Mobile.Localization.AppResources.PleaseSignIn.ToUpper();
            // The text is measured with a 1000 wide limit. Adding SmallButtonHeight to its width
            // leaves horizontal padding, and setting both minimum and requested width keeps the
            // layout from shrinking the button.
            var requestSize = App.Container.Resolve<ITextMeasurement>().MeasureTextSize(text, 1000,
                            AppStylesheet.ButtonFontSize,
                            AppStylesheet.ButtonFont);
            
            var width = requestSize.Width + AppStylesheet.SmallButtonHeight;

			c.Text = text;
            c.MinimumWidthRequest = width;
            c.WidthRequest = width;
            c.ClickedHandler = () =>
            {
                // Sign-in is reached by logging out with true passed, not by opening a login
                // screen from here.
                LoginHelper.Logout(true);
            };


            return c;
        }

        protected View GetNoOfferLabel()
        {
            return new Label
			{
				FontFamily = AppStylesheet.FontFromKey("Bold"),
				FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold"),
				FontSize = 18,
				TextColor = AppStylesheet.DarkFontColor.MultiplyAlpha(.25),
				Text = ElteVan.Mobile.Localization.AppResources.NoOffersAvailable.ToUpper()
			};
        }

        protected void RemoveAllOffers()
        {
            // Clearing the sum guarantees the next non-empty set is rebuilt rather than matched
            // against what was removed.
            _previousOfferChecksum = null;
            PagedUserOffers.RemoveAllPages(true, null);
        }

        public void DisplayUserOffers(List<IUserOfferDTO> userOffers)
        {
            // Null or empty input clears the pages and counter and shows the no-offers label;
            // _userOffersDict keeps its last value.
            if(userOffers == null || userOffers.Count == 0)
            {
                RemoveAllOffers();
                PageLabel.Text = null;
                SetUserActionView(GetNoOfferLabel());

                return;
            }

            SetUserActionView(null);

            // The sum is independent of list order, since it only adds hash codes. For example,
            // codes -5 and 2 give int.MaxValue - 5 + 2 = 2147483644 in either order.
            int currentChecksum = int.MaxValue;
            foreach (var chk in userOffers.Select(x => x.Id.GetHashCode()).ToArray())
            {
                currentChecksum += chk;
            }

            // An equal sum means the same set of Ids is assumed, and the pages are left as they
            // are.
            if (_previousOfferChecksum.HasValue && currentChecksum == _previousOfferChecksum.Value)
            {
                App.LoggerService.WriteMessage($"User offer wallet unchanged {currentChecksum}, {_previousOfferChecksum}");
                return;
            }

            App.LoggerService.WriteMessage($"Will load user wallet: {currentChecksum}");

            _previousOfferChecksum = currentChecksum;

            // The new pages are built in the callback passed to RemoveAllPages, so grouping and
            // the page count are set after the old pages are removed.
            PagedUserOffers.RemoveAllPages(true, () =>
                {
                    var offersByOfferID = userOffers.GroupBy(x => x.OfferId).ToDictionary(x => x.Key);
                    _userOffersDict = new Dictionary<string, List<IUserOfferDTO>>();

                    // Each group with more than one entry has its first item's RedemptionEndDate
                    // cleared. That item is changed on the DTO itself, so the later ordering sees
                    // it as undated.
                    foreach (var kv in offersByOfferID)
                    {
                        //Do not display RedemptionEndDate for multi redeems
                        if (kv.Value.Count() > 1)
                        {
                            kv.Value.FirstOrDefault().RedemptionEndDate = null;
                        }
                    }

                    var purchasedRewards = new List<IUserOfferDTO>();
                    foreach (var kv in offersByOfferID)
                    {
						// OrderBy on HasValue puts undated offers first (false sorts before true),
						// and ThenBy sorts dated ones by ascending end date. The group's first
						// item had its date cleared above, so it sorts among the undated entries.
						_userOffersDict[kv.Key] = kv.Value
                            .OrderBy(x => x.RedemptionEndDate.HasValue)
                            .ThenBy(x => x.RedemptionEndDate)
							.ToList();

                        // Entries whose Id starts with "rso:" (any case) are moved to the end of
                        // the list, keeping the same undated-then-date order among themselves.
                        var headerOffers = _userOffersDict[kv.Key].Where(x => x.Id.StartsWith("rso:", StringComparison.OrdinalIgnoreCase))
                                                .OrderBy(x => x.RedemptionEndDate.HasValue)
                                                .ThenBy(x => x.RedemptionEndDate).ToList();
                        if (headerOffers.Count > 0)
                        {
                            //remove headers from collection
                            foreach (var header in headerOffers)
                            {
								_userOffersDict[kv.Key].Remove(header);
                            }

							//re-add headers
							_userOffersDict[kv.Key].AddRange(headerOffers);

                        }


                        // Each group adds the entry with the latest AcquireDate; those entries
                        // then order the pages newest first.
                        purchasedRewards.Add(_userOffersDict[kv.Key].OrderByDescending(x => x.AcquireDate).FirstOrDefault());
                    }

                    _mostRecentPurchasedOfferIDs = purchasedRewards
                        .OrderByDescending(x => x.AcquireDate)
                        .Select(x => x.OfferId)
                        .ToList();

                    // Setting PageCount lets the paged view request pages, which OnPageRequest
                    // fills from the two fields set just above.
                    PagedUserOffers.PageCount = _mostRecentPurchasedOfferIDs.Count;
                });
        }
    }
}
