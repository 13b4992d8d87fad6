/*
 * A confirmation cell that shows one store-item reward: setting ActionReward fills the title and
 * detail labels and loads the first image from the offer's media. NameLabel and MessageLabel
 * expose those same labels to callers.
 */
using System;
using Xamarin.Forms;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Contracts;
using ElteVan.Domain.DTO.Business.V2;


namespace ElteVan.Template.Feature.RewardConfirmation
{
	public partial class RewardConfirmView : ContentView, IConfirmationCell
	{
		private ActionStoreItemReward _actionReward;

		public RewardConfirmView()
		{
			InitializeComponent();
			RewardImage.PlaceholderSource = ImageSource.FromFile("storeplaceholder.png");
		}

		public ActionReward ActionReward
		{
			get
			{
				return _actionReward;
			}
			set
			{
				// Other ActionReward types are ignored; null clears the field but leaves the
				// labels and image as they were.
				if (value == null || value is ActionStoreItemReward)
				{
					_actionReward = (ActionStoreItemReward)value;
					if (_actionReward != null)
					{
						TitleLabel.Text = _actionReward.Name;
						DetailLabel.Text = _actionReward.Message;

						if((_actionReward.UserOffer.Media != null) && (_actionReward.UserOffer.Media.Count > 0))
						{
							IMediaDTO imageMedia = null;
							foreach(IMediaDTO media in _actionReward.UserOffer.Media)
							{
								// Only the first image-type item is used; without one,
								// RewardImage.Source is left unchanged.
								if(media.ContentType == ContentType.Image)
								{
									imageMedia = media;
									break;
								}
							}
							if (imageMedia != null)
							{
								RewardImage.Source = ImageSource.FromUri(imageMedia.Uri);
							}
						}
					}
				}
			}
		}

		public Label NameLabel
		{
			get
			{
				return TitleLabel;
			}
		}

		public Label MessageLabel
		{
			get
			{
				return DetailLabel;
			}
		}
    }
}
