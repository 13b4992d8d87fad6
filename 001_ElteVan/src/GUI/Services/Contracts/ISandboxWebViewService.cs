/*
 * Shows the page at a given URL string.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface ISandboxWebViewService
	{
		void PresentUrl (string url);
	}
}
