/*
 * Starts a scan, using the page presenter this scanner has been given.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IScanner : IPagePresenterConsumer
	{
		void Scan ();
	}
}
