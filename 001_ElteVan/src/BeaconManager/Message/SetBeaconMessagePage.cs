/*
 * Lets the user edit a beacon's message, the description of its first active incentive, and saves
 * it through the program admin service. The constructor builds the whole view tree at once.
 * Setting Beacon seeds the editor and the baseline text that ShouldDismiss compares against. The
 * editor's TextChanged handler keeps a live character counter against MessageMaxLength, and
 * UpdateMessage refuses to send text over that limit. Saving runs behind an activity view; on
 * success the page dismisses itself and broadcasts BeaconChanged.
 */
using System;
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using Autofac;
using System.Collections.Generic;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using System.Threading.Tasks;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.DTO.Core.Response.V0;

namespace ElteVan.BeaconManager.Message
{
	public class SetBeaconMessagePage : GeneralNavigationPage
	{
		/// <summary>
		/// Baseline for ShouldDismiss; it stays null when the beacon has no description to seed.
		/// </summary>
		private string _initialText;

		private Beacon _beacon;
		private AbsoluteLayout _container;
		private StackLayout _stack;
		private Editor _editor;
		private Label _charCountLabel;
		private BadgedStateTextButton _button;
		private ActivityView _activityView;

		/// <summary>
		/// Static, so the limit is shared by every instance; both the counter and UpdateMessage's
		/// check read it.
		/// </summary>
		public static int MessageMaxLength = 140;

		/// <summary>
		/// Cleared once any response to a save arrives, so the dismissal that follows does not
		/// prompt again.
		/// </summary>
		private bool _shouldCheckForChanges;

		public SetBeaconMessagePage()
		{				
			Title = "Set Message";

			// Building Container here creates the editor before Beacon is set, so the setter can
			// write into it.
			Content = Container;
			_shouldCheckForChanges = true;
		}

		public Beacon Beacon {
			get {
				return _beacon;
			}

			set {
				_beacon = value;

				// The setter reads value without a null check, so Beacon must be given a beacon.
				// Only a non-empty first description is used, and assigning Editor.Text fires
				// TextChanged, which fills the counter.
				if (_beacon.ActiveIncentives != null && _beacon.ActiveIncentives.Count > 0 && !string.IsNullOrEmpty (_beacon.ActiveIncentives [0].Description)) {
					_initialText = _beacon.ActiveIncentives [0].Description;

					Editor.Text = _beacon.ActiveIncentives [0].Description;
				}
			}
		}

