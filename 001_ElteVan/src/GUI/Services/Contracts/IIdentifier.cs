/*
 * Returns an identifier string through GetID.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IIdentifier
	{
		string GetID();
	}
}
