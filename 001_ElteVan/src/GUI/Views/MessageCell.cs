/*
 * Shows one Message as a list row: MessageCell works out the row height and menu actions, and the
 * MessageCellView it hosts places the labels, icon, disclosure image and unread dot. Both classes
 * read one set of static settings, each filled with a default on first read. Set these settings
 * before any cell is built, because MessageCellView copies them once in its constructor. When the
 * binding context changes, the height estimate measures the date, title and preview at the same
 * text width that LayoutChildren later gives the labels, so the estimated height fits the laid-out
 * text. Deleting records an analytics event and then hands the message to the static Delete
 * callback.
 */
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.GUI.Views {

    public class MessageCell : ConfigurableViewCell {

        /// <summary>
        /// Category name passed to App.Tracker when a delete is recorded.
        /// </summary>
        public static readonly string TrackingCategory = "MessagesPage";

        #region Configurable Settings
        /// <summary>
        /// Shared by every cell; DeleteAction calls it with the bound Message, and nothing is
        /// deleted when it is null.
        /// </summary>
        public static Action<Message> Delete { get; set; }

        /// <summary>
        /// When false, the unread dot is centred in the left margin; when true, it sits just after
        /// the date text.
        /// </summary>
        public static bool UnreadIndicatorOnRight { get; set; }

        private static bool _shouldLayoutForImage;
        /// <summary>
        /// Setting true also forces UnreadIndicatorOnRight to true, because the icon then takes the
        /// left margin. Setting false leaves UnreadIndicatorOnRight as it was.
        /// </summary>
        public static bool ShouldLayoutForImage { 
            get {
                return _shouldLayoutForImage;
            }
            set {
                if (value == true)
                    UnreadIndicatorOnRight = true;


                _shouldLayoutForImage = value; 
            }
        }

        private static Color? _cellBackgroundColor;
        /// <summary>
        /// Like the settings below, an unset backing field is filled with its default on the first
        /// read and cached, so later stylesheet changes do not reach it. A value set beforehand
        /// wins.
        /// </summary>
        public static Color CellBackgroundColor { 
            get {
                if (!_cellBackgroundColor.HasValue) 
                    _cellBackgroundColor = AppStylesheet.DefaultBackgroundColor;
            
                return _cellBackgroundColor.Value;
            }
            set {
                _cellBackgroundColor = value; 
            }
        }

        private static Thickness? _cellMargin;
        /// <summary>
        /// Default is 30 on the left and 10 elsewhere. The wide left margin is where the unread dot
        /// is centred when it is not on the right.
        /// </summary>
        public static Thickness CellMargin {
            get {
                if (!_cellMargin.HasValue) 
                    _cellMargin = new Thickness(30,10,10,10);
            
                return _cellMargin.Value;
            }
            set {
                _cellMargin = value; 
            }
        }

        private static Color? _unreadIndicatorColor;
        public static Color UnreadIndicatorColor {
            get {
                if (!_unreadIndicatorColor.HasValue) {
                    _unreadIndicatorColor = AppStylesheet.PrimaryAccentColor;
                }
                return _unreadIndicatorColor.Value;
            }
            set {
                _unreadIndicatorColor = value;
            }
        }

        private static double? _unreadIndicatorSize;
        /// <summary>
        /// Used for the dot's width, height and half-size corner radius, so the default 10 gives a
        /// circle of radius 5.
        /// </summary>
        public static double UnreadIndicatorSize {
            get {
                if (!_unreadIndicatorSize.HasValue) {
                    _unreadIndicatorSize = 10;
                }
                return _unreadIndicatorSize.Value;
            }
            set {
                _unreadIndicatorSize = value;
            }
        }

        private static Color? _textColor;
        public static Color TextColor {
            get {
                if (!_textColor.HasValue) {
                    _textColor = AppStylesheet.DarkFontColor;
                }
                return _textColor.Value;
            }
            set {
                _textColor = value;
            }
        }

        private static string _dateFont;
        /// <summary>
        /// A null or empty value falls back to the stylesheet's "Regular" font. Besides the date,
        /// this font is also used for the preview label and for measuring the preview text.
        /// </summary>
        public static string DateFont {
            get {
                if (string.IsNullOrEmpty(_dateFont)) {
                    _dateFont = AppStylesheet.FontFromKey("Regular");
                }
                return _dateFont;
            }
            set {
                _dateFont = value;
            }
        }

        private static FontAttributes? _dateFontAttributes;
        public static FontAttributes DateFontAttributes {
            get {
                if (!_dateFontAttributes.HasValue) {
                    _dateFontAttributes = AppStylesheet.FontAttributeFromFontKey("Regular");
                }
                return _dateFontAttributes.Value;
            }
            set {
                _dateFontAttributes = value;
            }
        }

        private static double? _dateFontSize;
        public static double DateFontSize {
            get {
                if (!_dateFontSize.HasValue) {
                    _dateFontSize = 14;
                }
                return _dateFontSize.Value;
            }
            set {
                _dateFontSize = value;
            }
        }

        private static string _titleFont;
        public static string TitleFont {
            get {
                if (string.IsNullOrEmpty(_titleFont)) {
                    _titleFont = AppStylesheet.FontFromKey("Bold");
                }
                return _titleFont;
            }
            set {
                _titleFont = value;
            }
        }

        private static FontAttributes? _titleFontAttributes;
        public static FontAttributes TitleFontAttributes {
            get {
                if (!_titleFontAttributes.HasValue) {
                    _titleFontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold");
                }
                return _titleFontAttributes.Value;
            }
            set {
                _titleFontAttributes = value;
            }
        }

        private static double? _titleFontSize;
        public static double TitleFontSize {
            get {
                if (!_titleFontSize.HasValue) {
                    _titleFontSize = 18;
                }
                return _titleFontSize.Value;
            }
            set {
                _titleFontSize = value;
            }
        }

        private static double? _iconSize;
        /// <summary>
        /// Width and height of the message icon. Used only when ShouldLayoutForImage is true, both
        /// in the height estimate and in layout.
        /// </summary>
        public static double IconSize {
            get {
                if (!_iconSize.HasValue) {
                    _iconSize = 50;
                }
                return _iconSize.Value;
            }
            set {
                _iconSize = value;
            }
        }

        private static double? _contentFontSize;
        public static double ContentFontSize {
            get {
                if (!_contentFontSize.HasValue) {
                    _contentFontSize = 14;
                }
                return _contentFontSize.Value;
            }
            set {
                _contentFontSize = value;
            }
        }

        /// <summary>
        /// Gap used both in the height estimate and in LayoutChildren; the two must match for the
        /// estimate to fit.
        /// </summary>
        public static readonly double Spacing = 10.0;
        #endregion

        /// <summary>
        /// View is created and assigned once per cell; later binding changes reuse it.
        /// </summary>
        public MessageCell() {
            View = CellView;

            SelectionStyle = ConfigurableCellSelectionStyle.Default;
        }

        private MessageCellView _cellView;
        /// <summary>
        /// Created on first access, so the constructor's read builds the only instance.
        /// </summary>
        protected MessageCellView CellView {
            get {
                if (_cellView == null) {
                    _cellView = new MessageCellView();
                }
                return _cellView;
            }
        }

        /// <summary>
        /// Runs again each time the cell is bound to a new item. It rebuilds the menu actions and
        /// recomputes Height from the new message's text.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();

            // Handlers are detached from the old items before clearing, so repeated rebinding
            // neither piles up menu items nor leaves DeleteAction attached to discarded ones.
            if (ContextActions != null && ContextActions.Count > 0) {
                foreach (var action in ContextActions) {
                    action.Clicked -= DeleteAction;
                }
                ContextActions.Clear();
            }

            string titleFont = null;
            string dateFont = null;

            var device = App.Container.Resolve<IDeviceInfo>();
            // Only iPhone gets the Delete menu item and the explicit title and date fonts. On
            // other device types both fonts stay null when text is measured.
            if (device.GetDeviceType() == Domain.DTO.User.V2.DeviceType.IPhone) {
                var deleteAction = new MenuItem { Text = Mobile.Localization.AppResources.Delete, IsDestructive = true };
                deleteAction.Clicked += DeleteAction;
                ContextActions.Add(deleteAction);
                titleFont = TitleFont;
                dateFont = DateFont;
            }

            double dateHeight = 0;
            double titleHeight = 0;
            double contentHeight = 0;

            var padding = CellMargin;
            var message = BindingContext as Message;
            if (message != null) {
                var screenWidth = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width;
                var disclosureWidth = App.Container.Resolve<IImageMeasurement>().GetImageSizeForResourceNamed("disclosure.png").Width;
                // Same formula as LayoutChildren. For example, a screen 375 wide with the default
                // margins, Spacing 10 and a disclosure image 8 wide gives 375 - 30 - 10 - 10 - 8 =
                // 317. With an icon, this drops by 10 + 50 to 257.
                var contentWidth = screenWidth - padding.Left - padding.Right - Spacing - disclosureWidth;

                if (ShouldLayoutForImage)
                    contentWidth -= Spacing + IconSize;

                ITextMeasurement measure = App.Container.Resolve<ITextMeasurement>();
                // Only the measured height matters here; the date is measured in the two-digit
                // year-month-day form.
                dateHeight = measure.MeasureTextSize(message.MessageDate.ToString("yy-MM-dd"), contentWidth, DateFontSize, dateFont).Height;
                titleHeight = measure.MeasureTextSize(message.Title, contentWidth, TitleFontSize, titleFont).Height;
                // An empty preview adds no height.
                if (!string.IsNullOrEmpty(message.Preview))
                    contentHeight = measure.MeasureTextSize(message.Preview, contentWidth, ContentFontSize, dateFont).Height;
            }

            var minHeight = padding.Top + padding.Bottom + dateHeight + titleHeight + contentHeight;

            // With an icon, the row is at least tall enough for the icon plus top and bottom
            // margins. For example, text totalling 59 is raised to 50 + 10 + 10 = 70.
            if (ShouldLayoutForImage) {
                if (minHeight < IconSize + CellMargin.Top + CellMargin.Bottom)
                    minHeight = IconSize + CellMargin.Top + CellMargin.Bottom;
            }

            // One unit is added on top of the computed minimum, so 70 becomes a row height of 71.
            Height = minHeight + 1;
        }

        /// <summary>
        /// Menu item handler. It does nothing unless the cell is bound to a Message.
        /// </summary>
        protected void DeleteAction(object sender, EventArgs e) {
            var message = BindingContext as Message;
            if (message != null) {
                var gesture = "DeleteGesture";
                // The gesture recorded is a long press on Android, a swipe on iPhone, and the
                // literal "DeleteGesture" on any other device.
                if (App.Container.Resolve<IDeviceInfo>().GetDeviceType() == Domain.DTO.User.V2.DeviceType.Android) {
                    gesture = AnalyticsActions.LongPress;

                } else if (App.Container.Resolve<IDeviceInfo>().GetDeviceType() == Domain.DTO.User.V2.DeviceType.IPhone) {
                    gesture = AnalyticsActions.Swipe;

                }

                App.Tracker.RecordEvent(TrackingCategory, gesture, "DeleteMessage");

                // The event is recorded before the callback runs, so it is logged even when no
                // Delete callback is set.
                if (Delete != null) {
                    Delete(message);
                }
            }
        }
    }

    public partial class MessageCellView : ContentView {
        /// <summary>
        /// Copies the static MessageCell settings once. Changing those settings later has no effect
        /// on views that already exist.
        /// </summary>
        public MessageCellView() {
            InitializeComponent();

            Container.BackgroundColor = MessageCell.CellBackgroundColor;
            UnreadIndicator.BackgroundColor = MessageCell.UnreadIndicatorColor;

            UnreadIndicator.WidthRequest = MessageCell.UnreadIndicatorSize;
            UnreadIndicator.HeightRequest = MessageCell.UnreadIndicatorSize;
            // Half the size as the corner radius turns the square into a circle.
            UnreadIndicator.CornerRadius = MessageCell.UnreadIndicatorSize / 2;

            // The dot is shown only while the bound item's UnreadFlag is true.
            UnreadIndicator.SetBinding(IsVisibleProperty, new Binding("UnreadFlag", BindingMode.TwoWay));

            DateLabel.TextColor = MessageCell.TextColor;
            DateLabel.FontSize = MessageCell.DateFontSize;
            DateLabel.FontFamily = MessageCell.DateFont;
            DateLabel.FontAttributes = MessageCell.DateFontAttributes;

            SubjectLabel.TextColor = MessageCell.TextColor;
            SubjectLabel.FontSize = MessageCell.TitleFontSize;
            SubjectLabel.FontFamily = MessageCell.TitleFont;
            SubjectLabel.FontAttributes = MessageCell.TitleFontAttributes;

            ContentLabel.TextColor = MessageCell.TextColor;
            ContentLabel.FontSize = MessageCell.ContentFontSize;
            ContentLabel.FontFamily = MessageCell.DateFont;
            ContentLabel.FontAttributes = MessageCell.DateFontAttributes;

            // Without image layout, the icon is taken out of the container altogether, not just
            // hidden.
            if (!MessageCell.ShouldLayoutForImage) {
                Container.Children.Remove(Icon);
            } else {
                Icon.MinimumWidthRequest = MessageCell.IconSize;
                Icon.MinimumHeightRequest = MessageCell.IconSize;

                Icon.WidthRequest = MessageCell.IconSize;
                Icon.HeightRequest = MessageCell.IconSize;

                Icon.GetImage().Aspect = Aspect.AspectFill;
            }
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();

            var message = BindingContext as Message;
            if (message != null) {

                // The icon loads only when image layout is on and IconURL passes IconIsValid;
                // otherwise it is hidden, so a missing or malformed address never reaches new Uri.
                if (MessageCell.ShouldLayoutForImage && IconIsValid) {
                    Icon.IsVisible = true;
                    Icon.Source = ImageSource.FromUri(new Uri(message.IconURL));
                } else {
                    Icon.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// True only for a bound Message whose IconURL is non-empty and is a well-formed absolute
        /// URI.
        /// </summary>
        protected bool IconIsValid {
            get {
                var message = BindingContext as Message;
                if (message != null) {
                    if (!string.IsNullOrEmpty(message.IconURL) && Uri.IsWellFormedUriString(message.IconURL, UriKind.Absolute)) {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Places every child in absolute coordinates after the base layout has run. It uses the
        /// width and height it is given, not the screen size.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height) {
            base.LayoutChildren(x, y, width, height);

            var disclosureMeasure = App.Container.Resolve<IImageMeasurement>();
            var disclosureSize = disclosureMeasure.GetImageSizeForResourceNamed("disclosure.png");

            var padding = MessageCell.CellMargin;

            if (MessageCell.ShouldLayoutForImage) {
                var iconX = padding.Left;
                var iconY = padding.Top;
                var iconW = Icon.WidthRequest;
                var iconH = Icon.HeightRequest;
                AbsoluteLayout.SetLayoutBounds(Icon, new Rectangle(iconX, iconY, iconW, iconH));
                // Thickness is a struct, so widening this local copy by IconSize + Spacing (30 +
                // 60 = 90 by default) moves the text column right without changing the shared
                // CellMargin.
                padding.Left = padding.Left + MessageCell.IconSize + MessageCell.Spacing;
            }

            // The disclosure image sits against the right margin and is centred vertically in the
            // row.
            var imageX = width - padding.Right - disclosureSize.Width;
            var imageY = (height - disclosureSize.Height) / 2;
            var imageW = disclosureSize.Width;
            var imageH = disclosureSize.Height;

            AbsoluteLayout.SetLayoutBounds(DisclosureImage, new Rectangle(imageX, imageY, imageW, imageH));

            var contentWidth = width - padding.Left - padding.Right - MessageCell.Spacing - disclosureSize.Width;
            // Labels are measured at the text width with a tall height limit of 1000, so the
            // date's measured height sets where the subject starts.
            var dateSize = DateLabel.Measure(contentWidth, 1000);
            var subjectSize = SubjectLabel.Measure(contentWidth, 1000);

            AbsoluteLayout.SetLayoutBounds(DateLabel, new Rectangle(padding.Left, padding.Top, contentWidth, dateSize.Request.Height));
            // Subject and content both get the full height left below the date. The content label
            // starts below the subject's measured height.
            AbsoluteLayout.SetLayoutBounds(SubjectLabel, new Rectangle(padding.Left, padding.Top + dateSize.Request.Height, contentWidth, height - dateSize.Request.Height - padding.Top - padding.Bottom));
            AbsoluteLayout.SetLayoutBounds(ContentLabel, new Rectangle(padding.Left, padding.Top + dateSize.Request.Height + subjectSize.Request.Height, contentWidth, height - dateSize.Request.Height - padding.Top - padding.Bottom));

            // Centres the dot vertically on the date line. With top 10, date height 17 and dot
            // size 10, this gives 10 + (17 - 10) / 2 = 13.5.
            var unreadY = padding.Top + (dateSize.Request.Height - MessageCell.UnreadIndicatorSize) / 2;
            var unreadW = UnreadIndicator.WidthRequest;
            var unreadH = UnreadIndicator.HeightRequest;

            var unreadX = 0.0;
            // With the default 30 margin and dot size 10, the left-mode X is (30 - 10) / 2 = 10.
            // The right-mode X is the text start plus Spacing plus the date's measured width.
            var unreadCenterX = (padding.Left - MessageCell.UnreadIndicatorSize) / 2;
            if (!MessageCell.UnreadIndicatorOnRight) {
                unreadX = unreadCenterX;
            } else {
                unreadX = padding.Left + MessageCell.Spacing + dateSize.Request.Width;
            }

            AbsoluteLayout.SetLayoutBounds(UnreadIndicator, new Rectangle(unreadX, unreadY, unreadW, unreadH));
        }

    }
}
