/*
 * Logging verbosity, where None is 0, Normal is 1 and High is 2.
 */
namespace ElteVan.Domain.Services.Contracts.V2
{
	public enum LogLevel
	{
		None = 0, Normal, High
	}
}
