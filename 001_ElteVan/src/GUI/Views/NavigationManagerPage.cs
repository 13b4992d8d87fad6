/*
 * Hosts a push/pop stack of pages, a sliding drawer and stacked modal sheets inside one
 * Xamarin.Forms ContentPage, and moves pages between them with hand-driven animations. Every
 * transition first takes the shared _isAnimating flag under _isAnimatingLock, calls
 * PageWillBeShown/PageWillBeHidden before moving anything, and in its completion calls
 * PageWasShown/PageWasHidden and clears the flag. A request that arrives while the flag is set is
 * logged and dropped, so callers either check the Can… methods or poll NavigationAnimationRunning,
 * as PopToRoot does. Back and PopToRoot close the drawer first, then the modal layer, then the
 * page stack. LayoutChildren rebuilds the resting positions from the same drawer and modal state
 * after each ForceLayout.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.GUI.Views
{
	public partial class NavigationManagerPage : ContentPage, IModalPresenter, IPagePresenter, IPageAppearing
	{
		/// <summary>
		/// Length in milliseconds of push, pop, drawer and modal-sheet transitions; it is cast to
		/// uint for Animation.Commit, while modal inner navigation uses its own 250 ms.
		/// </summary>
		public static readonly double NavigationAnimationDuration = 333.0;

		/// <summary>
		/// Navigation stack with the root at index 0; _currentPageIndex points at the top after a
		/// push and is decremented before the popped page is removed.
		/// </summary>
		protected List<INavigationPage> _pages;
		/// <summary>
		/// Holds one entry per non-root page: the bar visibility that was in effect just before
		/// that page was pushed, restored when it is popped.
		/// </summary>
		protected List<bool> _navBarVisibilityStack;
		protected int _currentPageIndex;

		bool _navBarVisible;
		/// <summary>
		/// A root page pushed before OnAppearing does not get PageWasShown from PushPage;
		/// OnAppearing delivers it instead once this is set.
		/// </summary>
		bool _hasAppeared = false;

		/// <summary>
		/// Being non-null is what IsPresentingDrawer tests, and LayoutChildren uses it to keep the
		/// page container shifted right.
		/// </summary>
		Drawer _drawer;
		IDrawerPage _drawerPage;

		public static double DrawerCloseButtonWidth = 50.0;

		/// <summary>
		/// Exposes NavContainer, the layout that also receives the drawer view.
		/// </summary>
		public AbsoluteLayout RootContainer {
			get {
				return NavContainer;
			}
		}

		public ModalHeader GetModalHeader() {
			return ModalHeader;
		}

		public NavigationBar GetNavigationBar() {
			return NavigationBar;
		}

		public bool GetNavigationBarVisibility() {
			return _navBarVisible;
		}

		/// <summary>
		/// The flag is stored before the padding is computed because TopPaddingSpaceNeededForPage
		/// reads it, so the current page gets 60 when showing and 0 when hiding.
		/// </summary>
		public void SetNavigationBarVisibility(bool visible, bool animated) {
			_navBarVisible = visible;
			var rect = NavigationBarRectForState(visible);

			CurrentPage().LayoutForNavigationBar(TopPaddingSpaceNeededForPage(), animated, NavigationAnimationDuration);

			if(animated) {
				NavigationBar.LayoutTo(rect, (uint)NavigationAnimationDuration, Easing.SinInOut);
			}
			else {
				NavigationBar.Layout(rect);
			}
		}

		/// <summary>
		/// The hidden frame keeps full height but sits at y = -height, just above the top edge, so
		/// animating between the two frames slides the bar vertically.
		/// </summary>
		Rectangle NavigationBarRectForState(bool visible) {
			if(visible) {
				return new Rectangle(0, 0, PageContainer.Width, NavigationBarHeight);
			}
			else {
				return new Rectangle(0, -NavigationBarHeight, PageContainer.Width, NavigationBarHeight);
			}
		}

		protected double _navigationBarHeight = 0.0;
		/// <summary>
		/// Lazily fixed at 60 the first time it is read, with 0.0 meaning not yet set; the
		/// navigation bar's HeightRequest is set at the same moment so both agree.
		/// </summary>
		public virtual double NavigationBarHeight {
			get {
				if(_navigationBarHeight == 0.0) {
					_navigationBarHeight = 60.0;
					GetNavigationBar().HeightRequest = _navigationBarHeight;
				}

				return _navigationBarHeight;
			}
		}

		public View GetModalContent() {
			return ModalContent;
		}

		public View GetModalContainer() {
			return ModalContainer;
		}

		double TopPaddingSpaceNeededForPage() {
			if(GetNavigationBarVisibility()) {
				return NavigationBarHeight;
			}

			return 0;
		}

		/// <summary>
		/// Guards only the check-then-set of _isAnimating so two requests cannot both see false and
		/// start; completions take it again to clear the flag.
		/// </summary>
		object _isAnimatingLock = new object();
		bool _isAnimating;

		/// <summary>
		/// _modalPage is the modal stack on screen; _modalPages holds stacks waiting behind it, and
		/// its last entry is presented after the current one is dismissed.
		/// </summary>
		ModalNavStack _modalPage;
		List<ModalNavStack> _modalPages;


		/// <summary>
		/// InitializeComponent must run first because the XAML-declared views used below are
		/// created there; the root push runs with an empty _pages, so it takes the root-page path.
		/// </summary>
		public NavigationManagerPage(INavigationPage rootPage) {
			InitializeComponent();

			_pages = new List<INavigationPage>();
			_navBarVisibilityStack = new List<bool>();
			_currentPageIndex = 0;

			GetNavigationBar().HeightRequest = NavigationBarHeight;
			PushPage(rootPage, false);

			NavigationBar.AnimationDurationMsec = (uint)NavigationAnimationDuration;

			NavContainer.BackgroundColor = AppStylesheet.ColorFromKey(Domain.Constants.DarkFontColor);

			// The header close button dismisses the whole modal stack, while the back button below
			// pops only its top page.
			ModalHeader.GetButton().ClickedHandler = () => {
				DismissModalPage();
			};

			_modalPages = new List<ModalNavStack>();

			ModalHeader.GetBackButton().ClickedHandler = () => {
				PopModalNavigationPage();
			};
		}

		/// <summary>
		/// Returns true when something was closed: drawer first, then the modal layer (popping an
		/// inner page while more than one remains, otherwise dismissing), then the page stack;
		/// returns false at the root with nothing open.
		/// </summary>
		public bool Back() {
			if (IsPresentingDrawer()) {
				DismissDrawer(null);
				return true;
			} else if (IsPresentingModalPage()) {
				if(CanPopModalNavigationPage()) {
					PopModalNavigationPage();
				} else {
					DismissModalPage();
				}

				return true;
			} else if(CanPopPage()) {
				PopPage(true);
				return true;
			}

			return false;
		}

		protected override void OnAppearing() {
			App.LoggerService.WriteMessage("**** NavigationPageManager: OnAppearing ****");
			base.OnAppearing();

			_hasAppeared = true;

			// The top page of the modal stack gets the callback instead of the navigation page,
			// since it covers it.
			if(IsPresentingModalPage()) {
				_modalPage.Stack[_modalPage.Stack.Count - 1].PageWasShown();
			} else if(CurrentPage() != null) {
				CurrentPage().PageWasShown();
			}
		}

		/// <summary>
		/// Rebuilds resting positions: with a modal open the container fills the screen below the
		/// device's top inset, otherwise it collapses to a zero-height strip at the bottom edge.
		/// With the drawer open, the page container and bar are shifted so only a CloseButtonWidth
		/// strip shows, e.g. width 400 and close width 50 put them at x = 350.
		/// </summary>
		protected override void LayoutChildren(double x, double y, double width, double height) {
			base.LayoutChildren(x, y, width, height);
			var navBarRect = NavigationBarRectForState(GetNavigationBarVisibility());

			if (_modalPage != null) {
				var modX = 0.0;
				var modY = App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Top;
				var modWidth = width;
				var modHeight = height - modY;

				AbsoluteLayout.SetLayoutBounds(ModalContainer, new Rectangle(modX, modY, modWidth, modHeight));
			} else {
				AbsoluteLayout.SetLayoutBounds(ModalContainer, new Rectangle(0, height, width, 0));
			}

			if (_drawer != null) {
				navBarRect.X = width - _drawer.CloseButtonWidth;
				AbsoluteLayout.SetLayoutBounds(_drawer, new Rectangle(0, 0, width, height));
				AbsoluteLayout.SetLayoutBounds(PageContainer, new Rectangle(width - _drawer.CloseButtonWidth, 0, width, height));
			} else {
				AbsoluteLayout.SetLayoutBounds(PageContainer, new Rectangle(0, 0, width, height));
			}
			AbsoluteLayout.SetLayoutBounds(NavigationBar, navBarRect);
		}

		double PageWidth() {
			return PageContainer.Width;
		}

		/// <summary>
		/// Linear interpolation of every edge; begin X 0, end X -200 at time 0.25 gives X -50.
		/// Easing comes from the animation, not from here.
		/// </summary>
		static Rectangle FrameAtTime(Rectangle begin, Rectangle end, double time) {
			return new Rectangle(
				time * (end.X - begin.X) + begin.X, 
				time * (end.Y - begin.Y) + begin.Y, 
				time * (end.Width - begin.Width) + begin.Width, 
				time * (end.Height - begin.Height) + begin.Height);
		}


		public bool NavigationAnimationRunning() {
			return _isAnimating;
		}

		void SetAnimating(bool state) {
			App.LoggerService.WriteMessage("NavigationManagerPage: SetAnimating: " + state.ToString());
			_isAnimating = state;
		}

		public bool IsPresentingDrawer() {
			return _drawer != null;
		}

		/// <summary>
		/// Ignored if a drawer is already open or any animation is running. The drawer is created
		/// transparent at x = -(Width - CloseButtonWidth) and slides to x = 0 while the page
		/// container and bar slide right by the same distance.
		/// </summary>
		public void PresentDrawer(IDrawerPage page, Action onFinish = null) {
			if (IsPresentingDrawer()) {
				App.LoggerService.WriteMessage("Drawer already visible, skipping drawer request...");
				return;
			}

			lock (_isAnimatingLock) {
				if (NavigationAnimationRunning()) {
					App.LoggerService.WriteMessage("Navigation animation running, skipping drawer request...");
					return;
				}

				SetAnimating(true);
			}

			_drawerPage = page;
			// Gives the drawer page a reference back to this presenter so it can request further
			// navigation.
			if(page is IPagePresenterConsumer) {
				(page as IPagePresenterConsumer).PagePresenter = this;
			}
			_drawer = new Drawer();
			_drawer.PagePresenter = this;
			_drawer.Opacity = 0.0;
			_drawer.SetContent(page);
			NavContainer.Children.Add(_drawer);
			_drawer.Layout(new Rectangle(-1 * (Width - _drawer.CloseButtonWidth), 0, Width, Height));
			page.PageWillBeShown();

			// The page covered by the drawer is the top modal page if a modal is open, otherwise
			// the current navigation page.
			if(_modalPage != null) {
				_modalPage.Stack[_modalPage.Stack.Count - 1].PageWillBeHidden();
			} else if (CurrentPage() != null) {
				CurrentPage().PageWillBeHidden();
			}

			// Opacity is raised on the first tick so the drawer is not seen at its off-screen
			// start frame before the animation moves it.
			var a = new Animation(delegate (double time) {
				_drawer.Layout(new Rectangle((-1.0 * (Width - _drawer.CloseButtonWidth)) * (1.0 - time), 0, Width, Height));
				PageContainer.Layout(new Rectangle(((Width - _drawer.CloseButtonWidth)) * time, 0, Width, Height));
				NavigationBar.Layout(new Rectangle(((Width - _drawer.CloseButtonWidth)) * time, 0, Width, NavigationBarHeight));
				_drawer.Opacity = 1.0;
			});

			a.Commit(this, "drawer-presentation-animation", 1000, (uint)NavigationAnimationDuration, Easing.SinInOut, (time, success) => {
				// Completion work is posted to the main thread before callbacks run and the flag
				// is cleared; onFinish runs after the flag is cleared so it can start another
				// transition.
				Device.BeginInvokeOnMainThread(() => {
					page.PageWasShown();
					if(_modalPage != null) {
						_modalPage.Stack[_modalPage.Stack.Count - 1].PageWasHidden();
					} else if (CurrentPage() != null) {
						CurrentPage().PageWasHidden();
					}

					lock (_isAnimatingLock) {
    	            	SetAnimating(false);
					}

					if(onFinish != null) {
						onFinish();
					}

					ForceLayout();
				});
			});
		}

		/// <summary>
		/// Reverses PresentDrawer: the drawer slides left and the page container and bar return to
		/// x = 0; the drawer view and page are removed only in the completion.
		/// </summary>
		public void DismissDrawer(Action onFinish) {
			if (_drawer == null) {
				App.LoggerService.WriteMessage("Drawer doesn't exist, skipping drawer request...");
				return;
			}

			lock (_isAnimatingLock) {
				if (NavigationAnimationRunning()) {
					App.LoggerService.WriteMessage("Navigation animation running, skipping drawer request...");
					return;
				}

				SetAnimating(true);
			}

			_drawerPage.PageWillBeHidden();
			if(_modalPage != null) {
				_modalPage.TopPage.PageWillBeShown();
			} else if (CurrentPage() != null) {
				CurrentPage().PageWillBeShown();
			}

			var a = new Animation(delegate (double time) {
				// Guards against the drawer having been cleared while ticks are still arriving.
				if (_drawer != null) {
					_drawer.Layout(new Rectangle((-1.0 * (Width - _drawer.CloseButtonWidth)) * time, 0, Width, Height));
					PageContainer.Layout(new Rectangle((Width - _drawer.CloseButtonWidth) * (1.0 - time), 0, Width, Height));
					NavigationBar.Layout(new Rectangle((Width - _drawer.CloseButtonWidth) * (1.0 - time), 0, Width, NavigationBarHeight));
				}
				
			});

			a.Commit(this, "drawer-dismiss-animation", 1000, (uint)NavigationAnimationDuration, Easing.SinInOut, (time, success) => {
				Device.BeginInvokeOnMainThread(() => {
					// Returning here skips the flag reset and onFinish below.
					if(_drawerPage == null) {
						return;
					}
					_drawerPage.PageWasHidden();
					// After this, IsPresentingDrawer is false, so the ForceLayout below lays
					// PageContainer back at x = 0.
					NavContainer.Children.Remove(_drawer);
					_drawerPage = null;
					_drawer = null;
					
					if(_modalPage != null) {
						_modalPage.TopPage.PageWasShown();
					} else if (CurrentPage() != null) {
						CurrentPage().PageWasShown();
					}

					lock (_isAnimatingLock) {
						SetAnimating(false);
					}

					if(onFinish != null) {
						onFinish();
					}

					ForceLayout();
				});
			});
		}



		#region Push / Pop Navigation
		public bool CanPushPage() {
			return !NavigationAnimationRunning();
		}

		/// <summary>
		/// Ignored while any animation runs. The page is added to _pages and made current before
		/// its view is inserted; if inserting the view throws, the list, index and saved bar
		/// visibility are rolled back and the flag cleared.
		/// </summary>
		public void PushPage(INavigationPage pag, bool animated) {

			lock (_isAnimatingLock) {
				if (!CanPushPage()) {
					App.LoggerService.WriteMessage("CAN'T PUSH PAGE");
					return;
				}

				SetAnimating(true);
			}

			// Only non-root pushes record the bar state, so the visibility list stays one shorter
			// than _pages.
			if (CurrentPage() != null) {
				bool b = GetNavigationBarVisibility();
				_navBarVisibilityStack.Add(b);
			}

			var curPage = CurrentPage();
			var newPage = pag;
			var isRootPage = (curPage == null);

			// Configure Page to attach to Nav Manager.
			newPage.NavigationManagerPage = this;

			// Add the new Page to our Forms Stack
			newPage.NavPageContent.Opacity = 0;
			// Content starts transparent so it is not seen at its default frame before the first
			// layout or animation tick positions it.
			_pages.Add(newPage);

			if (isRootPage) {
				_currentPageIndex = 0;

				// Set the new page to have a flexible large size
				AbsoluteLayout.SetLayoutFlags(newPage.NavPageContent, AbsoluteLayoutFlags.All);
				// The root gets proportional full-size bounds at once; non-root pages use absolute
				// flags so the animation's Layout calls work in pixels, and get proportional
				// bounds back when the transition ends.
				AbsoluteLayout.SetLayoutBounds(newPage.NavPageContent, new Rectangle(0, 0, 1, 1));

			} else {

				// Update index to new page
				_currentPageIndex = _pages.Count - 1;

				// Set the new page to have a fixed position and size
				AbsoluteLayout.SetLayoutFlags(newPage.NavPageContent, AbsoluteLayoutFlags.None);
			}

			// Add new Page View to the screen stack
			try {
				PageContainer.Children.Add(newPage.NavPageContent);
			} catch (Exception exc) {
				App.LoggerService.WriteMessage(exc.Message);
				_pages.Remove(newPage);
				// After Remove, Count - 1 is the previous top page again for a non-root push.
				_currentPageIndex = isRootPage ? 0 : _pages.Count - 1;
				if (!isRootPage) {
					_navBarVisibilityStack.RemoveAt(_navBarVisibilityStack.Count - 1);
				}
				lock (_isAnimatingLock) {
					SetAnimating(false);
				}
				return;
			}

			// Animate new page and current page, linking them with a clean animation.
			// When done, perform any cleanup required
			if (curPage != null) {
				curPage.PageWillBeHidden();
			}
			newPage.PageWillBeShown();

			// Pads the new page for the bar state of the page below; the
			// SetNavigationBarVisibility calls further down then re-pad it for its own
			// ShowsNavigationBar.
			newPage.LayoutForNavigationBar(TopPaddingSpaceNeededForPage(), false, NavigationAnimationDuration);
			if (!isRootPage) {

				if (animated) {
					Animation animation = new Animation();

					// Animate current page OUT
					var currentStartFrame = FrameForPageOnScreen();
					var currentEndFrame = FrameForPageOffScreenLeft();
					animation.Add(0, 1, new Animation(delegate (double time) {
						curPage.NavPageContent.Layout(FrameAtTime(currentStartFrame, currentEndFrame, time));
					}, 0, 1, Easing.Linear, null));

					// Animate new page IN
					var newStartFrame = FrameForPageOffScreenRight();
					var newEndFrame = FrameForPageOnScreen();
					animation.Add(0, 1, new Animation(delegate (double time) {
						newPage.NavPageContent.Layout(FrameAtTime(newStartFrame, newEndFrame, time));
						newPage.NavPageContent.Opacity = 1.0;
					}, 0, 1, Easing.Linear, null));

					// Animate Navigation Bar transition
					Action navBarCompletion = NavigationBar.SetItems(newPage.LeftItem, newPage.CenterItem, newPage.RightItem, newPage.NavigationBarColor, NavigationBarItemAnimation.Push, animation);

					// Committed on PageContainer; the completion re-anchors the new page
					// proportionally so later resizes keep it full size, then applies its bar
					// visibility.
					animation.Commit(PageContainer, "page-push-animation", 1000, (uint)NavigationAnimationDuration, Easing.SinInOut, delegate (double time, bool finished) {

						navBarCompletion();

						// Call Page Callbacks
						if (curPage != null) {
							curPage.PageWasHidden();
						}
						newPage.PageWasShown();

						AbsoluteLayout.SetLayoutFlags(newPage.NavPageContent, AbsoluteLayoutFlags.All);
						AbsoluteLayout.SetLayoutBounds(newPage.NavPageContent, new Rectangle(0, 0, 1, 1));

						SetNavigationBarVisibility(newPage.ShowsNavigationBar, animated);

						lock (_isAnimatingLock) {
							SetAnimating(false);
						}
					});
				} else {

					// Call Page Callbacks
					if (curPage != null) {
						curPage.PageWasHidden();
					}
					newPage.PageWasShown();

					// finish the transition
					newPage.NavPageContent.Opacity = 1;
					newPage.NavPageContent.Layout(FrameForPageOnScreen());
	
					AbsoluteLayout.SetLayoutFlags(newPage.NavPageContent, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds(newPage.NavPageContent, new Rectangle(0, 0, 1, 1));

					NavigationBar.SetItems(newPage.LeftItem, newPage.CenterItem, newPage.RightItem, newPage.NavigationBarColor, NavigationBarItemAnimation.None, null)();
					SetNavigationBarVisibility(newPage.ShowsNavigationBar, false);

					lock (_isAnimatingLock) {
						SetAnimating(false);
					}
				}


			} else {

				// Call Page Callbacks
				if (curPage != null) {
					curPage.PageWasHidden();
				}
				// Before the host has appeared, PageWasShown is left to OnAppearing.
				if (_hasAppeared) {
					newPage.PageWasShown();
				}

				newPage.NavPageContent.Opacity = 1;

				NavigationBar.SetItems(newPage.LeftItem, newPage.CenterItem, newPage.RightItem, newPage.NavigationBarColor, NavigationBarItemAnimation.None, null)();
				SetNavigationBarVisibility(newPage.ShowsNavigationBar, false);

				lock (_isAnimatingLock) {
					SetAnimating(false);
				}
			}
		}

		/// <summary>
		/// The root page is never popped.
		/// </summary>
		public bool CanPopPage() {
			return !NavigationAnimationRunning() && _pages.Count > 1;
		}

		/// <summary>
		/// During an animated pop, _currentPageIndex still points at the popped page, so
		/// CurrentPage returns it until the completion decrements the index and removes the page.
		/// </summary>
		public void PopPage(bool animated = true) {

			lock (_isAnimatingLock) {
				if (!CanPopPage()) {
					App.LoggerService.WriteMessage("CAN'T POP PAGE");
					return;
				}

				SetAnimating(true);
			}

			var poppedPage = CurrentPage();
			var destinationPage = _pages[_currentPageIndex - 1];

			poppedPage.PageWillBeHidden();
			destinationPage.PageWillBeShown();

			// The saved value is the bar state from when the popped page was pushed, i.e. the
			// destination page's own state.
			bool barVisibility = _navBarVisibilityStack[_navBarVisibilityStack.Count - 1];
			_navBarVisibilityStack.RemoveAt(_navBarVisibilityStack.Count - 1);

			if (animated) {
				Animation animation = new Animation();

				// Animate current page OUT
				var poppedStartFrame = FrameForPageOnScreen();
				// Mirror of the push: the popped page slides right to the container's width and
				// the destination returns from minus half the width.
				var poppedEndFrame = FrameForPageOffScreenRight();
				animation.Add(0, 1, new Animation(delegate (double time) {
					poppedPage.NavPageContent.Layout(FrameAtTime(poppedStartFrame, poppedEndFrame, time));
				}, 0, 1, Easing.Linear, null));

				// Animate new page IN
				var destStartFrame = FrameForPageOffScreenLeft();
				var destEndFrame = FrameForPageOnScreen();
				animation.Add(0, 1, new Animation(delegate (double time) {
					destinationPage.NavPageContent.Layout(FrameAtTime(destStartFrame, destEndFrame, time));
				}, 0, 1, Easing.Linear, null));

				// Animate Navigation Bar transition
				Action navBarCompletion = NavigationBar.SetItems(destinationPage.LeftItem, destinationPage.CenterItem, destinationPage.RightItem, destinationPage.NavigationBarColor, NavigationBarItemAnimation.Pop, animation);

				animation.Commit(PageContainer, "pop-page-animation", 1000, (uint)NavigationAnimationDuration, Easing.SinInOut, delegate (double time, bool finished) {

					navBarCompletion();

					_currentPageIndex--;

					// Call Page Callbacks
					destinationPage.PageWasShown();
					poppedPage.PageWasHidden();
					PageContainer.Children.Remove(poppedPage.NavPageContent);

					_pages.Remove(poppedPage);

					SetNavigationBarVisibility(barVisibility, animated);

					lock (_isAnimatingLock) {
						SetAnimating(false);
					}
				});
			} else {
				_currentPageIndex--;

				// Call Page Callbacks
				destinationPage.PageWasShown();
				poppedPage.PageWasHidden();
				PageContainer.Children.Remove(poppedPage.NavPageContent);
				_pages.Remove(poppedPage);

				NavigationBar.SetItems(destinationPage.LeftItem, destinationPage.CenterItem, destinationPage.RightItem, destinationPage.NavigationBarColor, NavigationBarItemAnimation.None, null)();
				SetNavigationBarVisibility(barVisibility, animated);

				lock (_isAnimatingLock) {
					SetAnimating(false);
				}
			}

			// Runs as soon as the pop is started or finished; in the animated case it uses the bar
			// state in effect before the completion restores the saved value.
			destinationPage.LayoutForNavigationBar(TopPaddingSpaceNeededForPage(), false, NavigationAnimationDuration);
		}

		public void PopToRoot(bool animated) {
			PopToRoot(animated, null);
		}

		/// <summary>
		/// Waits in 100 ms steps for any running animation, closes the drawer or modal first and
		/// pops from their completion callbacks, then pops one page at a time. A pop dropped
		/// because of a running animation leaves the count unchanged, so the loop simply tries
		/// again; onFinish is posted to the main thread.
		/// </summary>
		public async void PopToRoot(bool animated, Action onFinish) {
			while (NavigationAnimationRunning()) {
				await Task.Delay(100);
			}

			Action popToRoot = async () => {
				while(_pages.Count > 1) {
					// Wait for animation
					while (NavigationAnimationRunning()) {
						await Task.Delay(100);
					}

					// Pop page
					PopPage(animated);
				}

				// Wait for the animation
				while (NavigationAnimationRunning()) {
					await Task.Delay(100);
				}

				Device.BeginInvokeOnMainThread(() => {
					if(onFinish != null) {
						onFinish();
					}
				});
			};

			if (IsPresentingDrawer()) {
				DismissDrawer(delegate {
					popToRoot();
				});
			} else if (ModalPresenter.IsPresentingModalPage()) {
				while (NavigationAnimationRunning()) {
					await Task.Delay(100);
				}

				ModalPresenter.DismissModalPage(delegate {
					popToRoot();
				});
			} else {
				popToRoot();
			}
		}

		/// <summary>
		/// Returns null while _pages is shorter than the index, which is the case before the root
		/// page is pushed.
		/// </summary>
		public INavigationPage CurrentPage() {
			if(_pages.Count > _currentPageIndex) {
				return _pages[_currentPageIndex];
			}

			return null;
		}

		/// <summary>
		/// Off-screen left is only half a width out, so on push the old page moves at half the
		/// speed of the incoming one.
		/// </summary>
		private Rectangle FrameForPageOffScreenLeft() {
			return new Rectangle(-1.0 * PageContainer.Width / 2.0, PageContainer.Y, PageContainer.Width, PageContainer.Height);
		}

		private Rectangle FrameForPageOnScreen() {
			return new Rectangle(PageContainer.X, PageContainer.Y, PageContainer.Width, PageContainer.Height);
		}

		private Rectangle FrameForPageOffScreenRight() {
			return new Rectangle(PageContainer.Width, PageContainer.Y, PageContainer.Width, PageContainer.Height);
		}
		#endregion

		#region IModalPresenter
		public NavigationManagerPage NavManagerPage {
			get {
				return this;
			}
		}

		public IModalPresenter ModalPresenter {
			get {
				return this;
			}
		}

		/// <summary>
		/// A modal yields the ModalNavStack object itself rather than its top page, and while a pop
		/// animation runs the last entry is still the page being popped.
		/// </summary>
		public object VisiblePage {
			get {
				if(IsPresentingDrawer()) {
					return _drawerPage;
				} else if(IsPresentingModalPage()) {
					return _modalPage;
				} else {
					return _pages[_pages.Count - 1];
				}
			}
		}

		/// <summary>
		/// Mixes the shown modal stack, queued modal stacks and navigation pages in one list of
		/// objects.
		/// </summary>
		public List<object> AllPages {
			get {
				var pages = new List<object>();

				if (_modalPage != null) {
					pages.Add(_modalPage);
				}

				if (_modalPages != null) {
					pages.AddRange(_modalPages);
				}

				if (_pages != null) {
					pages.AddRange(_pages);
				}

				return pages;
			}
		}

		/// <summary>
		/// An open drawer does not block this, since PresentPage closes it first.
		/// </summary>
		public bool CanPresentPage() {
			if(IsPresentingModalPage()) {
				return false;
			}

			if(NavigationAnimationRunning()) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Null is ignored. With the drawer open it is dismissed and this method retried from its
		/// completion; otherwise the page goes to PushPage or PresentModalPage according to its
		/// preferred style, and any other style is ignored.
		/// </summary>
		public void PresentPage(IPresentationStyle page) {
			if(page != null) {
				if (IsPresentingDrawer()) {
					DismissDrawer(delegate {
						PresentPage(page);
					});
					return;
				}

				if(page is IPagePresenterConsumer) {
					(page as IPagePresenterConsumer).PagePresenter = this;
				}

				if(page.PreferredPresentationStyle == PresentationStyle.Navigation) {
					if (page is INavigationPage) {
						PushPage((page as INavigationPage), true);
					}
					else {
						App.LoggerService.WriteMessage("Cannot push page onto Navigation Stack as it doesn't implement INavigationPage");
					}
				}
				else if (page.PreferredPresentationStyle == PresentationStyle.Modal || page.PreferredPresentationStyle == PresentationStyle.ModalNavigation) {
					if (page is IModalPage) {
						PresentModalPage(page as IModalPage);
					} else {
						App.LoggerService.WriteMessage("Cannot modally present page as it doesn't implement IModalPage");
					}
				}
			}
		}
		#endregion

		#region IModalPresenter
		public bool IsPresentingModalPage() {
			return _modalPage != null;
		}


		/// <summary>
		/// Default returns the title unchanged; overriding it alters the header text for every
		/// modal page and modal push or pop.
		/// </summary>
		protected virtual string FormatModalTitle(string title) {
			return title;
		}

		/// <summary>
		/// A ModalNavigation page shown while a modal is open is pushed inside that modal; every
		/// other case gets a new one-page ModalNavStack, flagged as followed by another modal when
		/// stacks are queued.
		/// </summary>
		public void PresentModalPage(IModalPage page) {
			if(page is IPresentationStyle && ((page as IPresentationStyle).PreferredPresentationStyle == PresentationStyle.ModalNavigation) && _modalPage != null) {
				App.LoggerService.WriteMessage("SHOW MODAL NAV PAGE");
				PushModalNavigationPage(page);
				return;
			}

			var modalStack = new ModalNavStack(page);
			PresentModalPage(modalStack, _modalPages.Count > 0);
		}

		/// <summary>
		/// The flag tells the dismissal that a queued stack will be presented next, so the
		/// background page is not told it was shown.
		/// </summary>
		public void DismissModalPage(Action onCompletion) {
			DismissModalPage(onCompletion, _modalPages.Count > 0);
		}

		/// <summary>
		/// The top page can veto the presentation. If a modal is already open it is dismissed, and
		/// its completion queues the current stack and then the new one; DismissModalPage then
		/// takes the new one off the end and presents it, leaving the old stack to return when the
		/// new one is dismissed.
		/// </summary>
		protected void PresentModalPage(ModalNavStack navStack, bool willPresentFollowModal) {
			if (!navStack.TopPage.ShouldPresent(this)) {
				App.LoggerService.WriteMessage("Page does not want to be presented...");
				return;
			}



			Action<ModalNavStack> show = delegate (ModalNavStack modelNav) {
				lock (_isAnimatingLock) {
					if (NavigationAnimationRunning()) {
						App.LoggerService.WriteMessage("Can't present modal page, animation running...");
						return;
					}

					SetAnimating(true);
				}

				App.LoggerService.WriteMessage("*** PresentModalPage ***");
				_modalPage = modelNav;

				// The container slides from the bottom edge up to the top inset; with height 800
				// and inset 44 it is 756 high and sits at y 422 at t = 0.5.
				double startY = Height;
				double endY = App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Top;
				double width = Width;
				double height = Height - endY;

				// Set the Header Title
				var page = _modalPage.TopPage as ContentPage;
				if(page != null) {
					ModalHeader.BindingContext = page;
					ModalHeader.GetTitleLabel().Text = FormatModalTitle(page.Title);
				}

				// Set the Close Button
				if(_modalPage.TopPage.ShowCloseButton) {
					ModalHeader.GetButton().IsVisible = true;
				} else {
					ModalHeader.GetButton().IsVisible = false;
				}
				// The header is shown when there is a close button or a non-null title; the
				// content margin plus padding adds up to the header height, e.g. radius 10 and
				// height 60 give 10 + 50.
				if((_modalPage.TopPage.ShowCloseButton || (page != null && page.Title != null))) {
					ModalHeader.IsVisible = true;
					ModalContent.Margin = new Thickness(0, ModalHeader.CornerRadius, 0, 0);
					ModalContent.Padding = new Thickness(0, ModalHeader.HeightRequest - ModalHeader.CornerRadius, 0, 0);
				} else {
					ModalHeader.IsVisible = false;
					ModalContent.Margin = new Thickness(0, 0, 0, 0);
					ModalContent.Padding = new Thickness(0, 0, 0, 0);
				}

				if(_modalPage.Stack.Count > 1) {
					ModalHeader.GetBackButton().IsVisible = true;
				} else {
					ModalHeader.GetBackButton().IsVisible = false;
				}

				// Every page in the stack is inserted transparent; the top page becomes visible on
				// the first tick and the rest when the presentation finishes.
				foreach(var pag in _modalPage.Stack) {
					pag.PresentingPage = this;
					pag.ModalContent.Opacity = 0;
					ModalContent.Children.Add(pag.ModalContent);
				}

				ModalContainer.Layout(new Rectangle(0, startY, width, height));

				var backgroundPage = CurrentPage();
				// When another modal follows, the background page stays covered, so its hide
				// callbacks are skipped.
				if(backgroundPage != null && !willPresentFollowModal) {
					backgroundPage.PageWillBeHidden();
				}
				_modalPage.TopPage.PageWillBeShown();

				var a = new Animation();
				a.Add(0, 1, new Animation(delegate (double t) {
					_modalPage.TopPage.ModalContent.Opacity = 1;
					// The page stack underneath dims to half opacity, and the bar follows it.
					PageContainer.Opacity = 1.0 - (0.5 * t);
					NavigationBar.Opacity = PageContainer.Opacity;
					var rect = new Rectangle(0, (endY - startY) * t + startY, width, height);
					ModalContainer.Layout(rect);
				}));

				a.Commit(ModalContainer, "modal-presentation-animation", 1000, (uint)NavigationAnimationDuration, Easing.SinInOut, delegate (double t, bool finished) {
					Device.BeginInvokeOnMainThread(delegate {
						_modalPage.TopPage.PageWasShown();
						if(backgroundPage != null && !willPresentFollowModal) {
							backgroundPage.PageWasHidden();
						}

						foreach(var pag in _modalPage.Stack) {
							pag.ModalContent.Opacity = 1;
						}

						ForceLayout();

						lock (_isAnimatingLock) {
							SetAnimating(false);
						}
					});
				});
			};


			if (_modalPage != null) {
				var currentModal = _modalPage;
				DismissModalPage(delegate {
					_modalPages.Add(currentModal);
					_modalPages.Add(navStack);
				}, true);
			} else {
				show(navStack);
			}
		}

		/// <summary>
		/// The top page is asked first and may veto. The sheet slides back down to the bottom edge
		/// while the page stack's opacity returns to 1 from wherever it is, e.g. from 0.5 it is
		/// 0.75 at t = 0.5.
		/// </summary>
		protected async void DismissModalPage(Action onCompletion, bool willPresentFollowModal) {
			if (_modalPage != null) {
				if (!await _modalPage.TopPage.ShouldDismiss(this)) {
					return;
				}

				lock (_isAnimatingLock) {
					if (NavigationAnimationRunning()) {
						App.LoggerService.WriteMessage("Can't dismiss modal page, animation running...");
						return;
					}

					SetAnimating(true);
				}

				double startY = App.Container.Resolve<IDeviceInfo>().GetScreenInsets().Top;
				double endY = Height;
				double width = Width;
				double height = Height - startY;

				var deviceType = App.Container.Resolve<IDeviceInfo>().GetDeviceType();

				var backgroundPage = CurrentPage();
				if(backgroundPage != null) {
					backgroundPage.PageWillBeShown();
				}

				if(!willPresentFollowModal) {
					_modalPage.TopPage.PageWillBeHidden();
				}

				var a = new Animation ();
				var initialOpacity = PageContainer.Opacity;
				a.Add(0, 1, new Animation (delegate (double t) {
                    _modalPage.TopPage.ModalContent.Opacity = 1;
					PageContainer.Opacity = initialOpacity + (1 - initialOpacity) * t;
					NavigationBar.Opacity = PageContainer.Opacity;
					
					var modalContainterRect = new Rectangle(0, (endY - startY) * t + startY, width, height);
					ModalContainer.Layout(modalContainterRect);
				}));
                      
				a.Commit(Content, "modal-dismissal-animation", 1000, (uint)NavigationAnimationDuration, Easing.SinInOut, delegate (double t, bool finished) {
					Device.BeginInvokeOnMainThread(delegate {
						// _modalPage is cleared before onCompletion and before the queued stack is
						// presented, because PresentModalPage only shows directly when no modal is
						// open.
						var modalTopPage = _modalPage.TopPage;
						_modalPage = null;

						ModalContent.Children.Clear();

						modalTopPage.PageWasHidden();

						if(backgroundPage != null && !willPresentFollowModal) {
							backgroundPage.PageWasShown();
						}

						// The flag is cleared before onCompletion so the completion or the queued
						// presentation below can start their own animations.
						lock (_isAnimatingLock) {
							SetAnimating(false);
						}

						if(onCompletion != null) {
							onCompletion();
						}

						// The last queued stack is presented next, carrying the same follow flag.
						if(_modalPages.Count > 0) {
							var nextNavStack = _modalPages[_modalPages.Count - 1];
							_modalPages.RemoveAt(_modalPages.Count - 1);
							PresentModalPage(nextNavStack, willPresentFollowModal);
						}

						ForceLayout();
					});
				});
			}
		}

		public void DismissModalPage() {
			DismissModalPage(null);
		}

		protected bool CanPopModalNavigationPage() {
			return _modalPage != null && _modalPage.Stack.Count > 1;
		}

		/// <summary>
		/// Adds a page inside the open modal: the new page fades in over 250 ms while the old top
		/// shrinks to 95%. The back button stays disabled, and the flag set, until the button has
		/// faded in afterwards.
		/// </summary>
		protected void PushModalNavigationPage(IModalPage newPage) {
			if (NavigationAnimationRunning()) {
				App.LoggerService.WriteMessage("Unable to push modal navigation page, animation running");
				return;
			}

			lock (_isAnimatingLock) {
				if(_modalPage == null) {
					App.LoggerService.WriteMessage("Unable to present modal navigation page, _modalPage == null");
					return;

				}
				SetAnimating(true);
			}

			// Disable the Back Button until the transition is complete
			ModalHeader.GetBackButton().Enabled = false;

			var currentTopPage = _modalPage.TopPage;

			// Add the new Page to our ModalNavStack
			_modalPage.Stack.Add(newPage);
			newPage.PresentingPage = this;
			newPage.ModalContent.Opacity = 0;

			if(newPage is ContentPage) {
				ModalHeader.GetTitleLabel().Text = FormatModalTitle((newPage as ContentPage).Title);
			}

			// Animate new page and current page, linking them with a clean animation.
			// When done, perform any cleanup required
			currentTopPage.PageWillBeHidden();
			newPage.PageWillBeShown();

			ModalContent.Children.Add(newPage.ModalContent, new Rectangle(0, 0, 1.0, 1.0), AbsoluteLayoutFlags.All);

			Animation animation = new Animation(delegate (double progress) {
				newPage.ModalContent.Opacity = progress;
				currentTopPage.ModalContent.Scale = 1.0 - (progress * 0.05);
			}, 0, 1, null, null);

			animation.Commit(this, "modal-nav-animation", 16, 250, Easing.SinOut, delegate (double time, bool finished) {

				Device.BeginInvokeOnMainThread(async delegate {
					App.LoggerService.WriteMessage("Animation finished");

					newPage.PageWasShown();
					currentTopPage.PageWasHidden();

					ModalHeader.GetBackButton().Opacity = 0;
					ModalHeader.GetBackButton().IsVisible = true;
					await ModalHeader.GetBackButton().FadeTo(1, 250);

					// Enable Back Button
					ModalHeader.GetBackButton().Enabled = true;

					lock (_isAnimatingLock) {
						SetAnimating(false);
					}
				});
			});
		}

		/// <summary>
		/// Reverses the modal push: the top page fades out while the one below scales back from
		/// 0.95 to 1; the top view is removed and the stack popped only in the completion.
		/// </summary>
		protected void PopModalNavigationPage() {
			if (_modalPage == null || _modalPage.Stack.Count <= 1) {
				App.LoggerService.WriteMessage("Unable to pop modal navigation page, nothing to pop");
				return;
			}

			lock (_isAnimatingLock) {
				if (NavigationAnimationRunning()) {
					App.LoggerService.WriteMessage("Unable to pop modal navigation page, animation running");
					return;
				}

				SetAnimating(true);
			}

			// Disable the Back Button until the transition is complete
			ModalHeader.GetBackButton().Enabled = false;

			_modalPage.TopPage.PageWillBeHidden();

			var prevPage = _modalPage.Stack[_modalPage.Stack.Count - 2];
			prevPage.PageWillBeShown();

			if(prevPage is ContentPage) {
				ModalHeader.GetTitleLabel().Text = FormatModalTitle((prevPage as ContentPage).Title);
			}

			Animation animation = new Animation(delegate (double progress) {
				_modalPage.TopPage.ModalContent.Opacity = 1.0 - progress;
				prevPage.ModalContent.Scale = 0.95 + (progress) * 0.05;
			}, 0, 1, null, null);

			animation.Commit(this, "modal-nav-animation", 16, 250, Easing.SinIn, delegate (double time, bool finished) {
				Device.BeginInvokeOnMainThread(async delegate {
					App.LoggerService.WriteMessage("Animation finished");

					_modalPage.TopPage.PageWasHidden();
					prevPage.PageWasShown();

					ModalContent.Children.Remove(_modalPage.TopPage.ModalContent);
					_modalPage.PopTopPage();

					// With only one page left there is nothing to go back to, so the back button
					// is faded out and hidden.
					if(_modalPage.Stack.Count == 1) {
						await ModalHeader.GetBackButton().FadeTo(0, 250);
						ModalHeader.GetBackButton().IsVisible = false;
					}



					// Enable Back Button
					ModalHeader.GetBackButton().Enabled = true;

					lock (_isAnimatingLock) {
						SetAnimating(false);
					}
				});
			});
		}
		#endregion

		#region IPageAppearing
		/// <summary>
		/// Lets a parent presenter drive appearance: the will-be-shown callback runs OnAppearing,
		/// which sets _hasAppeared and notifies the visible page, while the other three callbacks
		/// do nothing.
		/// </summary>
		public void PageWillBeShown() {
			OnAppearing();
		}

		public void PageWasShown() {
		}

		public void PageWillBeHidden() {
		}

		public void PageWasHidden() {
		}
		#endregion
	}

}
