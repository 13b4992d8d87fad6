/*
 * Stores a single push token string and reads it back.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IPushTokenStorage
	{
		void SetToken (string value);

		string GetToken ();
	}
}
