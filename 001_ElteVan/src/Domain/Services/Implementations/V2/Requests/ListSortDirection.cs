/*
 * Sort order for list requests, with Ascending as the zero default.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
	public enum ListSortDirection
	{
		Ascending = 0,
		Descending = 1,
	}
}
