/*
 * Sends an analytics event named "category_action", with only the non-empty category, action and
 * label plus the value as text. For example, ("video", "play", "", 3) sends "video_play" with
 * category, action and value "3".
 */
using ElteVan.GUI.Services.Contracts;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;

namespace ElteVan.GUI.Services.Implementations
{
	public class AppCenterAnalytics : IAnalytics
	{
        public void RecordEvent(string category, string action, string label, double value)
        {
			var properties = new Dictionary<string, string>();
			if (category != null && category.Length > 0)
			{
				properties["category"] = category;
			}
			if (action != null && action.Length > 0)
			{
				properties["action"] = action;
			}
			if (label != null && label.Length > 0)
			{
				properties["label"] = label;
			}
			properties["value"] = value.ToString();
			Analytics.TrackEvent(string.Format("{0}_{1}", category, action), properties);
		}
    }
}
