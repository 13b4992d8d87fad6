/*
 * The central page host. It exposes the navigation manager, the modal presenter, the root layout
 * and the visible page, and it pops, goes back, presents pages, and opens or closes a drawer.
 */
using System;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface IPagePresenter
	{
		NavigationManagerPage NavManagerPage { get; }

		IModalPresenter ModalPresenter { get; }

		AbsoluteLayout RootContainer { get; }

		object VisiblePage { get; }

		void PopToRoot (bool animated);
		void PopToRoot (bool animated, Action onFinish);
		bool Back();

		/// <summary>
		/// The argument is typed only by its PreferredPresentationStyle, which is navigation, modal
		/// or modal-navigation. CanPresentPage lets callers check beforehand.
		/// </summary>
		void PresentPage (IPresentationStyle page);

		bool CanPresentPage ();

		void PresentDrawer(IDrawerPage page, Action onFinish = null);

		void DismissDrawer(Action onFinish = null);
	}
}
