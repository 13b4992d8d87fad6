/*
 * Receives focus-gained and focus-lost notices for a styled entry.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IStyledEntryHelper
	{
		void Unfocused ();
		void Focused ();
	}
}
