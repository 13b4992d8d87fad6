/*
 * Four visibility hooks: before and after a page is shown, and before and after it is hidden.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IPageAppearing
	{
		void PageWillBeShown();
		void PageWasShown();
		void PageWillBeHidden();
		void PageWasHidden();
	}
}
