/*
 * Holds the strings sent as analytics category, action and label names. The fields are public
 * static, not const or readonly, so any code can reassign them at runtime.
 */
namespace ElteVan.GUI.Models
{
    public static class AnalyticsCategories
    {
        public static string App = "App";
        public static string Api = "Api";
    }

    public static class AnalyticsActions
    {
        /// <summary>
        /// The field names and their stored values differ: AppStarted sends "ColdStart" and
        /// BecameActive sends "Resumed".
        /// </summary>
        public static string AppStarted = "ColdStart";
        public static string BecameActive = "Resumed";
        public static string SessionEnded = "SessionEnded";
        public static string Exception = "Exception";

        public static string Error = "Error";
        public static string Tapped = "Tapped";
        public static string Swipe = "Swipe";
        public static string LongPress = "LongPress";
        public static string Scan = "Scan";
        public static string KeywordEntered = "KeywordEntered";
    }

    public static class AnalyticsLabels
    {
        public static string On = "On";
        public static string Off = "Off";
    }
}
