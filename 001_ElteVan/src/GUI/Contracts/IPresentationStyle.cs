/*
 * Lets a page state whether it prefers navigation, modal or modal-navigation display.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IPresentationStyle
	{
		PresentationStyle PreferredPresentationStyle { get; }
	}
}
