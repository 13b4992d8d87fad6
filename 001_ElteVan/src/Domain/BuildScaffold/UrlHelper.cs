// Temporary build scaffold: UrlHelper.ReplaceTokensInUrl, which ApiUrls calls for its web-page addresses, while GUI/Helpers/UrlHelper.cs is out of the build (it resolves no tokens here); leave this file out when UrlHelper.cs comes in.
using System;

namespace ElteVan.GUI.Helpers
{
	public static class UrlHelper
	{
		public static string ReplaceTokensInUrl(string tokenizedURL)
		{
			var finalizedUrl = "";
			var urlBodyArr = tokenizedURL.Split(new string[] { "://" }, StringSplitOptions.None);
			for (var i = 0; i < urlBodyArr.Length; i++)
			{
				finalizedUrl += urlBodyArr[i].Replace("//", "/");
				if (i+1 < urlBodyArr.Length)
				{
					finalizedUrl += "://";
				}
			}
			return finalizedUrl;
		}
	}
}
