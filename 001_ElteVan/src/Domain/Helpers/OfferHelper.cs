/*
 * Joins an item's description and short terms into display text, and checks whether a user offer's
 * redemption window contains the current UTC time.
 */
using System;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.Helpers
{
    public static class OfferHelper
    {
        /// <summary>
        /// Terms under 150 characters are appended after a newline, so Description "A" with Terms
        /// "B" gives "A\nB" and includeTerms true. Null Terms also gives true but adds nothing.
        /// Terms of 150 or more characters are dropped and give false. A null item returns null.
        /// </summary>
        public static string DescriptionWithTerms(IBaseItemDTO item, out bool includeTerms)
        {
            includeTerms = false;
            if (item != null)
            {
                String detail = "";

                if (!String.IsNullOrEmpty(item.Description))
                {
                    detail = item.Description;
                }
                if (item.Terms != null && item.Terms.Length < 150)
                {
                    if (detail.Length > 0)
                    {
                        detail += "\n";
                    }
                    detail += item.Terms;
                    includeTerms = true;
                }
                else if (item.Terms == null)
                {
                    includeTerms = true;
                }

                return detail;
            }
            return null;
        }

        /// <summary>
        /// Expects a non-null offer. The start date is inclusive and the end date exclusive, and a
        /// null date leaves that side open.
        /// </summary>
        public static bool IsOfferActive(IUserOfferDTO userOffer)
        {
            if (userOffer.RedemptionStartDate != null)
            {
                var now = DateTime.UtcNow;
                if (now.Subtract(userOffer.RedemptionStartDate.Value).TotalMilliseconds < 0)
                {
                    return false; // redemption start date is in the future.
                }
            }
            if (userOffer.RedemptionEndDate != null)
            {
                var now = DateTime.UtcNow;
                if (now.Subtract(userOffer.RedemptionEndDate.Value).TotalMilliseconds >= 0)
                {
                    return false; // redemption end date is in the past.
                }
            }
            return true;
        }
    }
}
