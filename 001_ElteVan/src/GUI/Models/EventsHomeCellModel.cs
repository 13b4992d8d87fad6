/*
 * Builds the home-screen events tile. Update fetches today's featured events for the current
 * business's first program. On the main thread it turns each event into a child cell model, sets
 * the badge from the event count and publishes the list through Models. A lock-guarded flag makes
 * Update calls that arrive while a fetch is running return without fetching; the flag is cleared
 * once the response is handled or an error arrives. API failures and exceptions are broadcast
 * through MessagingCenter instead of being thrown.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core.Response.V0;
using Newtonsoft.Json;
using System;
using Autofac;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.DTO.Business.V2;
using Xamarin.Forms;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.GUI.Models
{
	[JsonConverter (typeof(StandardHomeCellModelConverter))]
	public class EventsHomeCellModel : HomeCellModel
	{
		/// <summary>
		/// Guards _isUpdating so that only one events fetch is in flight at a time.
		/// </summary>
		private object _isUpdatingLock;
		private bool _isUpdating;
		private List<HomeCellModel> _models;

		public List<HomeCellModel> Models {
			get {
				return _models;
			}
			set {
				_models = value;
				// Raises the change notification so bound views pick up the new child list.
				OnPropertyChanged ("Models");
			}
		}
		public EventsHomeCellModel ()
		{
			Icon = "calendar.png";
			_featureDisplayName = Mobile.Localization.AppResources.EventsFeature;
			_isUpdatingLock = new object ();
		}

		public override string TargetPage {
			get{ return "EventsPage"; }
		}

		public override void Update ()
		{
			App.LoggerService.WriteMessage ("UPDATE EVENTS: ");
			App.GetCurrentBusiness ((BusinessDetails businessDetail) => {
				// The check and set happen together under the lock, so a second Update during a
				// running fetch returns without fetching.
				lock (_isUpdatingLock) {
					if (_isUpdating) {
						return;
					}
					_isUpdating = true;
				}
				var businessService = App.Container.Resolve<IBusinessService> ();
				var locationService = App.Container.Resolve<ILocationService> ();
				// These stay null when location is disabled, so the request carries no user
				// position.
				double? latitude = null;
				double? longitude = null;
				if (locationService.IsEnabled ()) {
					latitude = locationService.GetLat ();
					longitude = locationService.GetLon ();
				}

				DateTime dt = DateTime.Now;
				// The window runs from local midnight today to local midnight tomorrow and is
				// converted to UTC; for example, at UTC+2 a local start of 00:00 becomes 22:00 UTC
				// on the previous day.
				DateTime localStartTime = new DateTime (dt.Year, dt.Month, dt.Day, 0, 0, 0, DateTimeKind.Local);
				DateTime localEndTime = localStartTime.AddDays (1);

				var start = TimeZoneInfo.ConvertTime (localStartTime, TimeZoneInfo.Utc);
				var end = TimeZoneInfo.ConvertTime (localEndTime, TimeZoneInfo.Utc);

				// Asks only for the first program's featured events, first page, at most five
				// items.
				businessService.GetEvents (
					businessDetail.ID, 
					businessDetail.Programs [0].ID, 
					start, end,
					userLatitude: latitude,
					userLongitude: longitude, 
					radius: Domain.Constants.InterestRadius,
					system: DistanceUOMSystem.Metric,
					query: CalendarEventsQuery.All,
					featuredOnly: true,
					pageNumber: 0, itemsPerPage: 5,
					onFinish: (eventsResponse) => {
						Device.BeginInvokeOnMainThread (delegate {
							if (eventsResponse.Code == DomainResponseCode.Success) {
								var models = new List<HomeCellModel> ();
								if (eventsResponse.Payload != null) {
									var eventsCountString = eventsResponse.Payload.Count.ToString ();
									// A count of "3" sets the badge to "3", a count of "0" clears
									// it, and an unchanged count leaves it as is.
									if (!string.Equals(eventsCountString, this.BadgeText) && !string.Equals(eventsCountString, "0")) {
										this.BadgeText = eventsCountString;
									} else if (string.Equals(eventsCountString, "0")) {
										this.BadgeText = null;
									}

									foreach (var eventObj in eventsResponse.Payload) {
										var localStorage = App.Container.Resolve<ILocalStorage> ();
										// The event type ID with hyphens removed names a per-type
										// icon; if that file is not in local storage, the tile's
										// own icon is used.
										var imageRef = "eventtype" + eventObj.EventTypeID.Replace ("-", "") + ".png";
										if (!localStorage.ContainsImageFile (imageRef)) {
											imageRef = this.Icon;
										}
										var model = new BasicHomeCellModel {
											PagePresenter = this.PagePresenter,
											ReferencedObject = eventObj,
											PrimaryText = eventObj.EventGrouping,
											SecondaryText = eventObj.Name,
											Icon = imageRef,
											UpperCase = this.UpperCase
										};
										model.SetTargetPage (this.TargetPage);
										models.Add (model);
									}
								}
								this.Models = models;
							} else {
								MessagingCenter.Send<object, DomainResponse> (this, Domain.Constants.APIError, eventsResponse);
							}
							// Cleared only after the results are applied, so the next Update can
							// fetch again.
							lock (_isUpdatingLock) {
								_isUpdating = false;
							}
						});
					}, onError: (eventsException) => {
						MessagingCenter.Send<object, Exception> (this, Domain.Constants.APIException, eventsException);
						// Also reset on error, so later Update calls are not blocked.
						_isUpdating = false;
					});
			});
		}

		/// <summary>
		/// Puts back the default events caption and removes the secondary text and badge.
		/// </summary>
		public override void RestoreDefaultLabel ()
		{
			PrimaryText = Mobile.Localization.AppResources.EventCalendar;
			SecondaryText = null;
			BadgeText = null;
		}
	}
}
