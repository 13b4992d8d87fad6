/*
 * Lets a home module be given the cell stylesheet it uses.
 */
namespace ElteVan.GUI.Models
{
	public interface IHomeModuleStyle {
		HomeCellModelStylesheet Stylesheet { get; set; }
	}
}
