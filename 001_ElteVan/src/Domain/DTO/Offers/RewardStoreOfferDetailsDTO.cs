/*
 * Carries offer details for the reward store: text, terms, media, a point cost and an acquisition
 * window. The window's getters stamp the stored dates as UTC whatever kind they were set with.
 */
using System;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    public class RewardStoreOfferDetailsDTO
    {
        public string InternalName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }

        public string Terms { get; set; }
        public List<MediaDTO> Media { get; set; }
        public MediaDTO RewardStoreMedia { get; set; }

        private DateTime _acquisitionStartDate;
        private DateTime? _acquisitionEndDate;
        public decimal? Points { get; set; }


        public DateTime AcquisitionStartDate
        {
            get
            {
                // SpecifyKind only relabels the kind and does not shift the clock value, so a
                // Local or Unspecified time is returned with the same wall-clock numbers marked as
                // UTC.
                return DateTime.SpecifyKind(_acquisitionStartDate, DateTimeKind.Utc);
            }
            set { _acquisitionStartDate = value; }
        }

        public DateTime? AcquisitionEndDate
        {
            get
            {
                // A missing end date stays null instead of being relabeled.
                if (_acquisitionEndDate == null)
                {
                    return null;
                }
                return DateTime.SpecifyKind(_acquisitionEndDate.Value, DateTimeKind.Utc);
            }
            set { _acquisitionEndDate = value; }
        }

    }
}
