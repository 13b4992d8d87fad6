namespace ElteVan.Domain.DTO.Offers
{
	/// <summary>
	/// A held offer that is shown as still available, with a line of details under its name.
	/// </summary>
	public interface IAvailableOfferDTO : IUserOfferDTO
	{
		string Details { get; }
	}
}
