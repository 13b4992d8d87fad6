/*
 * Shares text together with a URL string.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface ISharingService
	{
		void Share(string text, string urlString);
	}
}
