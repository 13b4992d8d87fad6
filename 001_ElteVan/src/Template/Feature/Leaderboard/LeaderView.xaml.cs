/*
 * Fills and lays out one leaderboard row. The constructor styles the name, member-since and
 * point-badge elements from the leaderboard stylesheet. Binding-context changes copy the
 * LeaderBoardUser's values into them and tint the current user's row. LayoutChildren stacks the
 * two texts on the left and places a square badge on the right.
 */
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.Leaderboard
{
    public partial class LeaderView : ContentView
    {
        public LeaderView()
        {
            InitializeComponent();
            BackgroundColor = TemplateFeatureLeaderboardStylesheet.CellBackgroundColor;
            // The binding is set here, yet OnBindingContextChanged also assigns UserName.Text
            // directly after the optional uppercasing.
            UserName.SetBinding(Label.TextProperty, nameof(LeaderBoardUser.UserName));

            // Style remaining Elements
            UserName.FontFamily = TemplateFeatureLeaderboardStylesheet.CellNameFont;
            UserName.FontAttributes = TemplateFeatureLeaderboardStylesheet.CellNameFontAttribute;
            UserName.FontSize = TemplateFeatureLeaderboardStylesheet.CellNameFontSize;
            UserName.TextColor = TemplateFeatureLeaderboardStylesheet.CellNameTextColor;
            MemberSince.FontFamily = TemplateFeatureLeaderboardStylesheet.CellDateFont;
            MemberSince.FontAttributes = TemplateFeatureLeaderboardStylesheet.CellDateFontAttribute;
            MemberSince.FontSize = TemplateFeatureLeaderboardStylesheet.CellDateFontSize;
            MemberSince.TextColor = TemplateFeatureLeaderboardStylesheet.CellDateTextColor;
            PointBadge.Label.FontFamily = TemplateFeatureLeaderboardStylesheet.CellBadgeFont;
            PointBadge.Label.FontAttributes = TemplateFeatureLeaderboardStylesheet.CellBadgeFontAttribute;
            PointBadge.Label.TextColor = TemplateFeatureLeaderboardStylesheet.CellBadgeTextColor;
            PointBadge.Background.BackgroundColor = TemplateFeatureLeaderboardStylesheet.CellBadgeColor;

        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var leaderBoardUser = BindingContext as LeaderBoardUser;

            if (leaderBoardUser != null)
            {
                // Optionally uppercase UserName property
                if (TemplateFeatureLeaderboardStylesheet.UseUpperCase && leaderBoardUser.UserName != null)
                {
                    // Uppercasing writes back into the bound LeaderBoardUser, so the item itself
                    // keeps the uppercased name; repeating it on a later rebind changes nothing.
                    leaderBoardUser.UserName = leaderBoardUser.UserName.ToUpper();
                }
                UserName.Text = (leaderBoardUser.UserName);

                // The M/yyyy format gives the month without a leading zero and a four-digit year,
                // after the localized prefix and a space.
                MemberSince.Text = AppResources.MemberSince + " " + leaderBoardUser.MemberSince.ToString("M/yyyy");

                // TotalPoints is cast to int before being formatted with a digit count of 4.
                PointBadge.Label.Text = PointHelper.ConvertIntToStringWithNumberOfDigits((int) leaderBoardUser.TotalPoints, 4);

                if (leaderBoardUser.IsCurrentUser)
                {
                    Container.BackgroundColor = TemplateFeatureLeaderboardStylesheet.CurrentUserColor;
                }
                else
                {
                    // Resetting to transparent is needed because the same view can be rebound;
                    // otherwise a row once bound to the current user would keep the highlight.
                    Container.BackgroundColor = Color.Transparent;
                }
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // Calculate Margin adjustments
            var margin = TemplateFeatureLeaderboardStylesheet.CellMargin;
            // Worked numbers: a height of 100, a width of 320 and a margin of 10 on every side
            // give an adjustedHeight of 80 and a pointBadgeWidth of 320-10-10-80-10 = 210, which
            // leaves a 10-unit gap before the badge.
            double adjustedHeight = height - margin.Top - margin.Bottom;
            double pointBadgeWidth = width - margin.Left - margin.Right - (adjustedHeight) - 10;

            // Determine RequestedSize of UserName and MemberSince fields
            var userNameSizeRequest = UserName.Measure(width, height);
            // Both labels are measured against the full cell size. The space left after their
            // heights is halved to center them vertically, ignoring the margins; with heights of
            // 20 and 15 in a cell 100 tall, the name starts at 32.5 and the date at 52.5.
            var memberSinceSizeRequest = MemberSince.Measure(width, height);
            // Calculate remaining vertical space after adjusting for RequestedSize heights
            double remainderHeight = (height - userNameSizeRequest.Request.Height - memberSinceSizeRequest.Request.Height) / 2;

            // Calculate child element bounds
            AbsoluteLayout.SetLayoutBounds(UserName, new Rectangle(
                margin.Left, remainderHeight,
                pointBadgeWidth, userNameSizeRequest.Request.Height));
            AbsoluteLayout.SetLayoutBounds(MemberSince, new Rectangle(
                margin.Left, remainderHeight + userNameSizeRequest.Request.Height,
                pointBadgeWidth, memberSinceSizeRequest.Request.Height));
            // The badge is a square adjustedHeight wide, set against the right margin and starting
            // at the top margin; with the numbers above it spans x 230 to 310 and y 10 to 90.
            AbsoluteLayout.SetLayoutBounds(PointBadge, new Rectangle(
                width - adjustedHeight - margin.Right, margin.Top,
                adjustedHeight, adjustedHeight));
        }
    }
}
