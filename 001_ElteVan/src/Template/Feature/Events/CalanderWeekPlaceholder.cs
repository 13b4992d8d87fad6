using Xamarin.Forms;

namespace ElteVan.Template.Feature.Events
{
    /// <summary>
    /// Spacer whose height matches one day cell, so the week row keeps its day cells square.
    /// </summary>
    public class CalanderWeekPlaceholder : BoxView
    {
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // An unconstrained width arrives as double.PositiveInfinity, which is not less than
            // double.MaxValue.
            if (widthConstraint < double.MaxValue)
            {
                // Width has been constrained by our parent
                // Calculate our requested height based on
                // the amount of room the days of the week have to be rendered in
                var height = (widthConstraint - CalendarWeek.DaySpacing * 6) / 7;

                // If our height has changed, invalidate our measurement so it will be remeasured
                if (height != _height)
                {
                    _height = height;
                    this.InvalidateMeasure();
                }

                var size = new Size(widthConstraint, _height);
                return new SizeRequest(size, size);
            }
            else if (_height != -1)
            {
                // Width of our parent is unconstrained, meaning the SizeRequest
                // fo the days of the week haven't been determined yet.
                // But we have an existing height, meaning we've already sized once
                // So just defer to our existing height to maintain size consistency.

                var size = new Size(_height * 7 + CalendarWeek.DaySpacing * 6, _height);
                return new SizeRequest(size, size);
            }

            // Neither the width or height constraint apply, so return a default request
            return base.OnMeasure(widthConstraint, heightConstraint);
        }

        /// <summary>
        /// Static, so every placeholder shares one height; -1 means no height has been measured
        /// yet.
        /// </summary>
        private static double _height = -1;
    }
}
