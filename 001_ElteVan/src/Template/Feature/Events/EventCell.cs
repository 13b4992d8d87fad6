/*
 * Sets an event cell's height from its content: when the binding context is an Event, the title,
 * one blank line and the preview text are measured against the usable screen width. Those heights
 * are summed with the stylesheet's vertical margins, and other binding contexts leave the height
 * unchanged.
 */
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Events
{
	public class EventCell : ConfigurableViewCell
	{
		public EventCell()
		{
			View = new EventCellView();
		}

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            Event data = BindingContext as Event;

            if (data != null)
            {
                ITextMeasurement measurement = App.Container.Resolve<ITextMeasurement>();
                // Usable width is the scaled screen width minus the horizontal margins, the
                // disclosure indicator and one image spacing; an event with at least one image
                // also gives up the image width plus another spacing.
                double width = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width - TemplateFeatureEventsStylesheet.CalendarEventMargin.Left - TemplateFeatureEventsStylesheet.CalendarEventMargin.Right - EventCellView.DisclosureSize.Width - TemplateFeatureEventsStylesheet.ImageSpacing;

                if (data.GetMediaOfType(MediaType.Image).Count > 0)
                {
                    width -= TemplateFeatureEventsStylesheet.ImageSize + TemplateFeatureEventsStylesheet.ImageSpacing;
                }

                string eventTitleFont = null;
                string eventTitleSubFont = null;

                // The only action passed is Device.OnPlatform's iOS argument, so the stylesheet
                // fonts are used on iOS and other platforms measure with a null font.
                Device.OnPlatform(() =>
                {
                    eventTitleFont = TemplateFeatureEventsStylesheet.EventTitleFont;
                    eventTitleSubFont = TemplateFeatureEventsStylesheet.EventSubTitleFont;
                });

                double titleHeight = measurement.MeasureTextSize(data.Name, double.MaxValue, TemplateFeatureEventsStylesheet.TitleFontSize, eventTitleFont).Height;

                // The title is measured with unlimited width. A single space at the subtitle size,
                // in the title font, supplies the spacing line below it.
                double titlePaddingHeight = measurement.MeasureTextSize(" ", double.MaxValue, TemplateFeatureEventsStylesheet.TitleSubFontSize, eventTitleFont).Height;

                // The view always shows the description row, so the preview text is measured, or
                // the read-more text when the preview is empty.
                double summaryHeight = measurement.MeasureTextSize(!string.IsNullOrEmpty(data.PreviewText) ? data.PreviewText : Mobile.Localization.AppResources.ReadMore, width, TemplateFeatureEventsStylesheet.TitleSubFontSize, eventTitleSubFont).Height;

                this.Height = TemplateFeatureEventsStylesheet.CalendarEventMargin.Top + TemplateFeatureEventsStylesheet.CalendarEventMargin.Bottom + titleHeight + titlePaddingHeight + summaryHeight;
            }
        }
	}
}
