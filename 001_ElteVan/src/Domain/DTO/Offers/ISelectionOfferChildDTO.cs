/*
 * A child offer the user can choose inside a selection offer. It carries nullable Min, Max and Mod
 * quantity settings, an inventory status, media and the chosen quantity. It raises property-change
 * notifications, so a bound view can follow edits to SelectedQuantity. IsSelectable takes the
 * number of selections left, which is 1 if the caller passes none.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ElteVan.Domain.DTO.Offers
{
    public interface ISelectionOfferChildDTO : INotifyPropertyChanged
    {
        string OfferId { get; set; }
        string Name { get; set; }
        string OfferType { get; set; }
        string Description { get; set; }
        string InventoryStatus { get; set; }
        int? Min { get; set; }
        int? Max { get; set; }
        int? Mod { get; set; }
        List<IMediaDTO> Media { get; set; }
        int? SelectedQuantity { get; set; }

        bool IsSelectable(int availableSelections = 1);

        List<IMediaDTO> GetMediaWithContentType(ContentType contentType);
    }
}
