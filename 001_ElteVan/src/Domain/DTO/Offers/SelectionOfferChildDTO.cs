/*
 * Holds one selectable offer with its quantity, which raises PropertyChanged each time it is set
 * so a bound view can refresh. IsSelectable decides from the inventory status, Min, Max and the
 * remaining selection count whether the offer can be picked. Media lookups are filtered by content
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ElteVan.Domain.DTO.Offers {
    public class SelectionOfferChildDTO : ISelectionOfferChildDTO, INotifyPropertyChanged {
        private int? _selectedQuantity;

        public SelectionOfferChildDTO() {
            // Goes through the setter, so quantity starts at 0 rather than null; no handler is
            // attached yet, so nobody receives this event.
            SelectedQuantity = 0;
        }
        // Unique identifier for the offer
        public string OfferId { get; set; }

        // The type of offer
        public string OfferType { get; set; }

        // Description of what the reward is
        public string Name { get; set; }

        // Marketing text about the reward
        public string Description { get; set; }

        // Inventory status indicating if the reward can be redeemed again
        public string InventoryStatus { get; set; }

        public int? Min { get; set; }

        public int? Max { get; set; }

        public int? Mod { get; set; }

        // external images associated with the offer
        public List<IMediaDTO> Media { get; set; }

        public int? SelectedQuantity {
            get {
                return _selectedQuantity;
            }
            set {
                // The event fires on every set, even when the value is unchanged.
                _selectedQuantity = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedQuantity"));
                }
            }
        }

        // MARK: Convenience methods

        public bool IsSelectable(int availableSelections = 1) {
            // Ordinal, case-sensitive comparison; a null status passes this check.
            if (string.Equals(this.InventoryStatus, OfferInventoryStatus.SoldOut)) return false;
            if (availableSelections == 0) return false;
            // Min 3 with availableSelections 2 returns false, while Min 2 with 2 passes.
            if (Min != null)
                if (Min.Value > availableSelections) return false;
            // Max blocks selection only when it is exactly 0.
            if (Max != null)
                if (Max.Value == 0) return false;

            return true;
        }

        public List<IMediaDTO> GetMediaWithContentType(ContentType contentType) {
            // Never returns null: missing media yields an empty list.
            List<IMediaDTO> retVal = null;
            if (Media != null) {
                retVal = Media.Where(x => x.ContentType == contentType).ToList();
            } else {
                retVal = new List<IMediaDTO>();
            }
            return retVal;
        }

        // MARK: INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

    }
}
