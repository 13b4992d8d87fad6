/*
 * Routes a feed message by its action type to the in-app deep-link handler or the external URL
 * launcher, returning false for any other type.
 */
using SolleTix.SDK.Campaigns;

namespace ElteVan.GUI.Helpers
{
	public static class SolleTixHelper
	{
		public static bool HandleFeedMessage(FeedMessage message)
		{
			if (message.ActionType == MessageActionType.DeepLink)
			{
				App.LoggerService.WriteMessage("Handle DeepLink: " + message.ActionURL);
				UrlHelper.HandleDeepLink(message.ActionURL);
				return true;
			}
			else if (message.ActionType == MessageActionType.ExternalLink)
			{
				UrlHelper.LaunchExternalUrl(message.ActionURL, null, null, null, null, true);
				return true;
			}
			return false;
		}
	}
}
