/*
 * Adds to IPersistService a way to store one value for all businesses in a single call.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface ICrossAppStorage : IPersistService
	{
		void SetValueForAllBusinesses <T> (string key, T value);
	}
}
