/*
 * Builds a paged list of reward offers. Setting RewardStores is the entry point. It shows the
 * first store's point total, merges every store's offers into one list sorted by price, sizes the
 * pager for the chosen items per page, animates the container open and only then sets the page
 * count. The pager asks for content through OnPageRequest, which slices the sorted offers into a
 * RewardStorePageStackPageView. Each row is an OfferView whose OfferImage badge is coloured by
 * affordability, and tapping a row opens the purchase page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Incentives;
using ElteVan.Domain.DTO.Offers;

using Xamarin.Forms;
using ElteVan.Mobile.Localization;

namespace ElteVan.GUI.Views
{
	public class RewardStoreView : StackLayout
	{
        StackLayout _headerStack;
        Label _pointsLabel;
        Label _pageLabel;

        List<RewardStoreDTO> _rewardStores;
		public RewardStoreView()
		{
        }

        /// <summary>
        /// Created on first access with the points label on the left and the page label on the
        /// right. The same instance is reused, so the Contains check in the RewardStores setter can
        /// add it only once.
        /// </summary>
        protected StackLayout HeaderStack
        {
            get
            {
                if (_headerStack == null)
                {
                    _headerStack = new StackLayout() { Orientation = StackOrientation.Horizontal };
                    _headerStack.Children.Add(PointsLabel);
                    _headerStack.Children.Add(PageLabel);
                }
                return _headerStack;
            }
        }

        protected Label PointsLabel
        {
            get
            {
                if (_pointsLabel == null)
                {
                    _pointsLabel = new Label()
                    {
                        FontFamily = AppStylesheet.FontFromKey("Bold"),
                        FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold"),

                        FontSize = 20,
                        TextColor = AppStylesheet.DarkFontColor,

                        Margin = new Thickness(20, 20, 20, 0),
                        HorizontalOptions = LayoutOptions.StartAndExpand
                    };
                }
                return _pointsLabel;
            }
        }

        protected Label PageLabel
        {
            get
            {
                if (_pageLabel == null)
                {
                    _pageLabel = new Label()
                    {
                        FontFamily = AppStylesheet.FontFromKey("Regular"),
                        FontAttributes = AppStylesheet.FontAttributeFromFontKey("Regular"),

                        FontSize = 14,
                        TextColor = AppStylesheet.DarkFontColor,

                        Margin = new Thickness(0, 20, 20, 0),
                        HorizontalTextAlignment = TextAlignment.End,
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.End
                    };
                }
                return _pageLabel;
            }
        }

        public List<RewardStoreDTO> RewardStores
        {
            get
            {
                return _rewardStores;
            }
            set
            {
                _rewardStores = value;

                if(_rewardStores != null)
                {
                    var availablePoints = GetAvailablePoints();
                    if(availablePoints != null)
                    {
                        // The int cast truncates, so 150.7 points shows as 150. When the first
                        // store has no point accounts, the label keeps its earlier text.
                        PointsLabel.Text = $"{(int)availablePoints.Value} {AppResources.Points}";
                    }
                    // Header and pager are added here, not in the constructor, and only once;
                    // setting RewardStores again replaces the offers.
                    if (!Children.Contains(HeaderStack))
                    {
                        Children.Add(HeaderStack);
                    }
                    if (!Children.Contains(this.PageContainer))
                    {
                        Children.Add(this.PageContainer);
                    }

                    // Offers from all stores are pooled before sorting, so a page can mix stores;
                    // each offer's store is found again later through its RewardStoreID.
                    var allOffers = new List<RewardStoreOfferDTO>();
                    foreach(var store in _rewardStores)
                    {
                        allOffers.AddRange(store.Offers);
                    }

                    Offers.Clear();
                    // Sorted ascending by StorePrice, so the cheapest offers fill the first page.
                    Offers.AddRange(allOffers.OrderBy(x => x.StorePrice));

                    // Each row gets 90 units plus 10 for the top margin each page gets in
                    // GetOffersPage: with 3 items per page, the pager asks for 280. With no
                    // offers, the height is just 10.
                    var height = 90 * GetItemsPerPage() + 10;
                    if (!PageContainer.Children.Contains(this.PagedStoreItems))
                    {
                        PageContainer.Children.Add(this.PagedStoreItems, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                    }

                    this.PagedStoreItems.HeightRequest = height;

                    // Grows the container from 0 to the pager's requested height over 250 ms. The
                    // pager fills the container proportionally, so it is revealed as the container
                    // opens.
                    var animation = new Animation(progress => {
                        PageContainer.HeightRequest = progress * this.PagedStoreItems.HeightRequest;
                    }, 0, 1);

                    // A fresh GUID name on each commit keeps repeated sets from sharing one
                    // animation handle. PageCount is set only in the finished callback, so the
                    // page count reaches the pager after the container has reached full height.
                    animation.Commit(this, Guid.NewGuid().ToString(), length: 250, finished: (progress, completed) => {
                        App.LoggerService.WriteMessage("Animation finished");
                        int totalPages = GetPageCount();
                        this.PagedStoreItems.PageCount= totalPages;
                    });
                }             
            }
        }

        protected AbsoluteLayout PageContainer
        {
            get
            {
                if(_pageContainer == null)
                {
                    _pageContainer = new AbsoluteLayout();
                }
                return _pageContainer;
            }
        }

        AbsoluteLayout _pageContainer;
        PagedScrollView2 _pagedStoreItems;
        protected PagedScrollView2 PagedStoreItems
        {
            get
            {
                if(_pagedStoreItems == null)
                {
                    // Handlers are attached once, when the pager is first created. Page content is
                    // built on demand for the requested index. The label shows the index plus one,
                    // so index 0 of 3 pages reads 1/3 after the localized word.
                    _pagedStoreItems = new PagedScrollView2(true) { BackgroundColor = AppStylesheet.ColorFromKey(Constants.TransluscentColor) };
                    _pagedStoreItems.OnPageRequest += (sender, evt) =>
                    {
                        evt.Page.SetContent(GetOffersPage(evt.Page.Index));
                    };

                    _pagedStoreItems.OnPageChanged += (sender, evt) =>
                    {
                        PageLabel.Text = $"{AppResources.Page} {evt.CurrentPageIndex + 1}/{evt.TotalPageCount}";
                    };
                }
                return _pagedStoreItems;
            }
        }

        /// <summary>
        /// Only the first store's point accounts count, summed by AvailableBalance. The result is
        /// null when there are no stores or that store has no accounts, which then gives every
        /// price badge the disabled colour.
        /// </summary>
        protected decimal? GetAvailablePoints()
        {
            if(this.RewardStores == null || this.RewardStores.Count == 0)
            {
                return null;
            }

            var firstStore = _rewardStores.First();
            if(firstStore.PointAccounts != null && firstStore.PointAccounts.Count > 0)
            {
                return firstStore.PointAccounts?.Sum(x => x.AvailableBalance);                    
            }
            return null;
        }

        /// <summary>
        /// Picks the smallest page size, at most 4, that still needs the fewest pages, so the last
        /// page is not left nearly empty. Four or fewer offers fit on one page. With 5 offers, size
        /// 4 gives 2 pages, size 3 still gives 2 and is kept, and size 2 gives 3 and stops the
        /// loop, so the pages hold 3 and 2. With 8 offers, size 3 already needs 3 pages against 2,
        /// so 4 stays.
        /// </summary>
        protected int GetItemsPerPage()
        {
            if (Offers.Count <= 4)
            {
                return Offers.Count;
            }

            int MAX_ITEMS_PER_PAGE = 4;
            int itemsPerPage = MAX_ITEMS_PER_PAGE;

            var fewestPages = _internalPageCount(MAX_ITEMS_PER_PAGE);
            // The loop stops at the first size that adds a page; smaller sizes are never tried.
            for(int i=itemsPerPage - 1;i > 0;i--)
            {
                var pageCount = _internalPageCount(i);

                if(pageCount > fewestPages)
                {
                    break;
                }
                fewestPages = pageCount; 
                itemsPerPage = i;
            }

            return itemsPerPage;
        }

        protected int GetPageCount()
        {
            return _internalPageCount(GetItemsPerPage());
        }

        /// <summary>
        /// Ceiling division through doubles: 5 offers at 3 per page gives 1.67, the fractional part
        /// raises it to 2.67, and the int cast yields 2. An empty list returns 0 before dividing,
        /// and that is the only case where the page size is 0.
        /// </summary>
        int _internalPageCount(int itemsPerPage)
        {
            if (Offers.Count == 0)
            {
                return 0;
            }

            var itemsPerPageDouble = (double)itemsPerPage;
            var pages = (double)Offers.Count / itemsPerPageDouble;
            if (pages - ((int)pages) > 0)
            {
                pages++;
            }
            return (int)pages;
        }

        protected View GetOffersPage(int pageIndex)
        {            
            var itemsPerPage = GetItemsPerPage();

            // The last page is clamped to what remains: with 5 offers at 3 per page, index 1
            // starts at 3 and takes 2.
            var start = pageIndex * itemsPerPage;
            var length = (start + itemsPerPage <= Offers.Count) ? itemsPerPage : (Offers.Count - start);

            // Only the offers are sliced; every page gets the full store map and the same point
            // total. ToDictionary requires each store ID to be unique.
            return new RewardStorePageStackPageView(Offers.GetRange(start, length).OfType<IOfferDTO>().ToList(), RewardStores.ToDictionary(x => x.ID,x=>x), GetAvailablePoints()) { Margin = new Thickness(0, 10, 0, 0) };            
        }

        protected List<RewardStoreOfferDTO> Offers
        {
            get
            {
                if (_offers == null)
                {
                    _offers = new List<RewardStoreOfferDTO>();
                }
                return _offers;
            }
        }
        List<RewardStoreOfferDTO> _offers;
	}

    public class RewardStorePageStackPageView : StackLayout
    {
        /// <summary>
        /// Builds one tappable row per offer, stacked with no spacing.
        /// </summary>
        public RewardStorePageStackPageView(List<IOfferDTO> offers, Dictionary<string, RewardStoreDTO> rewardStores, decimal? availablePoints)
        {
            this.Spacing = 0;
            using (var iter = offers.GetEnumerator()) 
            {
                while (iter.MoveNext()) 
                {
                    var offer = iter.Current;

                    // Stays null when the offer has no store ID or its store is not in the map,
                    // which leaves the secondary line blank.
                    string storeName = null;

                    if (offer is IRewardStoreOffer)
                    {
                        var storeID = ((IRewardStoreOffer)offer).RewardStoreID;
                        if (!string.IsNullOrEmpty(storeID) && rewardStores.ContainsKey(storeID))
                        {
                            storeName = rewardStores[storeID].InternalName;
                        }
                    }

                    // The Offer assignment in the initializer runs after the constructor has
                    // stored points and secondary text, which the Offer setter reads.
                    var item = new OfferView(availablePoints: availablePoints, secondaryText: storeName) { Offer = offer };
                    // Because offer is declared inside the loop, each click handler captures its
                    // own offer.
                    var badge = new BadgedStateButton() 
                    {
                        ContentView = item,
                        ClickedHandler = () => 
                        {
                            // Nothing happens unless the main page can present pages and the
                            // purchase view implements both interfaces. Missing points are passed
                            // as 0.
                            var currentPage = Application.Current.MainPage as GUI.Contracts.IPagePresenter;
                            if (currentPage != null)
                            {
                                var view = ViewFactory.GetViewWithType("PurchasePage") as GUI.Contracts.IPresentationStyle;
                                var screen = view as GUI.Contracts.IPurchaseScreen;
                                if (view != null && screen != null)
                                {
                                    screen.Reward = offer;
                                    screen.AvailablePoints = availablePoints.HasValue ? availablePoints.Value : 0;
                                    currentPage.PresentPage(view);
                                }
                            }
                        } 
                    };

                    this.Children.Add(badge);
                }
            } 
        }
    }

    /// <summary>
    /// Remote image with a price badge overlaid on its top-right corner.
    /// </summary>
    public class OfferImage : WebImage 
    {
        RoundedPointBadge _pointBadge;

        public OfferImage()
        {
            // Shown until a Source is set, and kept when an offer has no image media.
            this.PlaceholderSource = ImageSource.FromFile("storeplaceholder.png");
        }

        protected RoundedPointBadge PointBadge
        {
            get
            {
                if(_pointBadge == null)
                {
                    _pointBadge = new RoundedPointBadge();
                    _pointBadge.Background.BackgroundColor = AppStylesheet.PrimaryAccentColor;
                    _pointBadge.Label.TextColor = AppStylesheet.ColorFromKey(Constants.LightFontColor);
                    _pointBadge.Label.FontFamily = AppStylesheet.FontFromKey("Bold");
                    _pointBadge.Label.FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold");
                }
                return _pointBadge;
            }
        }

        public void SetOffer(IOfferDTO offer, decimal? availablePoints = null) 
        {
            // Uses the first media item of image type. With no media, or none of that type, the
            // current Source is left as it is.
            var mediaObject = offer.Media?.Where(x => x.ContentType == ContentType.Image).FirstOrDefault();
            if(mediaObject != null)
            {
                this.Source = ImageSource.FromUri(mediaObject.Uri); 
            }

            // Checks the field rather than the property, because the getter creates the badge.
            // This adds the badge to the layout once, at the top-right and sized to a third of the
            // image's width and height.
            if(_pointBadge == null)
            {
                Children.Add(PointBadge,
                              new Rectangle(1, 0, 1.0/3.0, 1.0/3.0),AbsoluteLayoutFlags.All);
            }

            // The price is truncated to an int, so 99.9 shows as 99.
            PointBadge.Label.Text = ((int)offer.StorePrice).ToString();

            // The accent colour is used only when the price is within the available points, and an
            // equal price counts as affordable. Unknown points get the disabled colour, the same
            // as an unaffordable price.
            if(availablePoints != null)
            {
                if(offer.StorePrice <= availablePoints.Value)
                {
                    PointBadge.Background.BackgroundColor =AppStylesheet.ColorFromKey(Constants.PrimaryAccentColor);
                }
                else
                {
                    PointBadge.Background.BackgroundColor = AppStylesheet.ColorFromKey(Constants.DisableCancelColor);
                }
            }
            else
            {
                PointBadge.Background.BackgroundColor = AppStylesheet.ColorFromKey(Constants.DisableCancelColor);
            }
        }
    }

    public class OfferView : StackLayout
    {
        OfferImage _offerImage;

        StackLayout _textStack;
        Label _nameLabel;
        Label _secondaryLabel;

        IOfferDTO _offer;

        /// <summary>
        /// Points and secondary text are stored before the children are built; they are read only
        /// when Offer is set.
        /// </summary>
        public OfferView(decimal? availablePoints=null, string secondaryText=null)
        {
            AvailablePoints = availablePoints;

            SecondaryText = secondaryText;
            this.Padding = new Thickness(5, 0, 0, 10);
            this.Orientation = StackOrientation.Horizontal;

            Children.Add(this.OfferImage);
            Children.Add(this.TextStack);
        }

        protected decimal? AvailablePoints
        {
            get;
            set;
        }

        protected string SecondaryText
        {
            get;
            set;
        }

        protected OfferImage OfferImage
        {
            get
            {
                if(_offerImage == null)
                {
                    _offerImage = new OfferImage()
                    {
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        WidthRequest = 80,
                        HeightRequest = 80,
                        MinimumWidthRequest = 80,
                        MinimumHeightRequest = 80
                    };
                }
                return _offerImage;
            }
        }

        protected StackLayout TextStack
        {
            get
            {
                if(_textStack == null)
                {
                    _textStack = new StackLayout()
                    {
                        Orientation = StackOrientation.Vertical,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        Spacing = 0
                    };
                    _textStack.Children.Add(NameLabel);
                    _textStack.Children.Add(SecondaryLabel);
                }
                return _textStack;
            }
        }

        protected Label NameLabel
        {
            get
            {
                if(_nameLabel == null)
                {
                    _nameLabel = new Label()
                    {
                        FontFamily = AppStylesheet.FontFromKey("Bold"),
                        FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold"),

                        FontSize = 18,
                        TextColor = AppStylesheet.ColorFromKey("DarkFontColor")
                    };
                }
                return _nameLabel;
            }
        }

        protected Label SecondaryLabel
        {
            get
            {
                if (_secondaryLabel == null)
                {
                    _secondaryLabel = new Label()
                    {
                        FontFamily = AppStylesheet.FontFromKey("Regular"),
                        FontAttributes = AppStylesheet.FontAttributeFromFontKey("Regular"),

                        FontSize = 14,
                        TextColor = AppStylesheet.ColorFromKey("DarkFontColor"),
                    };
                }
                return _secondaryLabel;
            }
        }

        public IOfferDTO Offer
        {
            get { return _offer; }
            set 
            { 
                // A null offer leaves the previous labels and image unchanged.
                _offer = value; 
                if (_offer != null)
                {
                    NameLabel.Text = _offer.Name;
                    SecondaryLabel.Text = SecondaryText;

                    this.OfferImage.SetOffer(_offer, this.AvailablePoints);
                }
            }
        }
    }
}
