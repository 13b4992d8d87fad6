/*
 * Implements the inbox list control and its styling. MessagesListViewBase is a paging list of
 * Message items that applies stylesheet values to the MessageCell type. MessagesListView fills
 * pages from IProgramMemberActivityService and deletes single messages through a cell's delete
 * action. It also tells its MessageResponder when no messages remain.
 * TemplateFeatureInboxStylesheet reads TemplateFeatureInboxStylesheet.json once per instance into
 * TemplateStyleSerializer and turns its keys into colors, fonts, sizes and a margin through
 * AppStylesheet.
 */
using System;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Inbox
{
	public abstract class MessagesListViewBase : InfiniteListView<Message>, IMessageStateResponder
	{

		public MessagesListViewBase () : base()
		{
			HasUnevenRows = true;

			// Every row is a MessageCell; the assignments below are made on the MessageCell type,
			// so they apply to all cells rather than to this list alone.
			ItemTemplate = new DataTemplate(typeof(MessageCell));
			// Stylesheet is virtual and read here in the base constructor, so an override must
			// work before the derived constructor runs; MessagesListView's override creates its
			// stylesheet on first read.
			MessageCell.CellBackgroundColor = Stylesheet.CellBackgroundColor;
			MessageCell.CellMargin = Stylesheet.MessageMargin;
			MessageCell.UnreadIndicatorSize = Stylesheet.UnreadDotSize;
			MessageCell.UnreadIndicatorColor = Stylesheet.UnreadIndicatorColor;
			MessageCell.TextColor = Stylesheet.FontColor;
			MessageCell.DateFont = Stylesheet.DateFont;
			// The stylesheet gives the attribute as text, which FontAttributeFromFontKey turns
			// back into a FontAttributes value.
			MessageCell.DateFontAttributes = AppStylesheet.FontAttributeFromFontKey (Stylesheet.DateFontAttribute);
			MessageCell.DateFontSize = Stylesheet.DateFontSize;
			MessageCell.TitleFont = Stylesheet.TitleFont;
			MessageCell.TitleFontAttributes = AppStylesheet.FontAttributeFromFontKey (Stylesheet.TitleFontAttribute);
			MessageCell.TitleFontSize = Stylesheet.TitleFontSize;
			MessageCell.ContentFontSize = Stylesheet.ContentFontSize;

		}

		public virtual TemplateFeatureInboxStylesheet Stylesheet {
			get;
		}

		public IMessageStateResponder MessageResponder { get; set; }

		/// <summary>
		/// Empty defaults that subclasses may override; MessagesBasePage calls both when one
		/// message or all messages are deleted.
		/// </summary>
		public virtual void DeletedAllMessages ()
		{
			
		}

		public virtual void DeletedMessage (String messageID){
			
		}
	}

	public class MessagesListView : MessagesListViewBase, IMessageCategoryIDs
	{
		TemplateFeatureInboxStylesheet _stylesheet;
		List<string> _categoryIDs;

		public MessagesListView () : base()
		{
			ItemsPerPage = Constants.MessagesItemsPerPage;
			// Delete is set on the MessageCell type, so each new MessagesListView replaces the
			// action used by every cell, and the DeletedMessage that runs is the one of the list
			// constructed last.
			MessageCell.Delete = (Message message) => {
				var programService = App.Container.Resolve<IProgramMemberActivityService>();
				App.GetCurrentBusiness(businessDetail => {
					var messagestoDelete = new List<string>();

					messagestoDelete.Add(message.ID);
					// Uses the current business and its first program; unlike the detail page
					// nothing is popped, and the row is removed only after a Success response.
					programService.DeleteMessages(businessDetail.ID, businessDetail.Programs[0].ID, messagestoDelete, deleteResponse => {
						Device.BeginInvokeOnMainThread(() => {
							if (deleteResponse.Code == DomainResponseCode.Success) {
								App.LoggerService.WriteMessage("*** Message was deleted ***");
								// Update our model manually since we know the response was successfull
								DeletedMessage(message.ID);
							} else {
								// Handle error
								MessagingCenter.Send<Object, DomainResponse>(this, Constants.APIError, deleteResponse);
							}
						});
					}, deleteException => {
						// An exception is only broadcast; the row stays in the list.
						MessagingCenter.Send<Object, Exception>(this, Constants.APIException, deleteException);
					});
				});
			};
		}

		public override void DeletedMessage (string messageID)
		{
			// Matches IDs ignoring case and removes only the first match; the break also ends the
			// enumeration straight after the collection was changed.
			foreach (var message in ModelContent) {
				if (string.Equals (message.ID, messageID, StringComparison.CurrentCultureIgnoreCase)) {
					ModelContent.Remove (message);
					// Example: deleting the only remaining message leaves Count at 0, so the
					// responder shows its empty state.
					if (ModelContent.Count == 0 && MessageResponder != null) {
						MessageResponder.DeletedAllMessages ();
					}
					break;
				}
			}
		}

		/// <summary>
		/// Each call asks for ItemsPerPage messages of page pageNum, filtered by the current
		/// CategoryIDs; the check below treats page 0 as the first page.
		/// </summary>
		protected override void PageLoadHandler(int pageNum, Action<List<Message>, bool> onFinish) {
			var programService = App.Container.Resolve<IProgramMemberActivityService>();
			App.GetCurrentBusiness(businessDetail => {
				programService.GetMessages(businessDetail.ID, businessDetail.Programs[0].ID, pageNum, ItemsPerPage, MessageFilter.None, messageResponse => {
					Device.BeginInvokeOnMainThread(() => {
						if (messageResponse.Code == DomainResponseCode.Success) {
							// Hands the page's messages and true to the list; on an error response
							// onFinish is not called.
							onFinish(messageResponse.Payload.Item1, true);
							// An empty first page means the inbox has no messages at all, so the
							// same empty state as after deleting the last one is shown.
							if (pageNum == 0 && messageResponse.Payload.Item1.Count == 0) {
								MessageResponder.DeletedAllMessages();
							}
						} else {
							// Handle error
							MessagingCenter.Send<Object, DomainResponse>(this, Constants.APIError, messageResponse);
						}
					});
				}, messageException => {
					MessagingCenter.Send<Object, Exception>(this, Constants.APIException, messageException);
				}, true,CategoryIDs);
			});
		}

		/// <summary>
		/// Created on first read, which can happen during the base constructor.
		/// </summary>
		public override TemplateFeatureInboxStylesheet Stylesheet {
			get {
				if (_stylesheet == null) {
					_stylesheet = new TemplateFeatureInboxStylesheet ();
				}
				return _stylesheet;
			}
		}

		public List<string> CategoryIDs {
			get {
				return _categoryIDs;
			}
			set {
				_categoryIDs = value;
			}
		}
	}

	public class TemplateFeatureInboxStylesheet
	{
		TemplateStyleSerializer _serializer;

		/// <summary>
		/// Reads and parses the JSON resource on first access and keeps it for this stylesheet
		/// instance; each new TemplateFeatureInboxStylesheet reads the file again.
		/// </summary>
		protected virtual TemplateStyleSerializer SharedSerializer {
			get {
				if (_serializer == null)
				{
					var resource = new ResourceReader("TemplateFeatureInboxStylesheet.json");
					_serializer = resource.ReadJsonAs<TemplateStyleSerializer>();
				}
				return _serializer;
			}
		}

		/* Text */

		public Color BackgroundColor {
			get {
				return AppStylesheet.ColorFromKey(SharedSerializer.BackgroundColor);
			}
		}

		public Color CellBackgroundColor {
			get {
				return AppStylesheet.ColorFromKey (SharedSerializer.CellBackgroundColor);
			}
		}

		public string StatusFont {
			get {
				return AppStylesheet.FontFromKey(SharedSerializer.StatusFont);
			}
		}

		public string StatusFontAttribute {
			get {
				// Gives the attribute that AppStylesheet derives from the status font key, as the
				// enum value's text.
				var fontValue = AppStylesheet.FontAttributeFromFontKey (SharedSerializer.StatusFont);
				return fontValue.ToString();
			}
		}

		public string DateFont {
			get {
				return AppStylesheet.FontFromKey(SharedSerializer.DateFont);
			}
		}

		public string DateFontAttribute {
			get {
				var fontValue = AppStylesheet.FontAttributeFromFontKey (SharedSerializer.DateFont);
				return fontValue.ToString ();
			}
		}

		public FontAttributes DateFontAttributeValue {
			get {
				// Passes the text from DateFontAttribute, not the font key, to
				// FontAttributeFromFontKey; TitleFontAttributeValue below passes the font key
				// itself.
				return AppStylesheet.FontAttributeFromFontKey(DateFontAttribute);
			}
		}

		public string TitleFont {
			get {
				return AppStylesheet.FontFromKey(SharedSerializer.TitleFont);
			}
		}

		public string TitleFontAttribute {
			get {
				var fontValue = AppStylesheet.FontAttributeFromFontKey (SharedSerializer.TitleFont);
				return fontValue.ToString ();
			}
		}

		public FontAttributes TitleFontAttributeValue {
			get {
				return AppStylesheet.FontAttributeFromFontKey(SharedSerializer.TitleFont);
			}
		}

		public double TitleFontSize {
			get {
				return SharedSerializer.TitleFontSize;
			}
		}

		public double DateFontSize {
			get {
				return SharedSerializer.DateFontSize;
			}
		}

		public double ContentFontSize {
			get {
				return SharedSerializer.ContentFontSize;
			}
		}

		public Color FontColor {
			get {
				return AppStylesheet.ColorFromKey(SharedSerializer.FontColor);
			}
		}

		public Color UnreadIndicatorColor {
			get {
				return AppStylesheet.ColorFromKey(SharedSerializer.UnreadIndicatorColor);
			}
		}

		/* Metrics */

		public double UnreadDotSize {
			get {
				return SharedSerializer.UnreadDotSize;
			}
		}

		public double MessageCellHeight {
			get {
				return SharedSerializer.MessageCellHeight;
			}
		}

		public Thickness MessageMargin {
			get {
				var converter = new ThicknessTypeConverter();
				// The string uses Xamarin's Thickness syntax of one, two or four comma-separated
				// values; for example "8,4" gives 8 left and right and 4 top and bottom.
				return (Thickness)converter.ConvertFromInvariantString(SharedSerializer.MessageMargin);
			}
		}

	}

	/// <summary>
	/// Property bag filled from the JSON resource: colors and fonts are keys for AppStylesheet,
	/// sizes are numbers, and MessageMargin is a Thickness string.
	/// </summary>
	public class TemplateStyleSerializer
	{
		public string BackgroundColor { get; set; }
		public string CellBackgroundColor { get; set; }

		public string StatusFont { get; set; }
		public string DateFont { get; set; }
		public string TitleFont { get; set; }

		public double TitleFontSize { get; set; }
		public double DateFontSize { get; set; }
		public string FontColor { get; set; }
		public string UnreadIndicatorColor { get; set; }

		public double ContentFontSize { get; set; }

		public double UnreadDotSize { get; set; }
		public double MessageCellHeight { get; set; }

		public string MessageMargin {
			get;
			set;
		}
	}

}
