using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Contracts;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using Autofac;
using ElteVan.GUI.Models;
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Services;

namespace ElteVan.GUI.Views
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class StoreAvailableItemView : ContentView, IControlState
	{
		#region Constructor

		public double MaxTextBoxHeight { get; set; }

		public double MaxWidth { get; set; }

		/// <summary>
		/// Offsets the position of the badge by the specified amount in the horizontal direction
		/// </summary>
		/// <value>The badge x offset.</value>
		public double BadgeXOffset { get; set; }

		/// <summary>
		/// Offsets the position of the badge by the specified amount in the vertical direction
		/// </summary>
		/// <value>The badge y offset.</value>
		public double BadgeYOffset { get; set; }

		/// <summary>
		/// The color of the badge. Use same color with an alpha of 0 to get no badge
		/// </summary>
		/// <value>The color of the badge.</value>
		public Color BadgeColor { get; set; }

		/// <summary>
		/// The color for the badge when the opt-in state is insufficient.
		/// </summary>
		/// <value>The color of the insufficient badge.</value>
		public Color InsufficientBadgeColor { get; set; }

		public IOfferDTO Reward { get; set; }

		public StoreAvailableItemView()
		{
			InitializeComponent();

			StateImage.PlaceholderSource = ImageSource.FromFile ("storeplaceholder.png");

			BadgeBackground.CornerRadius = Double.PositiveInfinity;
		}

		public Label GetLabel()
		{
			return Label;
		}

		public Label GetPointsLabel()
		{
			return PointsLabel;
		}

		//Override to adjust the layout of our children
		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			var maxLabelSize = this.MaxTextBoxHeight;
			// The image is a square fitting both the width and the height left over after the text
			// box; e.g. width 100, height 150, text 40 gives a 100 square with padding 0 and 5.
			var maxStateSize = height - maxLabelSize;
			var stateSize = width > maxStateSize ? maxStateSize : width;
			var x_padding = (width - stateSize) / 2;
			var y_padding = (height - stateSize - maxLabelSize) / 2;

			//Lay out our two children
			AbsoluteLayout.SetLayoutBounds(ImageContainer, new Rectangle(x_padding, y_padding, stateSize, stateSize));
			AbsoluteLayout.SetLayoutBounds(Label, new Rectangle(0,stateSize + y_padding,width,maxLabelSize));

			// Set up our badge for the points 
			double badgeSize = stateSize / 3;
			// The badge is a third of the image square, placed at its top-right corner plus the
			// offsets.
			AbsoluteLayout.SetLayoutBounds(PointsBadge, new Rectangle(BadgeXOffset + stateSize - badgeSize, BadgeYOffset, badgeSize, badgeSize));

			// Font shrinks with text length: 1–2 characters use half the badge size, 3 use
			// size/2.5, more use size/3.
			if (PointsLabel.Text != null && PointsLabel.Text.Length > 2)
			{
				if (PointsLabel.Text.Length == 3)
				{
					PointsLabel.FontSize = badgeSize / 2.5;
				}
				else
				{
					PointsLabel.FontSize = badgeSize / 3;
				}
			}
			else
			{
				PointsLabel.FontSize = badgeSize / 2.0;
			}


		}

		public void SetOfferContent(IOfferDTO reward, int badgeValue, BadgeContentType contentType, bool useInsufficientStyle = false)
		{
			//Clear the reward (which is a required field) if it is null
			if (reward == null)
			{
				Reward = null;
			}
			else
			{
				Reward = reward;

				var fontFamily = (App.Container.Resolve<IDeviceInfo>().GetDeviceType() == DeviceType.IPhone) ? Label.FontFamily : null;
				var size = Size.Zero;
				// On iPhone the label's font family is used for measuring the shortened name;
				// elsewhere null is passed.
				Label.Text = StringHelper.ShortenStringToSizeConstraint(Reward.Name, Label.FontSize, fontFamily, new Size(MaxWidth, MaxTextBoxHeight), out size);

				//Hide the points circle if the contentType is None
				if (contentType != BadgeContentType.None)
				{
					// Badge text is formatted by PointHelper with a digit limit of 4.
					PointsLabel.Text = PointHelper.ConvertIntToStringWithNumberOfDigits(badgeValue, 4);
					if (!ImageContainer.Children.Contains(PointsBadge))
					{
						ImageContainer.Children.Add(PointsBadge);
					}
				}
				else
				{
					// The badge is added back when this view is reused with a badged offer.
					ImageContainer.Children.Remove(PointsBadge);
				}


				//Set the pt badge color
				if (useInsufficientStyle)
				{
					BadgeBackground.BackgroundColor = InsufficientBadgeColor;
					// Insufficient offers dim the image to 75% opacity.
					ImageContainer.Opacity = 0.75;
				}
				else
				{
					BadgeBackground.BackgroundColor = BadgeColor;
					ImageContainer.Opacity = 1.0;
				}

				//Set the image
				if (Reward.Media == null)
				{
					App.LoggerService.WriteMessage("**** StoreAvailableItemView: Media List is Null ****");
				}
				else if (Reward.Media.Count > 0)
				{
					foreach (var mediaNode in Reward.Media)
					{
						if (mediaNode.ContentType == ContentType.Image)
						{
							// Only the first image-type media item is used.
							StateImage.Source = ImageSource.FromUri(mediaNode.Uri);
							break;
						}
					}
				}

				var decoration = OfferHelper.GetDecorationForOffer(Reward);
				if (decoration != null)
				{
					var rect = new Rectangle (1, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
					// Each call adds another decoration image at the bottom-right corner, so
					// repeated calls stack them.
					ImageContainer.Children.Add (new Image{ Source = decoration }, rect, AbsoluteLayoutFlags.PositionProportional);
				}
			}
		}
		#endregion

		#region IControlState
		public GUIComponentState State
		{
			get { return StateImage.State; }
			set
			{
				StateImage.State = value;
			}
		}

		public bool Enabled
		{
			get { return StateImage.Enabled; }
			set { StateImage.Enabled = value; }
		}
		#endregion
	}
}
