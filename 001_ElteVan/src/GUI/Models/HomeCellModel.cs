/*
 * Abstract view-model for a home-screen cell. It holds display text, icons, navigation data and
 * error texts. It raises PropertyChanged for the text, badge and visibility properties so bound
 * views refresh, and posts messaging-center notices when the cell enters or leaves the screen.
 * JSON reading and writing go through the converter named in the attribute. The constructor calls
 * the virtual RestoreDefaultLabel before any subclass constructor body runs, so overrides must not
 * rely on subclass fields being set yet.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using System.ComponentModel;
using Newtonsoft.Json;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Models {

	[JsonConverter(typeof(HomeCellModelConverter))]
	public abstract class HomeCellModel : INotifyPropertyChanged, IPagePresenterConsumer {

		public event PropertyChangedEventHandler PropertyChanged;
		public object ReferencedObject { get; set; }
		public string Layout { get; set; }
		protected bool _upperCase;
		/// <summary>
		/// Turning this on rewrites the current texts through their own setters, so each changed
		/// text raises PropertyChanged. Turning it off leaves texts that were already uppercased as
		/// they are.
		/// </summary>
		public virtual bool UpperCase { 
			get { return _upperCase; }
			set { 
				_upperCase = value;
				if (_upperCase) {
					if (PrimaryText != null) {
						PrimaryText = PrimaryText.ToUpper ();
					}
					if (SecondaryText != null) {
						SecondaryText = SecondaryText.ToUpper ();
					}
					if (FeatureDisplayName != null) {
						FeatureDisplayName = FeatureDisplayName.ToUpper ();
					}
				}
			}
		}

		public virtual IPagePresenter PagePresenter { get; set; }

		public string CellType { get; set; }


		public virtual string TargetPage { get { return null; } }

		public Dictionary<string, string> Parameters { get; set; }

		public string Url { get; set; }

		public HomeCellModel()
		{
			RestoreDefaultLabel ();
		}


		public bool _isVisible = true;
		public bool IsVisible
		{
			get { return _isVisible; }
			set
			{
				// Notifies only on a real change, so assigning the same value again raises
				// nothing.
				if (value != _isVisible)
				{
					_isVisible = value;
					if (PropertyChanged != null)
					{
						PropertyChanged(this, new PropertyChangedEventArgs(nameof(IsVisible)));
					}
				}
			}
		}

		public virtual string Icon { get; set; }
		ImageSource _imageSource;
		/// <summary>
		/// The source is built lazily from Icon on first read and then cached. A later change to
		/// Icon has no effect until this property is set back to null. A null or empty Icon yields
		/// null.
		/// </summary>
		public ImageSource ImageSource { 
			get {
				if (_imageSource == null && Icon != null && Icon.Length > 0) {
					_imageSource = ImageSource.FromFile (Icon);
				}
				return _imageSource;
			}
			set {
				_imageSource = value;
			}
		}
		
		public string BackgroundImage { get; set; }
		
		ImageSource _backgroundImageSource;
		/// <summary>
		/// This uses the same caching as ImageSource but has no setter, so the first source built
		/// from BackgroundImage stays for the object's lifetime.
		/// </summary>
		public ImageSource BackgroundImageSource {
			get {
				if (_backgroundImageSource == null && !string.IsNullOrEmpty(BackgroundImage)) {
					_backgroundImageSource = ImageSource.FromFile(BackgroundImage);
				}
				return _backgroundImageSource;
			}
		}
		
		protected string _primaryText;
		public virtual string PrimaryText {
			get { return _primaryText; }
			set {
				// The comparison is against the stored value, which may already be uppercased.
				// With UpperCase on and "ABC" stored, assigning "abc" counts as a change, stores
				// "ABC" again and raises PropertyChanged.
				if (_primaryText != value) {
					_primaryText = value;
					if (UpperCase && _primaryText != null) {
						_primaryText = _primaryText.ToUpper ();
					}
					if (PropertyChanged != null) {
						PropertyChanged (this, new PropertyChangedEventArgs (nameof(PrimaryText)));
					}
				}
			}
		}
		
		protected string _secondaryText;
		public virtual string SecondaryText {
			get { return _secondaryText; }
			set {
				if (_secondaryText != value) {
					_secondaryText = value;
					if (UpperCase && _secondaryText != null) {
						_secondaryText = _secondaryText.ToUpper ();
					}
					if (PropertyChanged != null) {
						PropertyChanged (this, new PropertyChangedEventArgs (nameof(SecondaryText)));
					}
				}
			}
		}

		private string _badgeText;
		public virtual string BadgeText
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
		
		protected string _featureDisplayName;
		public virtual string FeatureDisplayName {
			get { return _featureDisplayName; }
			set {
				if (_featureDisplayName != value) {
					_featureDisplayName = value;
					if (UpperCase && _featureDisplayName != null) {
						_featureDisplayName = _featureDisplayName.ToUpper ();
					}
					if (PropertyChanged != null) {
						PropertyChanged (this, new PropertyChangedEventArgs (nameof(FeatureDisplayName)));
					}
				}
			}
		}

		public HomeCellModelStylesheet Stylesheet { get; set; }
		
		public bool UseSandboxedWebview { get; set; }
		
		public bool DeviceLaunch { get; set; }

		public string ErrorTitle { get; set; }
		
		public string ErrorMessage { get; set; }
		
		public string ErrorAction { get; set; }
		public string ErrorUrl { get; set; }
		
		public virtual void Update () { }

		public virtual void RestoreDefaultLabel () { }
		
		bool _onScreen;
		public virtual void OnAppeared () {
			// The flag pairs the notices, so repeated OnAppeared calls send HomeModuleAppeared
			// once until OnDisappeared runs. An override that skips the base call loses this
			// pairing.
			if (!_onScreen) {
				_onScreen = true;
				MessagingCenter.Send<HomeCellModel>(this, ElteVan.Domain.Constants.HomeModuleAppeared);
			}
		}
		
		public virtual void OnDisappeared () {
			if (_onScreen) {
				_onScreen = false;
				MessagingCenter.Send<HomeCellModel>(this, ElteVan.Domain.Constants.HomeModuleDisappeared);
			}
		}
		
		public virtual bool Featured { get; set; }

		/// <summary>
		/// Lets subclasses raise the event. It is equivalent to the explicit null checks used in
		/// the setters above.
		/// </summary>
		protected void OnPropertyChanged (string propertyName) {
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}
	}
}
