/*
 * Records an analytics event by category, action and label; value defaults to 0.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IAnalytics
	{
		void RecordEvent (string category, string action, string label, double value = 0);
	}
}
