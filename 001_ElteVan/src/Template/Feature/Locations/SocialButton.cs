/*
 * A transparent button that shows an icon for a social link and opens the link's URL when tapped.
 * Assigning Link chooses the icon from the link type, and an unrecognised type hides the button.
 * The image is created lazily and becomes the button's content in the constructor.
 */
using System;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Locations
{
	public class SocialButton : BadgedStateButton
	{
		SocialLink _link;
		StateImage _image;

		public SocialLink Link { 
			get
			{
				return _link;
			}
			set
			{
				_link = value;
				// Link must not be null, because its Type is read immediately. Only the three
				// known types get an icon.
				switch (_link.Type)
				{
					case SocialType.Facebook:
						Image.StandardImageSource = ImageSource.FromFile("facebook.png");
						break;
					case SocialType.Twitter:
						Image.StandardImageSource = ImageSource.FromFile("twitter.png");
						break;
					case SocialType.Website:
						Image.StandardImageSource = ImageSource.FromFile("weblink.png");
						break;
					default:
						Image.StandardImageSource = null;
						IsVisible = false;
						break;
				}
			}
		}

		/// <summary>
		/// Created on first access, so the constructor and the Link setter share the same
		/// StateImage.
		/// </summary>
		protected StateImage Image
		{
			get
			{
				if (_image == null)
				{
					_image = new StateImage();
				}
				return _image;
			}
		}

		public SocialButton()
		{
			ContentView = Image;
			WidthRequest = SocialWidth;
			HeightRequest = SocialHeight;

			StandardBackgroundColor = Color.Transparent;
			DepressedBackgroundColor = Color.Transparent;

			ClickedHandler = () => { 
				// Only well-formed absolute URLs are opened, so a bare host name without a scheme
				// is ignored. Any exception from OpenUri is swallowed. Link must be set before the
				// button is tapped.
				if (Uri.IsWellFormedUriString(Link.Url, UriKind.Absolute) == true)
				{
					try
					{
						Device.OpenUri(new Uri(Link.Url));
					}
					catch {}
				}
			};
		}

		/// <summary>
		/// These are mutable statics read in the constructor, so changing them affects only buttons
		/// created afterwards.
		/// </summary>
		public static double SocialWidth = 29;
		public static double SocialHeight = 29;
	}
}
