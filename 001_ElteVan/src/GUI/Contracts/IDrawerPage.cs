/*
 * A drawer page exposes its content view, receives appearance hooks and holds its page presenter.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface IDrawerPage : IPageAppearing, IPagePresenterConsumer
	{
		View Content {
			get;
		}
	}
}
