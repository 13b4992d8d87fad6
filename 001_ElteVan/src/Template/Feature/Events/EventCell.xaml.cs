/*
 * Builds one calendar-event row: a thumbnail on the left, title, date and description labels
 * stacked in the middle, and a right-hand column holding the disclosure arrow and, for
 * point-earning events, a badge. OnBindingContextChanged copies the bound Event into the labels,
 * the badge visibility and the thumbnail source. LayoutChildren then places every child by hand in
 * absolute coordinates, using the stylesheet margins and the two cached image sizes. Both methods
 * read BindingContext on their own, so thumbnail visibility is decided at layout time while its
 * source is set at bind time.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

using Autofac;

using ElteVan.GUI.Services.Contracts;

using ElteVan.Domain.DTO.Business.V2;

using ElteVan.Mobile.Localization;

namespace ElteVan.Template.Feature.Events
{
    public partial class EventCellView : ContentView
    {
        /// <summary>
        /// Static cache shared by every cell; null until the first read of DisclosureSize, after
        /// which the container is not asked again.
        /// </summary>
        private static Size? _disclosureSize;

        public static Size DisclosureSize
        {
            get
            {
                if (_disclosureSize == null)
                    _disclosureSize = App.Container.Resolve<IImageMeasurement>().GetImageSizeForResourceNamed("disclosure.png");
                return _disclosureSize.Value;
            }
        }

        /// <summary>
        /// Same lazy, shared cache as the disclosure size, for the point-earning badge image.
        /// </summary>
        private static Size? _pointEarningSize;

        public static Size PointEarningSize
        {
            get
            {
                if (_pointEarningSize == null)
                    _pointEarningSize = App.Container.Resolve<IImageMeasurement>().GetImageSizeForResourceNamed("calpointevent.png");
                return _pointEarningSize.Value;
            }
        }

        public EventCellView()
        {
            InitializeComponent();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var padding = TemplateFeatureEventsStylesheet.CalendarEventMargin;
            // Text width left after both side margins, the disclosure column and one spacing gap;
            // e.g. width 320, margins 10 and 10, disclosure 12, spacing 8 gives 280.
            double revisedWidth = width - padding.Left - padding.Right - DisclosureSize.Width - TemplateFeatureEventsStylesheet.ImageSpacing;
            // Left edge of the right-hand column; with the numbers above, 10 + 280 + 8 = 298, so
            // the column ends at 310, which is the width less the right margin.
            double revisedLeft = padding.Left + revisedWidth + TemplateFeatureEventsStylesheet.ImageSpacing;

            // The disclosure arrow is vertically centred in the whole row: (height - image height)
            // / 2.
            AbsoluteLayout.SetLayoutBounds(Disclosure, new Rectangle(revisedLeft, (height - DisclosureSize.Height) / 2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            double labelLeft = 0;
            var evt = BindingContext as ElteVan.Domain.DTO.Business.V2.Event;
            if (evt != null)
            {
                // Labels shift right by one image width plus spacing only when the event has at
                // least one image; otherwise they start at the left margin.
                if (evt.GetMediaOfType(MediaType.Image).Count > 0)
                {
                    EventThumbnail.IsVisible = true;
                    labelLeft = TemplateFeatureEventsStylesheet.ImageSize + TemplateFeatureEventsStylesheet.ImageSpacing;
                }
                else
                    EventThumbnail.IsVisible = false;
            }
            else
                EventThumbnail.IsVisible = false;

            // revisedWidth is reduced by labelLeft here, so labels are measured at the same width
            // they are placed in.
            revisedWidth -= labelLeft;
            AbsoluteLayout.SetLayoutBounds(EventThumbnail, new Rectangle(padding.Left, padding.Top, TemplateFeatureEventsStylesheet.ImageSize, TemplateFeatureEventsStylesheet.ImageSize));

            //labels layout
            var titleRequest = TitleLabel.Measure(revisedWidth, double.MaxValue);
            var dateRequest = DateLabel.Measure(revisedWidth, double.MaxValue);
            var descriptionRequest = DescriptionLabel.Measure(revisedWidth, double.MaxValue);
                
                // Labels stack from the top margin, each starting where the previous one ends.
                var topY = padding.Top;

                AbsoluteLayout.SetLayoutBounds(TitleLabel, new Rectangle(padding.Left + labelLeft, topY, revisedWidth, titleRequest.Request.Height));
                // The badge shares the disclosure column, centred horizontally in it and
                // vertically against the title's measured height.
                AbsoluteLayout.SetLayoutBounds(PointsEarningEventImage, new Rectangle(revisedLeft + (DisclosureSize.Width - PointEarningSize.Width) / 2, topY + (titleRequest.Request.Height - PointEarningSize.Height) / 2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                topY += titleRequest.Request.Height;

                    AbsoluteLayout.SetLayoutBounds(DateLabel, new Rectangle(padding.Left + labelLeft, topY, revisedWidth, dateRequest.Request.Height));
                    topY += dateRequest.Request.Height;
                // The description always shows and sits directly under the date; its height is its
                // measured height, not what is left of the row.
                DescriptionLabel.IsVisible = true;
                AbsoluteLayout.SetLayoutBounds(DescriptionLabel, new Rectangle(padding.Left + labelLeft, topY, revisedWidth, descriptionRequest.Request.Height));
        }

        protected override void OnBindingContextChanged()
        {
            
            base.OnBindingContextChanged();

            // A context that is not an Event leaves every child as the last binding set it.
            var evt = BindingContext as ElteVan.Domain.DTO.Business.V2.Event;
            if (evt != null)
            {
                // Cells are recycled by the list, so the badge visibility is set on every bind.
                if (evt.EventTypeCategory == EventTypeCategory.PointEarning)
                {
                    PointsEarningEventImage.IsVisible = true;
                }
                else
                    PointsEarningEventImage.IsVisible = false;

                var images = evt.GetMediaOfType(MediaType.Image);
                // With no images the source is left as it was, but LayoutChildren hides the
                // thumbnail in that case.
                if (images != null && images.Count > 0)
                    EventThumbnail.Source = ImageSource.FromUri(images[0].Uri);

                TitleLabel.Text = evt.Name;

                var dateFormat = CultureInfo.CurrentCulture.DateTimeFormat;
                // Ticks are read as UTC and converted to UTC, which keeps the same clock time, so
                // times show as stored rather than in the device's zone.
                var startDate = TimeZoneInfo.ConvertTime(new DateTime(evt.Start.Ticks, DateTimeKind.Utc), TimeZoneInfo.Utc);
                var dateString = startDate.ToString(dateFormat.ShortDatePattern) + ", " + startDate.ToString(dateFormat.ShortTimePattern);

                // An End equal to default(DateTime) means no end, and only the start is shown.
                if (evt.End != default(DateTime))
                {
                    dateString += " – ";
                    var endDate = TimeZoneInfo.ConvertTime(new DateTime(evt.End.Ticks, DateTimeKind.Utc), TimeZoneInfo.Utc);
                    // The end date is repeated only when the end falls on a different calendar
                    // day, giving "start date, time – end date, time" instead of "start date, time
                    // – end time".
                    if (endDate.Day != startDate.Day || endDate.Month != startDate.Month || endDate.Year != startDate.Year)
                        dateString += endDate.ToString(dateFormat.ShortDatePattern) + ", ";
                    dateString += endDate.ToString(dateFormat.ShortTimePattern);
                }

                DateLabel.Text = dateString;

                // Empty or null preview text falls back to the localized read-more string.
                DescriptionLabel.Text = !string.IsNullOrEmpty(evt.PreviewText) ? evt.PreviewText : AppResources.ReadMore;
            }

        }
    }
}
