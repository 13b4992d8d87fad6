/*
 * Renders a bound FeedMessage as a tile with a header, an upper-cased subheader, an optional
 * description, an icon, a points badge and an optional web image, and it reports taps and first
 * sightings back to that message. Most of the work runs in OnBindingContextChanged: it fills the
 * labels, removes the parts that have no data, and measures the text to set the header and
 * description heights. If the message has a valid image URL, a WebImage is appended, and the
 * finished-loading message is broadcast through MessagingCenter once that image has loaded.
 * Without an image, the message is broadcast at once. TileStyle pushes fonts and colours into the
 * child controls, and a default style is created when a message is bound before any style is set.
 */
using System;
using System.Collections.Generic;
using SolleTix.SDK;
using SolleTix.SDK.Campaigns;
using ElteVan.Domain;
using ElteVan.GUI.Services.Contracts;

using Xamarin.Forms;
using Autofac;

namespace ElteVan.GUI.Views
{
    public partial class SMActivityFeedItemView : ContentView
    {
        /// <summary>
        /// Backing field for TileStyle. It stays null until a style is assigned or until a
        /// FeedMessage binding creates a default one.
        /// </summary>
        private SMActivityFeedItemStylesheet _style;

        private Guid _id;
        private bool _seen;

        public SMActivityFeedItemView()
        {
            // Assigned once per instance and never changed, so ID tells view instances apart for
            // the whole life of the view.
            _id = Guid.NewGuid();

            InitializeComponent();

            // The BindingContext is read when the tap happens, not when the handler is built, so
            // the tap always acts on the currently bound message. Taps are ignored when the
            // context is not a FeedMessage.
            ItemButton.ClickedHandler = new Action(() =>
            {
                var message = this.BindingContext as FeedMessage;
                if (message != null)
                {
                    message.NotifyTapped();

                    //Work out what to do with this tap ...
                    if (!ElteVan.GUI.Helpers.SolleTixHelper.HandleFeedMessage(message))
                    {
                        // The ad is shown only when the helper reports that it did not handle the
                        // message itself.
                        message.ShowAd();
                    }
                }
            });
        }

        public SMActivityFeedItemStylesheet TileStyle
        {
            get { return _style; }
            // Values are copied into the child controls only at assignment. Later changes to the
            // same stylesheet object are not applied unless it is assigned again. Assigning null
            // keeps whatever visuals were applied before.
            set
            {
                _style = value;

                if (_style != null)
                {
                    TopStack.Padding = _style.Padding;
                    Background.CornerRadius = _style.CornerRadius;
                    Background.BackgroundColor = _style.CellBackgroundColor;

                    HeaderLabel.FontFamily = AppStylesheet.FontFromKey(_style.HeaderFont);
                    HeaderLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey(_style.HeaderFont);
                    HeaderLabel.TextColor = _style.FontColor;
                    HeaderLabel.FontSize = _style.HeaderFontSize;

                    SubHeaderLabel.FontFamily = AppStylesheet.FontFromKey(_style.SubHeaderFont);
                    SubHeaderLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey(_style.SubHeaderFont);
                    //Automatically dimmed text
                    SubHeaderLabel.TextColor = _style.FontColor.MultiplyAlpha(0.5);
                    SubHeaderLabel.FontSize = _style.SubheaderFontSize;

                    DescriptionLabel.FontFamily = AppStylesheet.FontFromKey(_style.DescriptionFont);
                    DescriptionLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey(_style.DescriptionFont);
                    DescriptionLabel.TextColor = _style.FontColor;
                    DescriptionLabel.FontSize = _style.DescriptionFontSize;

                    ItemButton.CornerRadius = _style.CornerRadius;
                    ItemButton.GetBadge().IsVisible = false;
                    // The button is transparent at rest so the rounded Background shows through.
                    // When pressed, it shows the cell colour at half alpha.
                    ItemButton.StandardBackgroundColor = Color.Transparent;
                    ItemButton.DepressedBackgroundColor = _style.CellBackgroundColor.MultiplyAlpha(0.5);

                    PointBadge.Label.FontFamily = AppStylesheet.FontFromKey(_style.BadgeFont);
                    PointBadge.Label.FontAttributes = AppStylesheet.FontAttributeFromFontKey(_style.BadgeFont);
                    PointBadge.Label.TextColor = _style.BadgeTextColor;
                    // This colour can be replaced by InactiveBadgeColor during binding when the
                    // user or credential check fails.
                    PointBadge.Background.BackgroundColor = _style.BadgeColor;
                }
            }
        }

        public Guid ID
        {
            get
            {
                return _id;
            }
        }

