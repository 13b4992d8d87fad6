/*
 * Defines the inbox screens: a web-based message detail page, an abstract list page that hosts a
 * message list and shows an empty state, and the concrete list page that opens details. Tapping a
 * row in MessagesPage builds a detail page through the view factory, gives it the message ID, the
 * message and itself as state responder, and presents it. The detail page loads its HTML when it
 * appears. After a confirmed delete it calls DeletedMessage on that responder, which forwards to
 * the list. When the list becomes empty it calls DeletedAllMessages, which fades in a "no
 * messages" label.
 */
using System;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using Xamarin.Forms;
using ElteVan.GUI.Views;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Models;

namespace ElteVan.Template.Feature.Inbox {
	public class HTMLMessageDetailPage : WebNavigationPage, IMessageDetailScreen, IPushNavigationActionPage, IDrilldown, IPresentationStyle, IAuthPage
	{
		public static readonly string TrackingCategory = "MessageDetailPage";

		String _messageID;

		public HTMLMessageDetailPage () : base()
		{
			Title = AppResources.Message;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Nothing loads until MessageID is set, either by the list page before presenting or
			// by Navigate from a push action; the ID is joined with & so it extends the query
			// string that MessageDetails() already carries.
			if (MessageID != null)
			{
				var uri = ApiUrls.MessageDetails () + "&messageID=" + MessageID;
				GetWebView().Uri = new Uri (uri);
			}
		}

		public string MessageID {
			get {
				return _messageID;
			}
			set {
				_messageID = value;
			}
		}

		public Message Message { get; set; }

		public NavigationButton _trashButton;

		public override View RightItem {
			get {
				if (_trashButton == null)
				{
					// Built once and cached, so the click handler below is attached a single time
					// however often the navigation bar reads RightItem.
					_trashButton = NavigationHelper.FormattedButtonForNavigationManagerPage(ImageSource.FromFile("trash.png"), this.NavigationManagerPage);
					_trashButton.ClickedHandler = async () => {
						var deleteMessage = await App.AlertPresenter.DisplayAlert(AppResources.DeleteConfirmTitle,
							AppResources.DeleteConfirmBody, AppResources.Cancel, AppResources.Delete);
						// Any answer other than Cancel counts as confirmation, so only the Cancel
						// button keeps the message.
						if (deleteMessage != AlertResult.Cancel)
						{ 
							// View will be dismissed regardless of the response from this call so activity needs to take
							// over the view.
							ActivityView.PresentActivityViewInAbsoluteLayout(NavPageContent as AbsoluteLayout);

							var programService = App.Container.Resolve<IProgramMemberActivityService>();
							// The delete request targets the current business and its first
							// program, so Programs must hold at least one entry.
							App.GetCurrentBusiness(businessDetail => {

								var messagestoDelete = new List<string>();

								messagestoDelete.Add(MessageID);

								programService.DeleteMessages(businessDetail.ID, businessDetail.Programs[0].ID, messagestoDelete, deleteResponse => {
									Device.BeginInvokeOnMainThread(() => {
										if (deleteResponse.Code == DomainResponseCode.Success) {
											App.LoggerService.WriteMessage("*** Message was deleted ***");
										} else {
											// Handle error
											MessagingCenter.Send<Object, DomainResponse>(this, Constants.APIError, deleteResponse);
										}
										// The page pops after both a success and an error
										// response; only the log line or the APIError broadcast
										// differs.
										NavigationManagerPage?.PopPage ();
									});
								}, deleteException => {
									// On an exception the page is popped as well, which removes
									// the spinner.
									MessagingCenter.Send<Object, Exception>(this, Constants.APIException, deleteException);
									// The exception broadcast is sent on the callback's thread,
									// while the pop is marshalled to the main thread because it
									// changes the UI.
									Device.BeginInvokeOnMainThread(() => {
										NavigationManagerPage?.PopPage ();
									});
								});
							});
							// This runs as soon as the request has been started, not from its
							// callbacks, so the list drops the row before the server has answered.
							if (StateResponder != null) {
								// return to caller! updateModel
								StateResponder.DeletedMessage(MessageID);
							}
						}
					};
				}
				return _trashButton;
			}
		}

		/// <summary>
		/// Called for a push notification action; it only stores the identifier, and the web view
		/// loads it the next time OnAppearing runs.
		/// </summary>
		public void Navigate(PushNavigationAction navMessage) {
			MessageID = navMessage.Identifier;
			App.LoggerService.WriteMessage ("MessageDetailPage: GOTO -> " + navMessage.Identifier);
		}

		public bool PageRequiresAuth{
			get {
				return true;
			}
		}

		public IMessageStateResponder StateResponder { get; set; }
	}

	/// <summary>
	/// Animating starts as true for every new instance.
	/// </summary>
	public class FooterItem {

		public FooterItem () {
			Animating = true;
		}

		public bool Animating {
			get;
			set;
		}
	}

	public abstract class MessagesBasePage : GeneralNavigationPage, IAuthPage, IMessageStateResponder
	{
		public static readonly string TrackingCategory = "MessagesPage";

		AbsoluteLayout _container;

