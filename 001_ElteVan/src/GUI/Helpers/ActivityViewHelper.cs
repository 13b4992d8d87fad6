/*
 * Holds app-wide colours for the activity overlay and applies them to an ActivityView. The three
 * properties should be set before FormatActivityView is called, since it copies whatever values
 * they hold at that moment.
 */
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.GUI.Helpers
{
    public static class ActivityViewHelper
    {
        public static Xamarin.Forms.Color ActivityBackgroundColor
        {
            get;
            set;
        }

        public static Xamarin.Forms.Color ActivityFontColor
        {
            get;
            set;
        }

        public static Xamarin.Forms.Color ActivityIndicatorColor
        {
            get;
            set;
        }

        /// <summary>
        /// Copies the colours onto the view, its label and its indicator, and returns the same
        /// instance so the call can be chained where the view is created.
        /// </summary>
        public static ActivityView FormatActivityView(this ActivityView activityView)
        {
            activityView.BackgroundColor = ActivityBackgroundColor;
            activityView.GetLabel().TextColor = ActivityFontColor;
            activityView.GetIndicator().Color = ActivityIndicatorColor;

            return activityView;
        }
    }
}
