namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// An entry of the ways-to-earn list; the app shows that list as a web page, so no field is
	/// read here.
	/// </summary>
	public class WayToEarn
	{
	}
}