		/// <summary>
		/// Reads the virtual Stylesheet and MessageList members while still in the base
		/// constructor, so overrides must be able to build those objects before the derived
		/// constructor body runs; MessagesPage creates them on first read.
		/// </summary>
		public MessagesBasePage()
		{
			Title = AppResources.Messages;

			Content = Container;
			Content.BackgroundColor = Stylesheet.BackgroundColor;

			// Proportional bounds 0,0,1,1 with all flags proportional make the list fill the whole
			// container.
			Container.Children.Add(MessageList, new Rectangle(0f, 0f, 1f, 1f), AbsoluteLayoutFlags.All);

			// Lets the list report back through DeletedAllMessages when its last item is removed.
			MessageList.MessageResponder = this;

		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Requests the first page again every time this page appears, including on return from
			// a detail page.
			MessageList.LoadFirstPage();
		}

		protected virtual TemplateFeatureInboxStylesheet Stylesheet {
			get;
		}

		protected virtual MessagesListViewBase MessageList {
			get;
		}

		#region View

		protected AbsoluteLayout Container
		{
			get
			{
				if (_container == null)
				{
					_container = new AbsoluteLayout();
				}
				return _container;
			}
		}

		public override PresentationStyle PreferredPresentationStyle {
			get {
				return PresentationStyle.Navigation;
			}
		}

		#endregion

		public bool PageRequiresAuth{
			get {
				return true;
			}
		}

		public virtual void DeletedMessage(String messageID)
		{
			App.LoggerService.WriteMessage("Deleted Message: " + messageID);
			MessageList.DeletedMessage(messageID);
		}

		public virtual void DeletedAllMessages() {
			App.LoggerService.WriteMessage("Deleted ALL Messages");
			MessageList.DeletedAllMessages();

			// Content is the Container set in the constructor; the early return only applies if
			// Content was replaced with something that is not an AbsoluteLayout.
			var container = Content as AbsoluteLayout;
			if (container == null) {
				return;
			}
			// Starts fully transparent; the FadeTo at the end brings it to full opacity over 250
			// ms.
			var noMessagesLbl = new Label {
				Text = AppResources.NoMessages,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions =  LayoutOptions.CenterAndExpand,
				FontSize = Stylesheet.TitleFontSize,
				FontFamily = Stylesheet.TitleFont,
				FontAttributes = Stylesheet.TitleFontAttributeValue,
				TextColor = Stylesheet.FontColor,
				Opacity = 0.0
			};
			noMessagesLbl.Text = AppResources.NoMessages.ToUpper();
			AbsoluteLayout.SetLayoutFlags (noMessagesLbl, AbsoluteLayoutFlags.PositionProportional);
			// Position 0.5,0.5 with PositionProportional centres the label, and AutoSize lets it
			// size to its text.
			AbsoluteLayout.SetLayoutBounds (noMessagesLbl, new Rectangle (0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			container.Children.Add(noMessagesLbl);

			noMessagesLbl.FadeTo (1.0, 250, Easing.Linear);
		}
	}

	public class MessagesPage : MessagesBasePage, IPushNavigationActionPage, IDrilldown, IPresentationStyle, IMessageCategoryIDs
	{
		TemplateFeatureInboxStylesheet _stylesheet;
		MessagesListViewBase _messageList;
		List<string> _categoryIDs;

		protected override TemplateFeatureInboxStylesheet Stylesheet {
			get {
				if (_stylesheet == null) {
					_stylesheet = new TemplateFeatureInboxStylesheet ();
				}
				return _stylesheet;
			}
		}

		protected override MessagesListViewBase MessageList {
			get {
				if (_messageList == null) {
					_messageList = new MessagesListView();
					_messageList.BackgroundColor = Color.Transparent;
					_messageList.HasUnevenRows = true;
					_messageList.ItemsPerPage = Constants.MessagesItemsPerPage;
					_messageList.ItemSelected += (object sender, SelectedItemChangedEventArgs e) => {
						// Clearing the selection lets the same row be tapped again; the
						// ItemSelected event this raises carries a null item, which the as-cast
						// check below ignores.
						_messageList.SelectedItem = null;
						var message = e.SelectedItem as Message;
						if (message != null) {
							App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, message.Title, 0);
							// Create Detail Page
							var pageDetail = ViewFactory.GetViewWithType(PageBindingKeys.MessageDetailPage);
							// If the factory returns a page that is not an IMessageDetailScreen,
							// the tap does nothing beyond the tracking event.
							var controller = pageDetail as IMessageDetailScreen;
							if (controller != null)
							{
								controller.StateResponder = this;
								controller.MessageID = message.ID;
								controller.Message = message;
								var stylePage = controller as IPresentationStyle;
								NavigationManagerPage?.PresentPage(stylePage);
								// Marks the message read locally with the device time; an existing
								// read date is kept.
								if (!message.DateRead.HasValue)
								{
									message.DateRead = DateTime.Now;
								}
							}
						}
					};
				}
				return _messageList;
			}
		}

		public void Navigate(PushNavigationAction navMessage)
		{
			App.LoggerService.WriteMessage ("MessagesPage: Navigate");
		}

		public List<string> CategoryIDs {
			get {
				return _categoryIDs;
			}
			set {
				// The list receives the same list instance first; MessagesListView passes it to
				// GetMessages when loading pages.
				var cat = MessageList as IMessageCategoryIDs;
				if (cat != null) {
					cat.CategoryIDs = value;
				}
				_categoryIDs = value;
			}
		}
	}
}
