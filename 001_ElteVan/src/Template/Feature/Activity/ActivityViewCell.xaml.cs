/*
 * Renders one member activity as a row: an icon at left, a timestamp above the activity name in
 * the middle, and a point amount at right. The constructor styles the three labels from
 * TemplateFeatureActivityStylesheet. OnBindingContextChanged fills the text, the point label's
 * visibility and the icon from a MemberActivity. LayoutChildren then places every child by hand
 * with absolute bounds, using the same stylesheet's margin, ImageWidth and Spacing. The point
 * label's measured width decides how much room the two middle labels get.
 */
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Helpers;

using Xamarin.Forms;

namespace ElteVan.Template.Feature.Activity
{
    public partial class ActivityViewCellContent : ContentView
    {
        public ActivityViewCellContent()
        {
            InitializeComponent();
            BackgroundColor = TemplateFeatureActivityStylesheet.CellBackgroundColor;

            TimestampLabel.FontFamily = TemplateFeatureActivityStylesheet.DateFont;
            TimestampLabel.FontAttributes = TemplateFeatureActivityStylesheet.DateFontAttribute;
            TimestampLabel.FontSize = TemplateFeatureActivityStylesheet.DateFontSize;
            TimestampLabel.TextColor = TemplateFeatureActivityStylesheet.FontColor;

            ActivityLabel.FontFamily = TemplateFeatureActivityStylesheet.DescriptionFont;
            ActivityLabel.FontAttributes = TemplateFeatureActivityStylesheet.DescriptionFontAttribute;
            ActivityLabel.FontSize = TemplateFeatureActivityStylesheet.ActivityFontSize;
            ActivityLabel.TextColor = TemplateFeatureActivityStylesheet.FontColor;

            PointLabel.FontFamily = TemplateFeatureActivityStylesheet.PointFont;
            PointLabel.FontAttributes = TemplateFeatureActivityStylesheet.PointFontAttribute;
            PointLabel.FontSize = TemplateFeatureActivityStylesheet.PointFontSize;
            PointLabel.TextColor = TemplateFeatureActivityStylesheet.FontColor;
        }

        /// <summary>
        /// Positions the children after the base layout. Example with width 375, height 80, margin
        /// 20/10/20/10, ImageWidth 44, Spacing 5 and a 40-wide point label: height2 is 60, the icon
        /// sits at (20,10) sized 44x60, and the point label sits at x 375-20-40=315 across the full
        /// 60 height.
        /// </summary>
        protected override void LayoutChildren (double x, double y, double width, double height)
        {
            base.LayoutChildren (x, y, width, height);

            var margin = TemplateFeatureActivityStylesheet.ActivityCellMargin;
            var height2 = height - margin.Top - margin.Bottom;

            AbsoluteLayout.SetLayoutBounds (ActivityIcon,
                new Rectangle (margin.Left, margin.Top,
                    TemplateFeatureActivityStylesheet.ImageWidth, height2));

            // This is the point label's whole requested size; only its Width is used below.
            var pointsHeight = PointLabel.Measure (width, height).Request;
            AbsoluteLayout.SetLayoutBounds (PointLabel,
                                            new Rectangle (width - margin.Right - pointsHeight.Width,
                                                margin.Top,
                                                pointsHeight.Width, height2));

            // Width left for the two stacked labels: the row minus both side margins, the icon,
            // the point label and two Spacing gaps (icon to labels and labels to points). With the
            // numbers above this is 375-40-10-40-44=241.
            var labelWidth = width - margin.Left - margin.Right - 2 * TemplateFeatureActivityStylesheet.Spacing - pointsHeight.Width
                             - TemplateFeatureActivityStylesheet.ImageWidth;
            var tsHeight = TimestampLabel.Measure (labelWidth, height2).Request;
            // The activity label may only use the height left under the timestamp.
            var aHeight = ActivityLabel.Measure (labelWidth, height2 - tsHeight.Height).Request;
            // One Spacing past the icon column; with the numbers above labelX is 20+5+44=69.
            var labelX = margin.Left + TemplateFeatureActivityStylesheet.Spacing + TemplateFeatureActivityStylesheet.ImageWidth;
            // Centers the stacked pair vertically inside the margin box; with height2 60, a
            // 15-high timestamp and a 20-high name, labelY is 10+(60-35)/2=22.5.
            var labelY = margin.Top + (height2 - tsHeight.Height - aHeight.Height) / 2.0;
            AbsoluteLayout.SetLayoutBounds (TimestampLabel,
                                            new Rectangle (labelX,
                                                labelY,
                                                labelWidth, tsHeight.Height));
            AbsoluteLayout.SetLayoutBounds (ActivityLabel,
                                            new Rectangle (labelX,
                                                labelY + tsHeight.Height,
                                                labelWidth, aHeight.Height));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged ();

            var memberActivity = BindingContext as MemberActivity;
            if (memberActivity == null) {
                return;
            }

            // The timestamp's ticks are taken as UTC whatever its Kind, then shifted to the
            // device's local time zone.
            var time = System.TimeZoneInfo.ConvertTime(new System.DateTime(memberActivity.Timestamp.Ticks, System.DateTimeKind.Utc), System.TimeZoneInfo.Local);
            var dateString = time.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            var timeString = time.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
            // Shows the current culture's short date and short time joined by " | ".
            TimestampLabel.Text = dateString + " | " + timeString;

            ActivityLabel.Text = memberActivity.Name;

            // A plain MemberActivity carries no points and counts as 0.
            var points = 0;
            var pointsActivity = memberActivity as MemberPointsActivity;
            if (pointsActivity != null) {
                points = pointsActivity.Points;
            }

            var pointString = PointHelper.ConvertIntToStringWithNumberOfDigits(points, 4);
            // Zero hides the label. Positive amounts get a "+" prefix at full opacity, and
            // negative ones are dimmed to half opacity with the helper's text used as is.
            if (points != 0) {
                PointLabel.IsVisible = true;
                if (points > 0) {
                    PointLabel.Opacity = 1;
                    PointLabel.Text = "+" + pointString;
                } else {
                    PointLabel.Opacity = 0.5;
                    PointLabel.Text = pointString;
                }
            } else {
                PointLabel.IsVisible = false;
            }

            // ManualAdjustment and CheckAdjustment share one icon, and any type not listed falls
            // to the general icon.
            switch (memberActivity.ActivityType) {
            case ActivityType.Keyword:
                ActivityIcon.Source = ImageSource.FromFile ("activitykeyword.png");
                break;
            case ActivityType.Scan:
                ActivityIcon.Source = ImageSource.FromFile ("activityscan.png");
                break;
            case ActivityType.Location:
                ActivityIcon.Source = ImageSource.FromFile ("activitylocation.png");
                break;
            case ActivityType.Joining:
                ActivityIcon.Source = ImageSource.FromFile ("activityjoin.png");
                break;
            case ActivityType.Purchase:
                ActivityIcon.Source = ImageSource.FromFile ("activitypurchase.png");
                break;
            case ActivityType.Redemption:
                ActivityIcon.Source = ImageSource.FromFile ("activityredeem.png");
                break;
            case ActivityType.ManualAdjustment:
                ActivityIcon.Source = ImageSource.FromFile ("activityadjust.png");
                break;
            case ActivityType.CheckAdjustment:
                ActivityIcon.Source = ImageSource.FromFile ("activityadjust.png");
                break;
            case ActivityType.Birthday:
                ActivityIcon.Source = ImageSource.FromFile ("activitygift.png");
                break;
            default:
                ActivityIcon.Source = ImageSource.FromFile ("activitygeneral.png");
                break;
            }
        }
    }
}
