/*
 * A generic key-value store whose GetValue also reports whether the value belongs to this
 * business.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IPersistService
	{
		void SetValue<T> (string key, T value);

		T GetValue <T> (string key, out bool valueForThisBusiness);
	}
}
