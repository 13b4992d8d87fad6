/*
 * Shows a point reward as a round badge holding the amount, with a title and a message beside it.
 * Setting ActionReward fills the labels, and LayoutChildren shrinks the badge text as the amount
 * string gets longer.
 */
using Xamarin.Forms;

using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Template.Feature.RewardConfirmation
{
    public partial class PrimaryPointConfirmView : ContentView, IConfirmationCell
    {
        private ActionPointReward _actionReward;

        public PrimaryPointConfirmView()
        {
            InitializeComponent();
            PointsBadge.WidthRequest = TemplateFeatureRewardConfirmationStylesheet.BadgeSize;
            PointsBadge.HeightRequest = TemplateFeatureRewardConfirmationStylesheet.BadgeSize;
            BadgeBackground.CornerRadius = double.MaxValue;
        }

        public ActionReward ActionReward {
            get {
                return _actionReward;
            }
            set {
                // A non-null value of another reward class is ignored and leaves the view
                // unchanged. Null clears the stored reward but keeps the old label text.
                if (value == null || value is ActionPointReward) {
                    _actionReward = (ActionPointReward)value;
                    if (_actionReward != null) {
                        var pointAmount = _actionReward.Points;
                        PointsLabel.Text = PointHelper.ConvertIntToStringWithNumberOfDigits(pointAmount, 4);
                        Title.Text = _actionReward.Name;
                        DetailLabel.Text = _actionReward.Message;
                    }
                }
            }
        }

        public Label NameLabel {
            get {
                return Title;
            }
        }

        public Label MessageLabel {
            get {
                return DetailLabel;
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren (x, y, width, height);
            // The font size scales with the badge width by text length. With a 90-wide badge, text
            // of up to 2 characters gets 50, 3 characters get about 39.1 and 4 or more get 30;
            // null text counts as short.
            var width2 = PointsBadge.WidthRequest;
            if (PointsLabel.Text == null || PointsLabel.Text.Length <= 2) {
                PointsLabel.FontSize = width2 / 1.8;
            } else if (PointsLabel.Text.Length == 3) {
                PointsLabel.FontSize = width2 / 2.3;
            } else {
                PointsLabel.FontSize = width2 / 3.0;
            }
        }
    }
}
