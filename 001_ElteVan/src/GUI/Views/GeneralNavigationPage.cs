/*
 * Abstract content page that supplies default answers for the navigation-bar and
 * modal-presentation contracts. The defaults are a lazily built back button and title, no right
 * item, its own Content as both modal and navigation content, and presentation and dismissal
 * always permitted. The one piece with real behaviour is LayoutForNavigationBar, which pushes the
 * content down by the bar height, either at once or animated. Subclasses override whichever
 * virtual members they need.
 */
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	public abstract class GeneralNavigationPage : ContentPage, IPresentationStyle, IModalPage, IPageAppearing, INavigationPage
	{
        private NavigationButton _backButton;

        private Label _titleLabel;

        public GeneralNavigationPage()
        {
        }

        #region IPageAppearing implementations

        public virtual void PageWasHidden()
        {
        }

        public virtual void PageWasShown()
        {
            // Being shown re-runs the page's OnAppearing, so its appearing logic also fires when
            // the navigation manager reveals the page.
            OnAppearing();
        }

        public virtual void PageWillBeHidden()
        {
        }

        public virtual void PageWillBeShown()
        {
        }

        #endregion

        #region INavigationPage implementations

        public virtual View LeftItem
        {
            get
            {
                if (_backButton == null)
                {
                    // Built once from NavigationManagerPage on first read, so that property should
                    // be set before the bar asks for its left item; later changes to it do not
                    // rebuild the button.
                    _backButton = NavigationHelper.FormattedBackButtonForNavigationManagerPage(NavigationManagerPage);
                }
                return _backButton;
            }
        }

        public virtual View CenterItem
        {
            get
            {
                if (_titleLabel == null)
                {
                    // Title is captured on first read; a Title set later is not reflected in this
                    // label.
                    _titleLabel = NavigationHelper.FormattedTitleForNavigationManagerPage(Title);
                }
                return _titleLabel;
            }
        }

        public virtual View RightItem
        {
            get
            {
                return null;
            }
        }

        public virtual View ModalContent
        {
            get { return Content; }
        }

        public virtual Color? NavigationBarColor
        {
            get
            {
                return null;
            }
        }

        public virtual NavigationManagerPage NavigationManagerPage
        {
            get;
            set;
        }

        public virtual View NavPageContent
        {
            get { return Content; }
        }

        #endregion

        #region IModalPage implementations

        public virtual ElteVan.GUI.Contracts.PresentationStyle PreferredPresentationStyle
        {
            get { return ElteVan.GUI.Contracts.PresentationStyle.Navigation; }
        }

        public virtual IModalPresenter PresentingPage
        {
            get;
            set;
        }

        public virtual bool ShowCloseButton
        {
            get { return true; }
        }

        public virtual bool ShowsNavigationBar
        {
            get { return true; }
        }

        public virtual void LayoutForNavigationBar(double barHeight, bool animate, double msecs)
        {
            // our content should always be a layout
            Layout container = Content as Layout;
            // Content that is not a Layout has no padding to adjust, so the call does nothing.
            if (container == null) return;

            double currentTopPadding = container.Padding.Top;

            if (animate)
            {
                // may no longer be the case, since this view may not have ever been shown
                if (currentTopPadding != barHeight)
                {
                    new Animation(d =>
                    {
                        // Interpolates the top padding from its starting value to the bar height
                        // and keeps the other three sides; for example, going from 0 to 66, d =
                        // 0.5 gives 33.
                        container.Padding = new Thickness(container.Padding.Left, ((barHeight - currentTopPadding) * d) + currentTopPadding, container.Padding.Right, container.Padding.Bottom);
                    }, 0d, 1d, Easing.Linear).Commit(container, "location-detail-padding", rate: (uint)(1000), length: (uint)msecs, easing: Easing.SinInOut, finished: (d, b) => { });
                }
            }
            else
            {
                container.Padding = new Thickness(container.Padding.Left, barHeight, container.Padding.Right, container.Padding.Bottom);
            }
        } 

        /// <summary>
        /// Always allows dismissal; the task completes at once with true.
        /// </summary>
        public virtual async Task<bool> ShouldDismiss(IModalPresenter presenter)
        {
            // let us do so
            return true;
        }

        public virtual bool ShouldPresent(IModalPresenter presenter)
        {
            return true;
        }

        #endregion        
	}
}
