/*
 * Exposes an API error's message text and its integer code.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IApiError
	{
		string GetErrorMsg ();

		int GetErrorCode ();
	}
}
