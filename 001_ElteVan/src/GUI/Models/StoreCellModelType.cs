/*
 * Kinds of store list cell: header, purchased or available reward, empty placeholder, and
 * category.
 */
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.GUI.Models
{
	public enum StoreCellModelType
	{
		Header = 0,
		PurchasedReward = 1,
		AvailableReward = 2,
		Empty = 3,
		Category = 4
	}
}
