/*
 * Where a point confirmation came from; NotSet (0) is the default value.
 */
using ElteVan.Domain.DTO.Users;

namespace ElteVan.GUI.Contracts
{
	public enum PointConfirmationSource {
		NotSet = 0,
		Scan = 1,
		Keyword = 2,
		Other = 3
	}
}
