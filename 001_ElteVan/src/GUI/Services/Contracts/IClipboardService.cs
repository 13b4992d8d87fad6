/*
 * Copies a string to the clipboard under a given key.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IClipboardService
	{
		void CopyString (string key, string stringToCopy);
	}
}
