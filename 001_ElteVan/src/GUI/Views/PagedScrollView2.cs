/*
 * Turns a horizontal ScrollView into a pager of equal-width ScrollPageContainer pages held in one
 * zero-spacing StackLayout. Pages are loaded only while they are on screen. Callers grow or shrink
 * the page list through PageCount or RemovePages, and a platform renderer assigned to
 * PagedScrollRenderer reports drags and scroll position. ProcessScroll raises OnPageRequest for
 * visible pages that have no content and clears pages that have scrolled out of view. At
 * DragEnded, GetIntendedPage uses the sampled velocity to choose a page, and the PageIndex setter
 * scrolls to it and raises OnPageChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class PagedScrollView2 : ScrollView
    {
        /// <summary>
        /// Raised by ProcessScroll once for each page that comes into view without content. The
        /// handler is expected to fill the page through ScrollPageContainer.SetContent.
        /// </summary>
        public event EventHandler<PageRequestEventArgs> OnPageRequest;
        /// <summary>
        /// Raised by the PageIndex setter after every assignment, including clamps done by
        /// PageCount and RemovePages. It carries the new index and the current page count.
        /// </summary>
        public event EventHandler<PageChangedEventArgs> OnPageChanged;

        /// <summary>
        /// Platform side that reports ScrollX and ScrollY and performs scrolling. ProcessScroll,
        /// DragStarted and GetIntendedPage read it without a null check, so it must be assigned
        /// before they run.
        /// </summary>
        public IPagedScrollRenderer PagedScrollRenderer {get; set;}

        /// <summary>
        /// Backing field for the lazily created StackView, which holds all page containers.
        /// </summary>
        private StackLayout _stackView;

        /// <summary>
        /// Backing field for HintContent. It starts false, so the constructor's first true
        /// assignment is seen as a change.
        /// </summary>
        private bool _hintContent;

        /// <summary>
        /// Count of pages as last set by PageCount or recounted after RemovePages. It can differ
        /// from the number of children while a removal animation is still running.
        /// </summary>
        private int _pageCount;

        /// <summary>
        /// The default of -1 means no page. The PageCount setter moves it to 0 when the first pages
        /// are added.
        /// </summary>
        public static readonly BindableProperty IndexProperty = BindableProperty.Create("PageIndex", typeof(int), typeof(PagedScrollView2), -1, BindingMode.OneWay);

        public int PageIndex
        {
            get {return (int)GetValue(IndexProperty);}
            // A scrolling renderer makes the assignment also move to the page's left edge, keeping
            // ScrollY, and refresh loading before listeners are told. Any exception is logged and
            // swallowed, so the event may not fire.
            protected set
            {
                try
                {
                    SetValue(IndexProperty, value);

                    if (PagedScrollRenderer != null)
                    {
                        // Page i starts at i times the page width. For example, page 2 with a 345
                        // wide page scrolls to 690.
                        double x = value * GetPageWidth();
                        PagedScrollRenderer.ScrollTo(x, PagedScrollRenderer.ScrollY, true);
                        ProcessScroll();
                    }

                    if (OnPageChanged != null)
                    {
                        OnPageChanged(this, new PageChangedEventArgs {CurrentPageIndex = value, TotalPageCount = PageCount});
                    }
                }
                catch (Exception ex)
                {
                    App.LoggerService.WriteMessage($"Exception while setting pageindex: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Keeps the ScrollView's scroll axis in step with the stack's layout axis, so pages are
        /// laid out along the direction that scrolls.
        /// </summary>
        protected StackOrientation PageDirection
        {
            get {return StackView.Orientation;}
            set
            {
                Orientation = value == StackOrientation.Vertical ? ScrollOrientation.Vertical : ScrollOrientation.Horizontal;
                StackView.Orientation = value;
            }
        }

        /// <summary>
        /// Spacing 0 makes each page start exactly at a multiple of the page width, which the
        /// scroll offsets in PageIndex, ProcessScroll and GetIntendedPage assume.
        /// </summary>
        protected StackLayout StackView
        {
            get
            {
                if (_stackView == null)
                {
                    _stackView = new StackLayout
                    {
                        Spacing = 0,
                        Orientation = StackOrientation.Horizontal
                    };
                }
                return _stackView;
            }
        }

        protected double HintWidth {get {return 15;}}

        /// <summary>
        /// With hints on, the stack gets a left padding of HintWidth and pages shrink by twice
        /// HintWidth, so the edges of neighbouring pages show on both sides. A change resizes
        /// existing containers at once.
        /// </summary>
        protected bool HintContent
        {
            get {return _hintContent;}
            set
            {
                if (value != _hintContent)
                {
                    _hintContent = value;

                    if (_hintContent)
                    {
                        StackView.Padding = new Thickness(HintWidth, 0, 0, 0);
                    }
                    else
                    {
                        StackView.Padding = new Thickness(0);
                    }

                    var containers = StackView.Children.OfType<ScrollPageContainer>().ToList();
                    var width = GetPageWidth();
                    foreach (var c in containers)
                    {
                        c.WidthRequest = width;
                    }
                }
            }
        }

        /// <summary>
        /// For example, a width of 375 with hints gives 375 - 30 = 345. Without hints it gives 375.
        /// Before layout, when Width is still unset or small, the result is held at 0.
        /// </summary>
        protected double GetPageWidth()
        {
            if (HintContent)
            {
                return Math.Max(0, Width - (HintWidth * 2));
            }
            return Math.Max(0, Width);
        }

        private bool _removingPages = false;

        /// <summary>
        /// PageDirection runs first so the scroll axis and stack axis agree before the stack is
        /// attached as Content.
        /// </summary>
        public PagedScrollView2(bool hintContent)
        {
            PageDirection = StackOrientation.Horizontal;

            HintContent = hintContent;

            Content = StackView;
        }

        public int PageCount
        {
            get {return _pageCount;}
            set
            {
                try
                {
                    if (value < 0)
                    {
                        App.LoggerService.WriteMessage("PageCount cannot be less than zero");
                        return;
                    }

                    // A positive difference appends that many pages, a negative one removes that
                    // many from the end, and zero does nothing more. The field is stored before
                    // this check, so a repeated value only reassigns it.
                    var difference = value - _pageCount;

                    _pageCount = value;

                    if (difference == 0)
                    {
                        return;
                    }

                    // Drops the cached Pages list so that the next read rebuilds it from the
                    // stack's changed children.
                    _pages = null;

                    if (difference > 0)
                    {
                        // The old last page may carry the hint margin on its right. It is cleared
                        // because a new page is about to follow it.
                        if (StackView.Children.Count > 0)
                        {
                            StackView.Children[StackView.Children.Count - 1].Margin = new Thickness(0);
                        }

                        for (var i = 0; i < difference; i++)
                        {
                            // The new page's Index is its position in the stack, so with 3
                            // existing children the next container gets index 3.
                            var container = new ScrollPageContainer(StackView.Children.Count);
                            container.Opacity = 0;
                            // Layout bounds are kept at least 1 by 1 so that a page added before
                            // the view has a size is not given a zero rectangle.
                            AbsoluteLayout.SetLayoutBounds(container, new Rectangle(0, 0, Math.Max(GetPageWidth(), 1), Math.Max(Height, 1)));
                            // Size requests are set only when the view has a real size. Otherwise
                            // OnSizeAllocated sizes every container once layout happens.
                            if ((Width > 1) && (Height > 1))
                            {
                                container.WidthRequest = GetPageWidth();
                                container.HeightRequest = Height;
                            }
                            StackView.Children.Add(container);
                            container.FadeTo(1, 250);
                        }

                        // The right margin lets the last page be scrolled into the same centred
                        // position as the others, with the same gap on both sides.
                        if (HintContent)
                        {
                            StackView.Children[StackView.Children.Count -1].Margin = new Thickness(0, 0, HintWidth, 0);
                        }

                        // Moving from -1 to 0 goes through the setter, so the first time pages are
                        // added it scrolls to page 0 and raises OnPageChanged.
                        if (PageIndex < 0)
                        {
                            PageIndex = 0;
                        }
                    }
                    else
                    {
                        // difference is negative, so the loop runs once per page to drop. For
                        // example, going from 5 to 3 pages runs it twice and removes the last two
                        // children.
                        for (var i = 0; i > difference; i--)
                        {
                            StackView.Children.RemoveAt(StackView.Children.Count - 1);
                        }

                        if ((StackView.Children.Count > 0) && HintContent)
                        {
                            StackView.Children[StackView.Children.Count - 1].Margin = new Thickness(0, 0, HintWidth, 0);
                        }

                        // Pulls the current index back onto the last remaining page. With no pages
                        // left, it becomes -1.
                        if (PageIndex > StackView.Children.Count - 1)
                        {
                            PageIndex = StackView.Children.Count - 1;
                        }
                    }

                    // Rechecks which pages are visible, since pages were added or removed.
                    ProcessScroll();
                }
                catch (Exception ex)
                {
                    App.LoggerService.WriteMessage($"Exception while setting page count: {ex.Message}");
                }
            }
        }

        public void RemoveAllPages(bool animate, Action onFinish = null)
        {
            // Captures the IDs from the cached list first, because RemovePages drops that cache
            // before removing anything.
            var ids = Pages.Select(x => x.ID).ToList();
            RemovePages(ids, animate, onFinish);
        }

        protected void RemovePages(List<Guid> pageIDs, bool animate, Action onFinish = null)
        {
            // Pages are matched by ID. IDs that match no current page are ignored.
            var pagesToRemove = Pages.Where(x => pageIDs.Contains(x.ID)).ToList();

            // When nothing matches, onFinish still runs, at once, so callers can always rely on
            // the callback.
            if (pagesToRemove.Count == 0)
            {
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            _pages = null;

            // With animation, the children are removed only when the fade completes. Until then
            // the stack still holds them and PageCount keeps its old value.
            if (animate)
            {
                // Stops OnSizeAllocated from resizing or laying out while the pages fade. It is
                // cleared in the completion callback.
                _removingPages = true;

                var animations = new List<Animation>();

                var width = GetPageWidth();

                foreach (var page in pagesToRemove)
                {
                    // Each page's opacity goes from 1 to 0 as its animation progresses from 0 to
                    // 1.
                    animations.Add(new Animation(
                        (progress) => {page.Opacity = 1 - progress;},
                        0, 1));
                }

                var finalAnimation = new Animation();

                foreach (var animation in animations)
                {
                    finalAnimation.Add(0, 1, animation);
                }

                // The child animations all span the full 0 to 1 range of the parent, so every page
                // fades at once, over 250 ms at a 16 ms frame rate.
                finalAnimation.Commit(this, "remove-pages-animation", 16, 250, finished: (progress, success) =>
                {
                    // This count is taken before removal, because IndexOf returns -1 once a page
                    // has left the stack.
                    var removedBefore = pagesToRemove.Count(x => StackView.Children.IndexOf(x) >= 0 && StackView.Children.IndexOf(x) < PageIndex);

                    foreach (var page in pagesToRemove)
                    {
                        StackView.Children.Remove(page);
                    }

                    // Drops the cached list again, since it may have been rebuilt from the old
                    // children while the fade ran.
                    _pages = null;

                    // Pages is invalidated here, so this rebuilds it from the remaining children
                    // before renumbering.
                    for (int i = 0; i < Pages.Count; i++)
                    {
                        Pages[i].Index = i;
                    }

                    // From here on, size changes are handled normally again.
                    _removingPages = false;

                    // The count is set on the field rather than through the PageCount setter,
                    // because the setter would add or remove containers of its own.
                    _pageCount = StackView.Children.Count;

                    // Moves back by the number of removed pages that were before the current one.
                    // For example, index 3 with two earlier pages removed becomes 1, with a floor of 0.
                    PageIndex = Math.Max(0, Math.Min(PageIndex - removedBefore, StackView.Children.Count - 1));

                    if (onFinish != null)
                    {
                        onFinish();
                    }
                });

                return;
            }

            // Same count of removed pages that lay before the current one as in the animated path,
            // taken before the pages leave the stack.
            var removedBefore = pagesToRemove.Count(x => StackView.Children.IndexOf(x) >= 0 && StackView.Children.IndexOf(x) < PageIndex);

            foreach (var page in pagesToRemove)
            {
                StackView.Children.Remove(page);
            }

            // The cache was dropped before removal, so Pages is rebuilt from the remaining
            // children here. Each page is then renumbered to its new position.
            for (int i = 0; i < Pages.Count; i++)
            {
                Pages[i].Index = i;
            }

            // Set on the field so that the PageCount setter does not add or remove containers.
            _pageCount = StackView.Children.Count;

            // As in the animated path: for example, index 3 with two earlier pages removed becomes
            // 1. The result is kept within the remaining pages and never goes below 0.
            PageIndex = Math.Max(0, Math.Min(PageIndex - removedBefore, StackView.Children.Count - 1));

            if (onFinish != null)
            {
                onFinish();
            }
        }

        /// <summary>
        /// Cached list of the stack's page containers. Code that changes the children sets it to
        /// null so that the next read rebuilds it.
        /// </summary>
        private List<ScrollPageContainer> _pages;

        public List<ScrollPageContainer> Pages
        {
            get
            {
                if (_pages == null)
                {
                    _pages = StackView.Children.OfType<ScrollPageContainer>().ToList();
                }
                return _pages;
            }
        }

        public ScrollPageContainer GetPage(int index)
        {
            // Returns null, rather than throwing, for any index outside 0 to Count - 1.
            if ((index < 0) || index > (Pages.Count -1))
            {
                return null;
            }

            return Pages[index];
        }

        /// <summary>
        /// Returns the first page with this ID, or null if none matches.
        /// </summary>
        public ScrollPageContainer GetPage(Guid id)
        {
            return Pages.Where(x => x.ID == id).FirstOrDefault();
        }

        /// <summary>
        /// Scroll sampling state. Velocity is in scroll units per second, measured between
        /// successive ProcessScroll calls, and DragStarted resets it.
        /// </summary>
        private Double _velocity;
        private DateTime _lastUpdate;
        private Double _lastPosition;

        public void ProcessScroll()
        {
            // Each call measures velocity against the previous sample. For example, moving 120
            // units in 0.2 s gives 600 per second.
            var now = PagedScrollRenderer.ScrollX;
            var updated = DateTime.Now;
            var seconds = updated.Subtract(_lastUpdate).TotalSeconds;
            _velocity = (now - _lastPosition) / seconds;
            _lastUpdate = updated;
            _lastPosition = now;

            // Subtracting the hint padding expresses the viewport in page coordinates, where page
            // 0 starts at 0.
            var pageOffset = PagedScrollRenderer.ScrollX - (HintContent ? HintWidth : 0);
            // The viewport uses the full view width, not the narrower page width, so pages that
            // only peek in at the edges count as visible.
            var pageWidth = Width;
            var actualPageWidth = GetPageWidth();

            // Only X matters here. The height of 1 just gives the rectangles a common vertical
            // band so that they can intersect.
            var visibleRange = new Rectangle(pageOffset, 0, pageWidth, 1);

            for (int i = 0; i < Pages.Count; i++)
            {
                var page = Pages[i];

                // For example, with Width 375 and hints, pages are 345 wide. At ScrollX 345 the
                // viewport spans 330 to 705, which overlaps page 0 (0 to 345), page 1 (345 to 690)
                // and page 2 (690 to 1035).
                var scrollX = i * actualPageWidth;
                var pageRange = new Rectangle(scrollX, 0, actualPageWidth, 1);

                if (visibleRange.IntersectsWith(pageRange))
                {
                    if (!page.ContentRequested)
                    {
                        if (!(page.IsLoaded))
                        {
                            if (OnPageRequest != null)
                            {
                                // The flag is set before raising the event, so a page is requested
                                // once until it is cleared. Without a handler the page stays
                                // unflagged and is requested on a later pass.
                                page.ContentRequested = true;
                                OnPageRequest(this, new PageRequestEventArgs(page));
                            }
                        }
                    }
                }
                else
                {
                    // Leaving the viewport unloads the page and resets its requested flag, so it
                    // is requested again when it comes back into view.
                    if (page.IsLoaded)
                    {
                        page.ClearContent();
                    }
                }
            }
        }

        #region Implementation

        /// <summary>
        /// Each page container is sized to one page width and the full height, so that exactly one
        /// page fills the view between the hint strips.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            // While a removal fade runs, size allocation is skipped entirely, including the base
            // layout.
            if (_removingPages)
            {
                return;
            }

            base.OnSizeAllocated(width, height);
            // Allocations of 1 or less, seen before real layout, are ignored.
            if ((width > 1) && (height > 1))
            {
                var containers = StackView.Children.OfType<ScrollPageContainer>().ToList();
                foreach (var container in containers)
                {
                    var c = (VisualElement)container;

                    c.WidthRequest = GetPageWidth();
                    c.HeightRequest = height;
                }
            }
        }

        /// <summary>
        /// Starts a fresh velocity sample from the drag's starting position, so the first
        /// ProcessScroll during the drag measures from here.
        /// </summary>
        public void DragStarted()
        {
            _velocity = 0;
            _lastUpdate = DateTime.Now;
            _lastPosition = PagedScrollRenderer.ScrollX;
        }

        public void DragEnded()
        {
            //determine which page we are currently supposed to be on
            var newIndex = GetIntendedPage();

            //on to the next page!
            PageIndex = newIndex;
        }

        /// <summary>
        /// Maps the current scroll position to a page, biased toward the direction of the last
        /// measured velocity.
        /// </summary>
        private int GetIntendedPage()
        {
            // Fractional page position. For example, ScrollX 400 with 345 wide pages gives about
            // 1.16, so the whole-page part i is 1.
            var index = PagedScrollRenderer.ScrollX / GetPageWidth();
            double i = (int)index;

            //treat unenforced velocity as minutely high so the index gets rounded up (or down in the event of a negative velocity)
            //get the fractional part, and if large, adjust to the next integer, even if the velocity wasn't enough
            if ((_velocity > 0) && (index - i) < 0.5)
            {
                // Moving forward in the first half of a page: faster than 100 per second snaps to
                // the next page, for example 1.16 becomes 2. Slower than that stays on page 1.
                if (_velocity > 100)
                {
                    i += 1;
                }
                // Reached by both the fast and the slow forward case, so the index is always a
                // whole number here.
                index = i;
            }
            else if ((_velocity < 0) && (index - i) > 0.5)
            {
                // Moving backward past the middle of a page: velocity is negative in this branch,
                // so this test holds and the index falls to the page below. For example, 1.7
                // becomes 1.
                if (_velocity < 100)
                {
                    index = i;
                }
            }
            else
            {
                // Any other case rounds to the nearest page. Math.Round rounds halves to even, so
                // 2.5 becomes 2.
                index = Math.Round(index);
            }

            //double check to make sure we aren't out of range in either direction
            index = Math.Min(index, PageCount - 1);
            // Applied after the Min step, so with PageCount 0 the -1 from Min becomes 0.
            index = Math.Max(index, 0);
            return (int)index;
        }

        #endregion
    }
}
