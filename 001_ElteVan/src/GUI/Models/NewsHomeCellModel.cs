/*
 * Home tile that opens the message detail page. Update fetches the current business and asks the
 * program activity service for News messages of CategoryIDs. On the main thread it then stores the
 * first message's ID, read back through GetMostRecentMessageId, and shows that message's title.
 * Failed replies and exceptions are broadcast through MessagingCenter instead.
 */
using System;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ElteVan.GUI.Models
{
	/// <summary>
	/// Shows the most recent news message of its categories; the detail page opens on it.
	/// </summary>
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class NewsHomeCellModel : HomeCellModel
	{
		/// <summary>
		/// Null until an Update succeeds, and set back to null when the categories hold no news
		/// message.
		/// </summary>
		private string _mostRecentMessageId;

		public NewsHomeCellModel()
		{
			_featureDisplayName = AppResources.NewsFeature;
		}

		public List<string> CategoryIDs { get; set; }

		public override string TargetPage
		{
			get { return PageBindingKeys.MessageDetailPage; }
		}

		public string GetMostRecentMessageId()
		{
			return _mostRecentMessageId;
		}

		public override void Update()
		{
			App.GetCurrentBusiness((BusinessDetails businessDetail) =>
			{
				var programService = App.Container.Resolve<IProgramMemberActivityService>();
				// Expects the business to have at least one program; only the first program is
				// queried.
				programService.GetMessages(businessDetail.ID, businessDetail.Programs[0].ID, 0, 1, MessageFilter.News, messageResponse =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						if (messageResponse.Code == DomainResponseCode.Success)
						{
							var messages = messageResponse.Payload.Item1;
							_mostRecentMessageId = messages.Count > 0 ? messages[0].ID : null;
							SecondaryText = messages.Count > 0 ? messages[0].Title : null;
						}
						else
						{
							// A non-success reply is broadcast as an API error, and the stored ID
							// and secondary text keep their previous values.
							MessagingCenter.Send<Object, DomainResponse>(this, Constants.APIError, messageResponse);
						}
					});
				}, messageException =>
				{
					MessagingCenter.Send<Object, Exception>(this, Constants.APIException, messageException);
				}, true, CategoryIDs);
			});
		}
	}
}
