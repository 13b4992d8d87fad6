/*
 * A modal page supplies its content and its close-button choice. It answers through ShouldPresent,
 * and through the awaited ShouldDismiss, whether a presenter may show or close it.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface IModalPage : IPageAppearing
	{
		View ModalContent { get; }

		IModalPresenter PresentingPage { get; set; }

		bool ShouldPresent(IModalPresenter presenter);

		Task<bool> ShouldDismiss(IModalPresenter presenter);

		bool ShowCloseButton { get; }
	}
}
