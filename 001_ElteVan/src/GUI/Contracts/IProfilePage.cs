/*
 * A profile page is given the UserAccount it works on.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.GUI.Contracts
{
	public interface IProfilePage
	{
		UserAccount UserAccount { get; set; }
	}
}
