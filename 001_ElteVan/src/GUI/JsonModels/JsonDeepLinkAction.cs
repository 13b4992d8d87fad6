using System;
using System.Collections.Generic;
using System.Linq;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;

namespace ElteVan.GUI.JsonModels
{
	/// <summary>
	/// A deep-link action as the stylesheet JSON holds it.
	/// </summary>
	public class JsonDeepLinkAction
	{
		public string Display { get; set; }

		public string Message { get; set; }

		public string DeepLink { get; set; }

		public DeepLinkAction ToDeepLinkAction()
		{
			return new DeepLinkAction { Display = Display, Message = Message, DeepLink = DeepLink };
		}
	}

	public static class JsonDeepLinkActionExtensions
	{
		/// <summary>
		/// Keys are confirmation source names ("Scan", "Keyword", ...); a key that names no source is skipped.
		/// </summary>
		public static Dictionary<PointConfirmationSource, List<DeepLinkAction>> ConvertAll(this Dictionary<string, List<JsonDeepLinkAction>> actions)
		{
			var converted = new Dictionary<PointConfirmationSource, List<DeepLinkAction>>();
			foreach (var pair in actions)
			{
				PointConfirmationSource source;
				if (Enum.TryParse(pair.Key, true, out source))
				{
					converted[source] = pair.Value == null ? new List<DeepLinkAction>() : pair.Value.Select(a => a.ToDeepLinkAction()).ToList();
				}
			}

			return converted;
		}
	}
}
