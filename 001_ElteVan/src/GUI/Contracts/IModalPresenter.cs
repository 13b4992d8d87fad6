/*
 * Presents and dismisses modal pages, with a dismiss overload that takes a completion callback,
 * and reports whether a modal is currently showing.
 */
using System;

namespace ElteVan.GUI.Contracts
{
	public interface IModalPresenter
	{
		bool IsPresentingModalPage();

		void PresentModalPage (IModalPage page);

		void DismissModalPage ();

		void DismissModalPage (Action onCompletion);
	}
}
