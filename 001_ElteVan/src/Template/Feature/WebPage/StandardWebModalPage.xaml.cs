/*
 * Modal page that shows a URL in a web view with controls. UrlString is set by whoever presents
 * the page, or by Navigate from a push navigation action. On appearing, if the web view has no
 * source yet, tokens in the URL are replaced through UrlHelper and the result is loaded. The page
 * always asks for modal presentation, accepts every present and dismiss request, and reports
 * needing auth when UrlHelper says its URL does.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.GUI.Helpers;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Template.Feature.WebPage;

namespace ElteVan.Template.Feature.WebPage
{
	public partial class StandardWebModalPage : ContentPage, IWebPagePresenter, IModalPage, IPageAppearing, IPresentationStyle, IPushNavigationActionPage, IDrilldown, IAuthPage
    {

        /// <summary>
        /// Virtual and called from the constructor, so a subclass override runs before the
        /// subclass's own constructor body. The override must not depend on state that body sets.
        /// </summary>
        protected virtual TemplateFeatureWebPageStylesheet GetStylesheet()
        {
            return new TemplateFeatureWebPageStylesheet();
        }

        public StandardWebModalPage()
        {
            InitializeComponent();
            var stylesheet = GetStylesheet();
            this.BackgroundColor = stylesheet.BackgroundColor;
            WebViewBackingColor = stylesheet.BackgroundColor;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The URL is loaded only while Source is null. A later UrlString change, for example
            // from Navigate, does not reload an already loaded page.
            if (this.WebViewWithControls.WebView.Source == null)
            {
                var url = UrlHelper.ReplaceTokensInUrl(UrlString);
                App.LoggerService.WriteMessage(url);
                this.WebViewWithControls.WebView.Source = url;
            }
        }

        #region IWebPagePresenter
        public virtual string UrlString { get; set; }
        public Color WebViewBackingColor { get; set; }
        #endregion

        #region IPresentationStyle

        public PresentationStyle PreferredPresentationStyle => PresentationStyle.Modal;

        #endregion

        #region IModalPage


        public View ModalContent => WebViewWithControls;

        public IModalPresenter PresentingPage { get; set; }

        public bool ShouldPresent(IModalPresenter presenter)
        {
            return true;
        }

        public async Task<bool> ShouldDismiss(IModalPresenter presenter)
        {
            return true;
        }

        public bool ShowCloseButton => true;
        #endregion



        #region IPageAppearing
        public void PageWillBeShown()
        {
            App.LoggerService.WriteMessage("STANDARD WEB MODALPAGE: PageWillBeShown()");
        }

        public void PageWasShown()
        {
            App.LoggerService.WriteMessage("STANDARD WEB MODALPAGE: PageWasShown()");
            // Calls OnAppearing so that a show driven by the presenter also loads the URL.
            this.OnAppearing();
        }

        public void PageWillBeHidden()
        {
            App.LoggerService.WriteMessage("STANDARD WEB MODALPAGE: PageWillBeHidden()");
        }

        public void PageWasHidden()
        {
            App.LoggerService.WriteMessage("STANDARD WEB MODALPAGE: PageWasHidden()");
        }
        #endregion

        #region IPushNavigationActionPage

        public void Navigate(PushNavigationAction navAction)
        {
            UrlString = navAction.Identifier;
        }

        #endregion

        #region IAuthPage Requirement

        /// <summary>
        /// Evaluated from the current UrlString on every read.
        /// </summary>
        public bool PageRequiresAuth => UrlHelper.UrlRequiresAuthedUser(UrlString);

        #endregion
    }
}
