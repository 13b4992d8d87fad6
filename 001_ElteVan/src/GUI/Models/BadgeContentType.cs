/*
 * What a badge shows: nothing, a price or a quantity, with None as the default.
 */
namespace ElteVan.GUI.Models
{
	public enum BadgeContentType {
		None = 0,
		Price = 1,
		Quantity = 2
	}
}
