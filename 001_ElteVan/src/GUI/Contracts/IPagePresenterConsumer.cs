/*
 * Lets an object be given the page presenter it uses to show pages.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IPagePresenterConsumer
	{
		IPagePresenter PagePresenter { get; set; }
	}
}
