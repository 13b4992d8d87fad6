/*
 * Renders one reward history entry as a list row. The deal name and a redeemed, expired or ended
 * date are stacked on the left, and a quantity badge sits on a disabled button at the right.
 * RewardHistoryViewCell wraps the view in a non-selectable cell. RewardHistoryView styles its XAML
 * children from the reward history stylesheet, positions them by hand in LayoutChildren, and fills
 * their text from a bound RewardHistory in OnBindingContextChanged.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;

namespace ElteVan.Template.Feature.RewardHistory
{
    public class RewardHistoryViewCell : GUI.Views.ConfigurableViewCell
    {
        public RewardHistoryViewCell()
        {
            View = new RewardHistoryView();
            // The fixed 100 holds only until the first binding; each binding change replaces it
            // with the stylesheet's CellHeight.
            Height = 100;

            SelectionStyle = ConfigurableCellSelectionStyle.None;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            Height = TemplateFeatureRewardHistoryStylesheet.CellHeight;
        }
    }

    public partial class RewardHistoryView : ContentView
    {
        public RewardHistoryView()
        {
            InitializeComponent();

            BackgroundColor = TemplateFeatureRewardHistoryStylesheet.BackgroundColor;

            // DealName
            DealName.FontSize = TemplateFeatureRewardHistoryStylesheet.DealNameFontSize;
            DealName.FontFamily = TemplateFeatureRewardHistoryStylesheet.DealNameFont;
            DealName.FontAttributes = TemplateFeatureRewardHistoryStylesheet.DealNameFontAttribute;
            DealName.TextColor = TemplateFeatureRewardHistoryStylesheet.FontColor;

            // RedeemedOrExpired
            RedeemedOrExpired.FontSize = TemplateFeatureRewardHistoryStylesheet.DateFontSize;
            RedeemedOrExpired.FontFamily = TemplateFeatureRewardHistoryStylesheet.DateFont;
            RedeemedOrExpired.FontAttributes = TemplateFeatureRewardHistoryStylesheet.DateFontAttribute;
            RedeemedOrExpired.TextColor = TemplateFeatureRewardHistoryStylesheet.FontColor;

            // QuantityBadge
            QuantityBadge.FontFamily = TemplateFeatureRewardHistoryStylesheet.QuantityBadgeFont;
            QuantityBadge.FontAttributes = TemplateFeatureRewardHistoryStylesheet.QuantityBadgeFontAttributes;
            QuantityBadge.StandardColor = TemplateFeatureRewardHistoryStylesheet.QuantityBadgeTextColor;

            QuantityBadgeButton.StandardBackgroundColor = TemplateFeatureRewardHistoryStylesheet.QuantityButtonColor;
            // The button is disabled, so the quantity badge only displays a count and does not act
            // as a control.
            QuantityBadgeButton.Enabled = false;
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            Thickness margin = TemplateFeatureRewardHistoryStylesheet.RewardHistoryCellMargin;
            double spacing = TemplateFeatureRewardHistoryStylesheet.Spacing;

            // The badge is treated as a square as tall as the inner height, and the text column
            // gets what is left after the side margins, the badge and two spacings. With the 20,
            // 10, 20, 10 margin, spacing 5, width 375 and height 100, badgeHeight = 80 and
            // cellWidth = 375 - 40 - 80 - 10 = 245.
            double badgeHeight = height - margin.Top - margin.Bottom;
            double cellWidth = width - margin.Left - margin.Right - badgeHeight - (spacing * 2);

            // Both labels are measured against the full cell size, not against cellWidth, and
            // their measured heights drive the vertical placement below.
            SizeRequest dealNameSize = DealName.Measure(width, height);
            SizeRequest redeemedSize = RedeemedOrExpired.Measure(width, height);
            SizeRequest badgeSize = QuantityBadge.Measure(cellWidth, badgeHeight);

            // Centres the two stacked labels vertically. With label heights of 20 and 16 in a
            // 100-high cell, the name starts at (100 - 36) / 2 = 32 and the date at 52.
            double startingY = ((height - dealNameSize.Request.Height - redeemedSize.Request.Height) / 2);

            QuantityBadgeButton.HeightRequest = AppStylesheet.ButtonHeight;
            // The width adds the same padding around the badge text that the height adds. For
            // example, a button height of 44 and a badge of 30 by 20 gives 30 + 24 = 54.
            QuantityBadgeButton.WidthRequest = badgeSize.Request.Width + (AppStylesheet.ButtonHeight - badgeSize.Request.Height);

            QuantityBadgeButton.GetBadge().IsVisible = false;

            AbsoluteLayout.SetLayoutBounds(DealName,
                new Rectangle(margin.Left, startingY,
                    cellWidth, dealNameSize.Request.Height));

            AbsoluteLayout.SetLayoutBounds(RedeemedOrExpired,
                new Rectangle(margin.Left, startingY + dealNameSize.Request.Height,
                    cellWidth, redeemedSize.Request.Height));

            // The button is right-aligned inside the right margin using its WidthRequest and
            // centred vertically using its HeightRequest, while its layout size stays automatic.
            AbsoluteLayout.SetLayoutBounds(QuantityBadgeButton, 
                 new Rectangle(
                    width - margin.Right - QuantityBadgeButton.WidthRequest,
                    (height - QuantityBadgeButton.HeightRequest) / 2, 
                    AbsoluteLayout.AutoSize, 
                    AbsoluteLayout.AutoSize));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var rewardHistory = BindingContext as Domain.DTO.Business.V2.RewardHistory;
            // A context that is not a RewardHistory leaves all texts as they were.
            if (rewardHistory != null)
            {
                DealName.Text = rewardHistory.DealName;
                QuantityBadge.Text = rewardHistory.Quantity.ToString();

                string expiredOrRedeemString = "";

                // Raffle entries always read Ended, whatever their redeem state; other entries
                // read Redeemed or Expired according to WasRedeemed.
                if (rewardHistory.IsRaffle)
                {
                    expiredOrRedeemString = AppResources.Ended;
                }
                else if (!rewardHistory.WasRedeemed)
                {
                    expiredOrRedeemString = AppResources.Expired;
                }
                else
                {
                    expiredOrRedeemString = AppResources.Redeemed;
                }

                // The stored date is converted to local time and printed with the current
                // culture's short date pattern, giving text of the form status: date.
                var utcDateTime = ElteVan.GUI.Helpers.DateHelper.ConvertUTCToLocalDateTime(
                    rewardHistory.RedeemOrExpirationDate);

                var dateString = utcDateTime.ToString(
                    System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);

                RedeemedOrExpired.Text = $"{expiredOrRedeemString}: {dateString}";
            }
        }
    }
}
