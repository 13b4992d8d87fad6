/*
 * A badged button, at least 50 by 50, whose content is a lazily created OfferSelectionView. It
 * starts with a handler that does nothing.
 */
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.OfferSelection
{
    public class OfferSelectionButton : BadgedStateButton
    {
        private OfferSelectionView _selectionView;

        public OfferSelectionButton()
        {
            MinimumWidthRequest = 50d;
            MinimumHeightRequest = 50d;

            ContentView = SelectionView;
            // The empty handler stands in until a caller assigns its own.
            ClickedHandler = () => { };
        }

        public OfferSelectionView SelectionView
        {
            get
            {
                if (_selectionView == null)
                {
                    _selectionView = new OfferSelectionView();
                }
                return _selectionView;
            }
        }
    }
}