		protected AbsoluteLayout Container {
			get {
				if (_container == null) {
					_container = new AbsoluteLayout () {				
						BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor")
					};

					_container.Children.Add (Stack);

					AbsoluteLayout.SetLayoutFlags (_container, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (_container, new Rectangle (0, 0, 1, 1));
				}

				return _container;
			}
		}

		protected StackLayout Stack {
			get {
				if (_stack == null) {
					_stack = new StackLayout () {
						Padding = 20
					};

					AbsoluteLayout.SetLayoutFlags (_stack, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (_stack, new Rectangle (0, 0, 1, 1));

					_stack.Children.Add (Editor);
					_stack.Children.Add (CharCountLabel);
					_stack.Children.Add (Button);
				}

				return _stack;
			}
		}

		protected Editor Editor {
			get {
				if (_editor == null) {
					_editor = new Editor () {
						FontFamily = AppStylesheet.FontFromKey ("Regular"),
						FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Regular"),
						FontSize = 18,
						HeightRequest = 180					
					};

					// _editor is already assigned at this point, so the Editor property returns it
					// instead of recursing.
					Editor.TextChanged += delegate(object sender, TextChangedEventArgs e) {
						int messageLength = 0;

						// Null or empty text counts as zero characters.
						if (!string.IsNullOrEmpty (_editor.Text))
							messageLength = _editor.Text.Length;
						
						// For example, 150 characters shows 150/140 in the alert color, while 140
						// or fewer stays in the muted dark color.
						CharCountLabel.Text = messageLength.ToString() + "/" + MessageMaxLength.ToString ();

						if (messageLength > MessageMaxLength) {
							CharCountLabel.TextColor = AppStylesheet.ColorFromKey ("AlertColor");
						} else {
							CharCountLabel.TextColor = AppStylesheet.ColorFromKey ("DarkFontColor").MultiplyAlpha (0.5f);
						}
					};
				}

				return _editor;
			}
		}

		protected Label CharCountLabel {
			get {
				if (_charCountLabel == null) {
					// No initial text; the counter first appears when TextChanged fires.
					_charCountLabel = new Label () {
						FontFamily = AppStylesheet.FontFromKey ("Bold"),
						FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Bold"),
						FontSize = 18,
						TextColor = AppStylesheet.ColorFromKey ("DarkFontColor").MultiplyAlpha (0.5f),
						HorizontalTextAlignment = TextAlignment.End,
						VerticalOptions = LayoutOptions.StartAndExpand
					};
				}

				return _charCountLabel;
			}
		}

		public override PresentationStyle PreferredPresentationStyle {
			get {
				return PresentationStyle.Modal;
			}
		}

		protected BadgedStateTextButton Button {
			get {
				if (_button == null) {
					_button = new BadgedStateTextButton () {
						StandardBackgroundColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor"),
						VerticalOptions = LayoutOptions.End,
						Text = "SAVE",
						ClickedHandler = () => {
							UpdateMessage ();
						}
					};

					var depressedBackgroundColor = AppStylesheet.DarkenedColorFromColor (_button.StandardBackgroundColor);
					_button.DepressedBackgroundColor = depressedBackgroundColor;

					AbsoluteLayout.SetLayoutFlags (_button, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (_button, new Rectangle (0, 0, 1, 1));
				}

				return _button;
			}
		}

		public async override Task<bool> ShouldDismiss(IModalPresenter presenter)
		{
			bool answer = true;

			// Only editor text that differs from the seeded description triggers the prompt. A
			// Cancel result closes without saving; any other result saves and keeps the page open
			// until the save dismisses it.
			if (_shouldCheckForChanges == true && string.Equals(_initialText, Editor.Text) == false) {
				var result = await App.AlertPresenter.DisplayAlert(Mobile.Localization.AppResources.SaveChanges,
					Mobile.Localization.AppResources.SaveChangesBody,
					Mobile.Localization.AppResources.No,
					Mobile.Localization.AppResources.Save
				);



				if (result == AlertResult.Cancel) {
					return true;
				}

				UpdateMessage();

				answer = false;
			}

			return answer;
		}

		protected ActivityView ActivityView {
			get {
				if (_activityView == null) {
					_activityView = ActivityViewHelper.FormatActivityView (new ActivityView ());
				}

				return _activityView;
			}
		}

		protected void UpdateMessage()
		{
			// Null text skips the length check and goes on to be sent.
			if (Editor.Text != null && Editor.Text.Length > MessageMaxLength) {
				App.AlertPresenter.DisplayAlert ("UNABLE TO SAVE", "Beacon message exceeds " + MessageMaxLength.ToString () + " character limit.", Mobile.Localization.AppResources.Ok, null);
				return;
			}

			if (this.Beacon == null) {
				App.LoggerService.WriteMessage ("A beacon isn't specified");
				return;
			}

			ActivityView.PresentActivityViewInAbsoluteLayout (Container, () => {
				var authService = App.Container.Resolve<IAuthService> ();
				var adminService = App.Container.Resolve<IProgramAdminService> ();


				App.GetBusiness (authService.BusinessID,
					(business) => {
						// Sent under the auth service's business ID and the first program of the
						// fetched business.
						adminService.SetMessage (authService.BusinessID, business.Programs [0].ID, Beacon.BeaconId, Editor.Text, (response) => {
							Device.BeginInvokeOnMainThread (() => {
								// Set for every response, failed ones included, so closing after
								// an error no longer prompts; exceptions leave it set.
								_shouldCheckForChanges = false;

								if (response.Code == DomainResponseCode.Success) {
									PresentingPage.DismissModalPage (() => {									
										MessagingCenter.Send<object, Beacon> (this, Constants.BeaconChanged, Beacon);
									});
								} else {
									if (response.ErrorCode == 401) { // Bad auth. Don't display alert, just treat it as if the user was logged out.
										MessagingCenter.Send<object, DomainResponse> (this, Constants.APIError, response);
									} else {
										// Other failures dismiss the activity view first, then
										// alert and report; the 401 path leaves the activity view
										// showing.
										ActivityView.DismissActivityView (() => {
											App.AlertPresenter.DisplayAlert ("Unable to set message", response.Message, Mobile.Localization.AppResources.Ok, null);

											MessagingCenter.Send<object, DomainResponse> (this, Constants.APIError, response);
										});
									}
								}
							});
						}, (exception) => {
							// Exceptions are reported on APIException and leave
							// _shouldCheckForChanges set, so a later close still prompts.
							Device.BeginInvokeOnMainThread (() => {
								ActivityView.DismissActivityView (() => {
									App.AlertPresenter.DisplayAlert ("Exception", exception.Message, Mobile.Localization.AppResources.Ok, null);

									MessagingCenter.Send<object, System.Exception> (this, Constants.APIException, exception);
								});
							});
						});
					});
			});
		}
	}
}
