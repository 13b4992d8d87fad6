/*
 * Shows the campaign feed messages as a scrolling stack of item views inside a modal presentation.
 * PageWillBeShown asks the campaigns manager to fetch, and the handler hooked up in the
 * constructor receives the result. ShowMessages then rebuilds the stack on the main thread, so
 * each showing replaces the previous list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.Mobile.Localization;
using SolleTix.SDK;
using SolleTix.SDK.Campaigns;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// The SolleTix feed messages, one SMActivityFeedItemView each, fetched again each time the page is shown.
	/// </summary>
	public class SMActivityFeedPage : ContentPage, IPushNavigationActionPage, IModalPage
	{
		readonly StackLayout _itemStack = new StackLayout();
		readonly ScrollView _container;

		public SMActivityFeedPage()
		{
			Title = AppResources.SMActivityFeed;
			_container = new ScrollView { Content = _itemStack };
			// These proportional whole-area bounds only take effect when a presenter puts the
			// container inside an AbsoluteLayout, where it then fills the full area.
			AbsoluteLayout.SetLayoutFlags(_container, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(_container, new Rectangle(0, 0, 1, 1));
			Content = _container;

			SolleTixSDK.CampaignsManager.FetchedFeedMessagesHandler += (sender, e) =>
			{
				// ShowMessages replaces views, so the call is queued onto the main thread rather
				// than run on the thread that raises the event.
				Device.BeginInvokeOnMainThread(() => ShowMessages(e.FeedMessages));
			};
		}

		void ShowMessages(List<FeedMessage> feedMessages)
		{
			_itemStack.Children.Clear();
			// A null list is treated as empty, which leaves the page cleared.
			foreach (var message in feedMessages ?? new List<FeedMessage>())
			{
				var itemView = new SMActivityFeedItemView();
				_itemStack.Children.Add(itemView);
				itemView.BindingContext = message;
				itemView.Seen = true;
			}
		}

		#region IPushNavigationActionPage

		public PresentationStyle PreferredPresentationStyle
		{
			get
			{
				return PresentationStyle.Modal;
			}
		}

		public void Navigate(PushNavigationAction navMessage)
		{
		}

		#endregion

		#region IModalPage

		public View ModalContent
		{
			get
			{
				return _container;
			}
		}

		public IModalPresenter PresentingPage { get; set; }

		public bool ShouldPresent(IModalPresenter presenter)
		{
			return true;
		}

		public async Task<bool> ShouldDismiss(IModalPresenter presenter)
		{
			return true;
		}

		public bool ShowCloseButton
		{
			get
			{
				return true;
			}
		}

		public void PageWillBeShown()
		{
			SolleTixSDK.CampaignsManager.FetchFeedMessages();
		}

		public void PageWasShown() { }

		public void PageWillBeHidden() { }

		public void PageWasHidden() { }

		#endregion
	}
}
