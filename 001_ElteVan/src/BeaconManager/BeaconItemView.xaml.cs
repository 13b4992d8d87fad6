/*
 * Renders one beacon row. The constructor styles the four labels, and OnBindingContextChanged
 * fills them from a Beacon model. The id line shows a shortened UUID with major and minor. Signal
 * and name labels follow the model's PropertyChanged events. If the model has no name yet, the
 * view searches the backend by UUID, major and minor in the business's first program, copies a
 * single match into the model on the main thread, and derives the message text from its active
 * incentives. If the model already has a name, the message is derived at once.
 */
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.BeaconManager
{
	public partial class BeaconItemView : ContentView
	{
		public BeaconItemView ()
		{
			InitializeComponent ();

			NameLabel.FontFamily = AppStylesheet.FontFromKey ("Bold");
			NameLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Bold");
			NameLabel.TextColor = AppStylesheet.ColorFromKey ("DarkFontColor");
			NameLabel.FontSize = 20;
			NameLabel.LineBreakMode = LineBreakMode.TailTruncation;

			SignalLabel.FontFamily = AppStylesheet.FontFromKey ("Bold");
			SignalLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Bold");
			SignalLabel.TextColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor");
			SignalLabel.FontSize = 20;

			IdLabel.FontFamily = AppStylesheet.FontFromKey ("Regular");
			IdLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Regular");
			IdLabel.TextColor = AppStylesheet.ColorFromKey ("DarkFontColor").MultiplyAlpha (0.5);
			IdLabel.FontSize = 16;
			IdLabel.LineBreakMode = LineBreakMode.TailTruncation;

			MessageLabel.FontFamily = AppStylesheet.FontFromKey ("Regular");
			MessageLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Regular");
			MessageLabel.TextColor = AppStylesheet.ColorFromKey ("DarkFontColor").MultiplyAlpha (0.5);
			MessageLabel.FontSize = 16;
			MessageLabel.LineBreakMode = LineBreakMode.TailTruncation;
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();

			var model = BindingContext as Beacon;
			if (model != null) {
				// Substring(0, 13) requires ProximityUuid to have at least 13 characters. With
				// major 5 and minor 7 the line reads as the first 13 characters upper-cased, then
				// "... 5, 7".
				IdLabel.Text = model.ProximityUuid.Substring (0, 13).ToUpper () + "... " + model.Major + ", " + model.Minor;
				// Only Rssi and Name changes are handled; any other property name is ignored. An
				// Rssi of 0 is treated as no reading and shown as NO SIGNAL.
				model.PropertyChanged += (sender, e) => {
					if (string.Equals (e.PropertyName, "Rssi")) {
						if (model.Rssi != 0) {
							SignalLabel.Text = model.Rssi + "dB";
						} else {
							SignalLabel.Text = "NO SIGNAL";
						}
					} else if (string.Equals (e.PropertyName, "Name")) {
						NameLabel.Text = model.Name;
					}
				};

				// An empty name means the beacon has not been looked up yet, so a LOADING
				// placeholder is shown until the search below answers.
				if (string.IsNullOrEmpty (model.Name)) {
					NameLabel.Text = "LOADING";
					IAuthService authService = App.Container.Resolve<IAuthService> ();
					IProgramAdminService adminService = App.Container.Resolve<IProgramAdminService> ();

					BeaconSearchDTO search = new BeaconSearchDTO ();
					search.ProximityGuid = model.ProximityUuid;
					search.Major = model.Major;
					search.Minor = model.Minor;

					App.GetBusiness (authService.BusinessID, (business) => {
						// Page 0 with page size 1 asks for at most one match, always within
						// business.Programs[0].
						adminService.BeaconSearch (authService.BusinessID,
							business.Programs [0].ID,
							search,
							0,
							1,
							(response) => {
								// Labels and the model are only touched inside
								// BeginInvokeOnMainThread, because the callback may arrive off the
								// UI thread.
								Device.BeginInvokeOnMainThread (() => {
									// Anything other than a successful response with exactly one
									// result counts as unrecognized.
									if (response.Code == DomainResponseCode.Success &&
										response.Payload != null &&
										response.Payload.Count == 1) {
										model.BeaconId = response.Payload [0].BeaconId;
										model.Name = response.Payload [0].Name;
										model.Address = response.Payload [0].Address;
										model.Enabled = response.Payload [0].Enabled;
										model.ActiveIncentives = response.Payload [0].ActiveIncentives;
										model.RetailerID = response.Payload [0].RetailerID;
										model.RetailerStoreID = response.Payload [0].RetailerStoreID;
										// Message rules: no incentives means not configured, more
										// than one means not editable, and a single incentive
										// shows its description or NO MESSAGE when that is empty.
										if (model.ActiveIncentives == null || model.ActiveIncentives.Count == 0) {
											MessageLabel.Text = "BEACON ACTIVITY NOT CONFIGURED";
										} else if (model.ActiveIncentives.Count > 1) {
											MessageLabel.Text = "BEACON NOT EDITABLE";
										} else {
											if (string.IsNullOrEmpty (model.ActiveIncentives [0].Description)) {
												MessageLabel.Text = "NO MESSAGE";
											} else {
												MessageLabel.Text = model.ActiveIncentives [0].Description;
											}
										}
									} else {
										NameLabel.Text = "UNRECOGNIZED";
										// A 401 is broadcast as an APIError message for other
										// subscribers to handle; other failures only change the
										// label.
										if (response.ErrorCode == 401) {
											MessagingCenter.Send<object, DomainResponse> (this, Domain.Constants.APIError, response);
										}
									}
								});
							}, 
							(exception) => {
								// Exceptions only set the name label to ERROR; no message is
								// published here.
								Device.BeginInvokeOnMainThread (() => {
									NameLabel.Text = "ERROR";
								});
							}
						);
					}
					);
				} else {
					// Same message rules as the lookup path, applied directly to the model's
					// existing incentives.
					NameLabel.Text = model.Name;
					if (model.ActiveIncentives == null || model.ActiveIncentives.Count == 0) {
						MessageLabel.Text = "BEACON ACTIVITY NOT CONFIGURED";
					} else if (model.ActiveIncentives.Count > 1) {
						MessageLabel.Text = "BEACON NOT EDITABLE";
					} else {
						if (string.IsNullOrEmpty (model.ActiveIncentives [0].Description)) {
							MessageLabel.Text = "NO MESSAGE";
						} else {
							MessageLabel.Text = model.ActiveIncentives [0].Description;
						}
					}
				}
			}
		}
	}
}
