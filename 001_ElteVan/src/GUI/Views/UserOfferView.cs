/*
 * Shows a row for a group of user offers: an image with a corner decoration, the name and status
 * text of the first offer, and an action button at the end. Subviews are created lazily by their
 * properties. The Stylesheet setter, which the constructor runs first, styles them. Assigning
 * UserOffers fills them from the first offer using OfferHelper. The button's width fits its
 * uppercase text, and its badge shows how many offers the row stands for. When clicked, the button
 * runs the OfferHelper action for the first offer through the main page as IPagePresenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    /// <summary>
    /// Style values for a UserOfferView. The defaults give a transparent background, a 60 unit
    /// square image and the app's accent and dark font colours.
    /// </summary>
    public class UserOfferStylesheet
    {
        public Color BackgroundColor {get; set;} = Color.Transparent;

        public Double ImageSize {get; set;} = 60;

        public Color ButtonColor {get; set;} = AppStylesheet.PrimaryAccentColor;

        public Color TextColor {get; set;} = AppStylesheet.DarkFontColor;

        public Double NameLabelFontSize {get; set;} = 16;

        public Double ExpirationLabelFontSize {get; set;} = 12;
    }

    public class UserOfferView : StackLayout
    {
        private UserOfferStylesheet _stylesheet;

        private Image _decoration;

        private WebImage _offerImage;

        private StackLayout _textStack;

        private Label _nameLabel;

        private Label _expirationLabel;

        private List<IUserOfferDTO> _userOffers;

        private BadgedStateTextButton _actionButton;

        /// <summary>
        /// Applying the stylesheet first creates and styles each subview through its lazy property.
        /// The children are then added left to right: image, text, button.
        /// </summary>
        public UserOfferView(UserOfferStylesheet stylesheet)
        {
            Padding = new Thickness(5, 0, 5, 0);
            Orientation = StackOrientation.Horizontal;

            Stylesheet = stylesheet;

            Children.Add(OfferImage);
            Children.Add(TextStack);
            Children.Add(ActionButton);
        }

        public UserOfferStylesheet Stylesheet
        {
            get {return _stylesheet;}
            // A null stylesheet is stored but leaves the current styling as it is. The pressed
            // colour of the button is a darkened version of its colour.
            set
            {
                _stylesheet = value;

                if (_stylesheet != null)
                {
                    BackgroundColor = _stylesheet.BackgroundColor;

                    // Both the minimum and the requested size are set, so the image stays square
                    // at ImageSize.
                    OfferImage.MinimumWidthRequest = _stylesheet.ImageSize;
                    OfferImage.WidthRequest = _stylesheet.ImageSize;
                    OfferImage.MinimumHeightRequest = _stylesheet.ImageSize;
                    OfferImage.HeightRequest = _stylesheet.ImageSize;

                    NameLabel.TextColor = _stylesheet.TextColor;
                    NameLabel.FontSize = _stylesheet.NameLabelFontSize;

                    ExpirationLabel.TextColor = _stylesheet.TextColor;
                    ExpirationLabel.FontSize = _stylesheet.ExpirationLabelFontSize;

                    ActionButton.StandardBackgroundColor = _stylesheet.ButtonColor;
                    ActionButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(_stylesheet.ButtonColor);
                }
            }
        }

        #region Subviews
        /// <summary>
        /// The image shows a placeholder until a source loads. UserOffers also uses it as the
        /// container for the decoration icon.
        /// </summary>
        protected WebImage OfferImage
        {
            get
            {
                if (_offerImage == null)
                {
                    _offerImage = new WebImage
                    {
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center
                    };

                    _offerImage.PlaceholderSource = ImageSource.FromFile("storeplaceholder.png");
                }

                return _offerImage;
            }
        }

        /// <summary>
        /// StartAndExpand takes the spare width of the row, which pushes the button to the right
        /// end.
        /// </summary>
        protected StackLayout TextStack
        {
            get
            {
                if (_textStack == null)
                {
                    _textStack = new StackLayout
                    {
                        Spacing = 0,
                        Orientation = StackOrientation.Vertical,
                        HorizontalOptions =  LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.Center
                    };

                    _textStack.Children.Add(NameLabel);
                    _textStack.Children.Add(ExpirationLabel);
                }

                return _textStack;
            }
        }

        /// <summary>
        /// Tail truncation keeps long names on one line, ending in an ellipsis.
        /// </summary>
        protected Label NameLabel
        {
            get
            {
                if (_nameLabel == null)
                {
                    _nameLabel = new Label
                    {
                        FontFamily = AppStylesheet.FontFromKey("Bold"),
                        FontAttributes = FontAttributes.Bold,
                        LineBreakMode = LineBreakMode.TailTruncation
                    };
                }
                return _nameLabel;
            }
        }

        protected Label ExpirationLabel
        {
            get
            {
                if (_expirationLabel == null)
                {
                    _expirationLabel = new Label();
                }
                return _expirationLabel;
            }
        }

        /// <summary>
        /// Empty or null text is ignored, so the button keeps its previous text and width.
        /// </summary>
        protected void SetActionText(String text)
        {
            if (String.IsNullOrEmpty(text))
            {
                return;
            }

            text = text.ToUpper();

            // Measured at the button font and size, with 1000 as the width limit, so the text is
            // measured on a single line.
            var textLabelSize = App.Container.Resolve<ITextMeasurement>().MeasureTextSize(text, 1000, AppStylesheet.ButtonFontSize, AppStylesheet.ButtonFont);
            // Adds the vertical slack of the button to the width as horizontal padding. For
            // example, text 80 wide and 20 tall with ButtonHeight 40 gives 80 + 20 = 100.
            var actionButtonWidth = textLabelSize.Width + (AppStylesheet.ButtonHeight - textLabelSize.Height);
            ActionButton.MinimumWidthRequest = actionButtonWidth;
            ActionButton.WidthRequest = actionButtonWidth;
            ActionButton.Text = text;
        }

        #endregion

        #region UserOffer

        /// <summary>
        /// The first offer in the list, or null when the list is null or empty.
        /// </summary>
        public IUserOfferDTO DisplayedUserOffer
        {
            get
            {
                if ((UserOffers != null) && (UserOffers.Count > 0))
                {
                    return UserOffers.First();
                }
                return null;
            }
        }

        public List<IUserOfferDTO> UserOffers
        {
            get {return _userOffers;}
            // A null or empty list is stored, but the subviews keep showing the previous offer.
            set
            {
                _userOffers = value;

                var offer = DisplayedUserOffer;

                if (offer != null)
                {
                    // Uses the first image-type media of the offer. Without one, the source is
                    // cleared and the placeholder can show.
                    IMediaDTO media = offer.Media.Where(x => x.ContentType == ContentType.Image).FirstOrDefault();
                    if (media != null)
                    {
                        OfferImage.Source = ImageSource.FromUri(media.Uri);
                    }
                    else
                    {
                        OfferImage.Source = null;
                    }

                    NameLabel.Text = offer.Name;

                    ExpirationLabel.Text = OfferHelper.GetStatusTextForUserOffer(offer);

                    // The decoration is created once and reused. A 30 by 30 icon at proportional
                    // position 1, 1 sits in the bottom-right corner of the image.
                    if (_decoration == null)
                    {
                        _decoration = new Image();
                        OfferImage.Children.Add(_decoration, new Rectangle(1, 1, 30, 30), AbsoluteLayoutFlags.PositionProportional);
                    }

                    var decorationSource = OfferHelper.GetDecorationForUserOffer(offer);
                    _decoration.Source = decorationSource;

                    var actionText = OfferHelper.GetActionTextForUserOffer(offer);

                    // With action text, the button is enabled. The badge shows the offer count
                    // only when there is more than one, for example 3 for three offers.
                    if (!String.IsNullOrEmpty(actionText))
                    {
                        SetActionText(actionText);
                        ActionButton.Enabled = true;

                        if (_userOffers.Count > 1)
                        {
                            ActionButton.GetBadge().IsVisible = true;
                            ActionButton.BadgeText = _userOffers.Count.ToString();
                        }
                        else
                        {
                            ActionButton.GetBadge().IsVisible = false;
                        }
                    }
                    else
                    {
                        ActionButton.GetBadge().IsVisible = false;
                        // With no action text, the disabled button shows the count instead.
                        // Enabled is set back to true when actionable offers are set again on
                        // this view.
                        ActionButton.Enabled = false;
                        // The count goes through the same measuring as action text, so the button
                        // width fits the number.
                        SetActionText(_userOffers.Count.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Created once, right-aligned and vertically centred in the row.
        /// </summary>
        protected BadgedStateTextButton ActionButton
        {
            get
            {
                if (_actionButton == null)
                {
                    _actionButton = new BadgedStateTextButton
                    {
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center
                    };

                    // The disabled label colour matches the normal button font, so a disabled
                    // button showing the count looks like regular text.
                    _actionButton.Label.DisabledColor = AppStylesheet.ButtonFontColor;

                    _actionButton.ClickedHandler = () =>
                    {
                        // The offer is read at click time, so the click follows the latest list.
                        // Nothing happens if the list is empty or the main page is not an
                        // IPagePresenter.
                        var offer = DisplayedUserOffer;
                        if (offer != null)
                        {
                            var presenter = Xamarin.Forms.Application.Current.MainPage as IPagePresenter;
                            if (presenter != null)
                            {
                                // The helper returns an action for this offer, which is invoked at
                                // once.
                                OfferHelper.GetClickActionForUserOffer(offer, presenter)();
                            }
                        }
                    };
                }

                return _actionButton;
            }
        }

        #endregion
    }
}
