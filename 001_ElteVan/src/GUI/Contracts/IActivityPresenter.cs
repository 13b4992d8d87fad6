/*
 * Shows and hides an ActivityView, and each call signals the end of its transition through its
 * callback.
 */
using System;
using ElteVan.GUI.Views;

namespace ElteVan.GUI.Contracts
{
	public interface IActivityPresenter
	{
		void PresentActivityView (ActivityView activityView, Action finishedPresenting);
		void DismissActivityView (ActivityView activityView, Action finishedDismissal);
	}
}
