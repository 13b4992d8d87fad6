/*
 * Home tile that opens the leaderboard page, labelled with the localized leaderboard name that its
 * constructor sets.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class LeaderboardHomeCellModel : HomeCellModel
	{
		public LeaderboardHomeCellModel()
		{
			_featureDisplayName = AppResources.Leaderboard;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.LeaderboardPage; }
		}
	}
}
