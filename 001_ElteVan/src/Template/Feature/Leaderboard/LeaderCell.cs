/*
 * Wraps a LeaderView in a list cell with no selection highlight; its height starts at 100 and is
 * reset from the leaderboard stylesheet whenever the bound item changes.
 */
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.Leaderboard
{
    public class LeaderCell : ConfigurableViewCell
    {
        public LeaderCell()
        {
            Height = 100;
            View = new LeaderView();
            SelectionStyle = ConfigurableCellSelectionStyle.None;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            Height = TemplateFeatureLeaderboardStylesheet.CellHeight;
        }
    }
}
