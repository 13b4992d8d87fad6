namespace ElteVan.GUI.Contracts
{
	/// <summary>
	/// Marks a page that lists several locations.
	/// </summary>
	public interface IMultiLocationPage
	{
	}
}
