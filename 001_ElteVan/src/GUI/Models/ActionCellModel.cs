/*
 * Holds the data for one action cell: display texts and image, the action type and URL to follow,
 * error texts, and a notification setting with its toggle state. Only PrimaryText, SecondaryText,
 * BadgeText and Setting raise PropertyChanged; the other properties raise no change notification.
 */
using System.ComponentModel;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.User.V2;
using Xamarin.Forms;

namespace ElteVan.GUI.Models {
	public class ActionCellModel : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		public ActionCellModel() {
		}
		
		public string Icon { get; set; }
		
		public ImageSource ImageSource { get; set; }
		
		public IActionCellResponder Responder { get; set; }
		
		public string ActionType { get; set; }
		
		public string UrlString { get; set; }

		public bool UseSandboxedWebview { get; set; }
		
		public bool DeviceLaunch { get; set; }

		public string ErrorTitle { get; set; }
		
		public string ErrorMessage { get; set; }
		
		public string ErrorAction { get; set; }
		public string ErrorUrl { get; set; }
		
		string _primaryText;
		public string PrimaryText {
			get { return _primaryText; }
			set {
				// Raises PropertyChanged only when the value actually changes, so setting the same
				// text again sends nothing.
				if (_primaryText != value) {
					_primaryText = value;
						if (PropertyChanged != null) {
							PropertyChanged(this, new PropertyChangedEventArgs(nameof(PrimaryText)));
					}
				}
			}
		}
		
		string _secondaryText;
		public string SecondaryText {
			get { return _secondaryText; }
			set {
				if (_secondaryText != value) {
					_secondaryText = value;
						if (PropertyChanged != null) {
							PropertyChanged(this, new PropertyChangedEventArgs(nameof(SecondaryText)));
					}
				}
			}
		}
		
		string _badgeText;
		public string BadgeText
		{
			get { return _badgeText; }
			set
			{
				if (_badgeText != value)
				{
					_badgeText = value;
					if (PropertyChanged != null)
					{
						PropertyChanged(this, new PropertyChangedEventArgs(nameof(BadgeText)));
					}
				}
			}
		}

		public NotificationSetting NotificationSetting { get; set; }
		
		bool _setting;
		public bool Setting {
			get { return _setting; }
			set {
				// Unlike the text properties, Setting notifies on every set, even when the value
				// is unchanged.
				_setting = value;
				if (PropertyChanged != null) {
					PropertyChanged(this, new PropertyChangedEventArgs(nameof(Setting)));
				}
			}
		}
		
		public NotificationType NotificationType { get; set; }
		
		public string Target { get; set; }
	}
}
