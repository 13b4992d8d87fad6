/*
 * Positions the leaderboard page's controls. With the month option on, the selector fills the top
 * strip, a one-unit separator follows it and the list fills the rest; otherwise the list fills the
 * whole area.
 */
using System;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Leaderboard
{
    public class PageLayout : AbsoluteLayout
    {
        public HorizontalRadioButton<DateTime?> RadioButton { get; set; }
        public ListView ListView { get; set; }
        public BoxView Separator { get; set; }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            // The strip height is the selector's top and bottom padding plus its button height,
            // e.g. 16 + 8 + 40 = 64, so the separator and the list both start at y 64.
            double y2 = RadioButton.Padding.Top + RadioButton.Padding.Bottom + RadioButton.ButtonHeight;

            if (LeaderboardPage.EnableMonth)
            {
                if (RadioButton != null && RadioButton.Parent.Equals(this))
                {
                    SetLayoutBounds(RadioButton, new Rectangle(0, 0, width, y2));
                }

                if (Separator != null)
                {
                    SetLayoutBounds(Separator, new Rectangle(0, y2, width, 1));
                }

                if (ListView != null && ListView.Parent.Equals(this))
                {
                    SetLayoutBounds(ListView, new Rectangle(0, y2, width, height - y2));
                }
            }
            else if (ListView != null && ListView.Parent.Equals(this))
            {
                SetLayoutBounds(ListView, new Rectangle(0, 0, width, height));
            }
        }
    }
}