        public bool Seen
        {
            get
            {
                return _seen;
            }
            set
            {
                // This works as a one-way latch. Only the first change from false to true calls
                // NotifySeen, and assigning false afterwards is ignored.
                if (value && !_seen)
                {
                    _seen = true;

                    //Notify the item that has been seen
                    var feedMessage = this.BindingContext as FeedMessage;
                    if (feedMessage != null)
                    {
                        feedMessage.NotifySeen();
                    }
                }
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var feedMessage = this.BindingContext as FeedMessage;
            if (feedMessage != null)
            {
                // A default stylesheet is created so that the TileStyle.InactiveBadgeColor reads
                // below have a style object to read from.
                if (TileStyle == null)
                {
                    TileStyle = new SMActivityFeedItemStylesheet();
                }

                App.LoggerService.WriteMessage("ActionURL: " + feedMessage.ActionURL);

                // The icon is loaded only for a well-formed absolute URL, with caching turned off.
                // Otherwise Icon keeps its existing source.
                if (!string.IsNullOrEmpty(feedMessage.IconURL) && Uri.IsWellFormedUriString(feedMessage.IconURL, UriKind.Absolute))
                {
                    App.LoggerService.WriteMessage("ICON: " + feedMessage.IconURL);
                    Icon.Source = new UriImageSource { Uri = new Uri(feedMessage.IconURL), CachingEnabled = false };
                }

                if (!string.IsNullOrEmpty(feedMessage.Header))
                {
                    HeaderLabel.Text = feedMessage.Header;
                }

                if (!string.IsNullOrEmpty(feedMessage.SubHeader))
                {
                    SubHeaderLabel.Text = feedMessage.SubHeader.ToUpper();
                }

                if (!string.IsNullOrEmpty(feedMessage.Description))
                {
                    DescriptionLabel.Text = feedMessage.Description;
                }
                else
                {
                    // An empty description removes the label from the stack instead of leaving a
                    // blank gap.
                    TopStack.Children.Remove(DescriptionLabel);
                }

                // The parent's Width is negative before layout has run, so the scaled screen width
                // is used instead. This cast requires Parent to be a VisualElement.
                double parentDisplayWidth = ((VisualElement)this.Parent).Width;
                if (parentDisplayWidth < 0)
                {
                    parentDisplayWidth = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width;
                }

                var textMeasure = App.Container.Resolve<ITextMeasurement>();

                // Example: a parent width of 375 with left and right padding of 10 gives 355. An
                // icon of 40 leaves a text column of 355 − 40 − 10 = 305. A badge of 50 then
                // narrows it to 255.
                double width = parentDisplayWidth - TopStack.Padding.Left - TopStack.Padding.Right;
                double iconWidth = Icon.WidthRequest;

                double textColumnWidth = width - iconWidth - 10;

                // With the Users domain the badge is dimmed when no credential is set; otherwise
                // it is dimmed when the SolleTix user is missing or not registered.
                if (DomainConfig.IsEnabledForDomain("Users"))
                {
                    if (!App.Container.Resolve<IAuthService>().CredentialIsSet)
                    {
                        PointBadge.Background.BackgroundColor = TileStyle.InactiveBadgeColor;
                    }
                }
                else if (SolleTixSDK.User == null || !SolleTixSDK.User.Registered)
                {
                    PointBadge.Background.BackgroundColor = TileStyle.InactiveBadgeColor;
                }

                // A positive points value shows the badge and takes its width from the text
                // column. Zero or a negative value removes the badge from the header.
                if (feedMessage.Points > 0)
                {
                    PointBadge.Label.Text = feedMessage.Points.ToString();
                    textColumnWidth -= PointBadge.WidthRequest;
                }
                else
                {
                    HeaderLayout.Children.Remove(PointBadge);
                }

                // The header height is the stack spacing plus the measured heights of the header
                // and the subheader, each wrapped at textColumnWidth.
                double headerHeight = HeaderTextStack.Spacing; // Include margin between labels

                var headerTextSize = textMeasure.MeasureTextSize(HeaderLabel.Text, textColumnWidth, HeaderLabel.FontSize, HeaderLabel.FontFamily);
                headerHeight += headerTextSize.Height;

                //Subheader
                headerTextSize = textMeasure.MeasureTextSize(SubHeaderLabel.Text, textColumnWidth, SubHeaderLabel.FontSize, SubHeaderLabel.FontFamily);
                headerHeight += headerTextSize.Height;

                //Set the total height and the width based on 
                HeaderTextStack.WidthRequest = textColumnWidth;
                HeaderLayout.HeightRequest = headerHeight;

                // The description sits below the header row, so it is measured against the full
                // inner width instead of the narrower text column.
                var textSize = textMeasure.MeasureTextSize(feedMessage.Description, width, DescriptionLabel.FontSize, DescriptionLabel.FontFamily);
                //Add 1 to fix a fuzzy text bug
                DescriptionLabel.HeightRequest = textSize.Height + 1;

                // EnableResize must run before Source is assigned, because the Source setter reads
                // the resize flag to choose the layout. Once loading finishes, the image sends the
                // same broadcast as the no-image case below.
                if (!string.IsNullOrEmpty(feedMessage.ImageURL) && Uri.IsWellFormedUriString(feedMessage.ImageURL, UriKind.Absolute))
                {
                    App.LoggerService.WriteMessage("URI: " + feedMessage.ImageURL);

                    var webImage = new WebImage { HorizontalOptions = LayoutOptions.Fill };
                    webImage.EnableResize(1);
                    webImage.LoadingFinished = () =>
                    {
                        MessagingCenter.Send<SMActivityFeedItemView>(this, Constants.SolletixActivityViewFinishedLoading);
                    };
                    TopStack.Children.Add(webImage);

                    var imageSource = new UriImageSource { Uri = new Uri(feedMessage.ImageURL), CachingEnabled = false };
                    webImage.Source = imageSource;
                }
                else
                {
                    // With no usable image, the broadcast is sent at once, so listeners get one
                    // finished signal whichever path is taken.
                    MessagingCenter.Send<SMActivityFeedItemView>(this, Constants.SolletixActivityViewFinishedLoading);
                }
            }
        }
    }
}
