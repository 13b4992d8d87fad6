/*
 * Builds a page titled "Delivery" whose content is an empty absolute layout in the purchase
 * stylesheet's background colour, created on first access of Container and reused afterwards.
 */
using Xamarin.Forms;
using Autofac;

using ElteVan.GUI.Contracts;
using ElteVan.GUI.Profile.FormViews;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;

using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.User.V2;

using ElteVan.Domain.Services.Contracts.V2;

namespace ElteVan.Template.Feature.Purchase
{
    public class PurchaseAddressPage : GeneralNavigationPage
    {
        private AbsoluteLayout _container;

        public PurchaseAddressPage()
        {
            Title = "Delivery";
            Content = Container;
        }

        /// <summary>
        /// Lazily created, so every read, including the constructor's assignment to Content, gets
        /// the same layout instance.
        /// </summary>
        protected AbsoluteLayout Container
        {
            get
            {
                if (_container == null)
                    _container = new AbsoluteLayout()
                    {
                        BackgroundColor = TemplateFeaturePurchaseStylesheet.BackgroundColor
                    };
                
                return _container;
            }
        }
    }
}
