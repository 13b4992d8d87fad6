/*
 * Builds a modal leaderboard page that requires sign-in; its content is a PageLayout holding an
 * optional period selector, a separator and the leader list. The constructor creates an All time
 * segment, plus a current-month segment placed first when EnableMonth is on, then passes the
 * controls to the layout. Picking a segment sets the list's StartDate, which reloads the list.
 * Each time the page is shown, the first segment is selected again.
 */
using Autofac;
using ElteVan.Domain;
using ElteVan.GUI;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.Leaderboard
{
    public partial class LeaderboardPage : ContentPage, IPresentationStyle, IModalPage, IPageAppearing, IAuthPage
    {
        /// <summary>
        /// This static switch is read here at construction and by PageLayout on every layout pass,
        /// so changing it after a page is built leaves the page's children and the layout rules out
        /// of step.
        /// </summary>
        public static bool EnableMonth = false;

        public LeaderboardPage()
        {
            InitializeComponent();
            Title = AppResources.Leaderboard;
            LeaderList.HasUnevenRows = true;

            // The selector is added as a child only when the monthly option exists; the separator,
            // by contrast, is removed when it does not.
            if (EnableMonth)
            {
                Container.Children.Add(RadioButton);
            }

            var segments = new List<Segment<DateTime?>>();
            var now = DateTime.Now;

            // The monthly segment shows the month's invariant-culture name, and its value, the
            // first day of the current month, becomes the list's start date.
            if (EnableMonth)
            {
                // Monthly option
                segments.Add(new Segment<DateTime?>
                {
                    Display = now.ToString("MMMM", CultureInfo.InvariantCulture),
                    Value = new DateTime(now.Year, now.Month, 1)
                });
            }
            else
            {
                Container.Children.Remove(Separator);
            }

            // All time option
            segments.Add(new Segment<DateTime?>
            {
                Display = AppResources.AllTime,
                Value = null
            });

            // Uppercasing happens before AddSegments so the selector shows the final text.
            foreach (var segment in segments)
            {
                if (TemplateFeatureLeaderboardStylesheet.UseUpperCase)
                {
                    segment.Display = segment.Display.ToUpper();
                }
            }

            Separator.BackgroundColor = AppStylesheet.SeparatorColor;

            RadioButton.AddSegments(segments);

            // PageLayout positions the controls through these references rather than by searching
            // its children.
            Container.RadioButton = RadioButton;
            Container.ListView = LeaderList;
            Container.Separator = Separator;
        }

        private HorizontalRadioButton<DateTime?> _radioButton;
        /// <summary>
        /// The selector is created lazily on first access, which happens inside the constructor, so
        /// every later access returns the same instance.
        /// </summary>
        protected HorizontalRadioButton<DateTime?> RadioButton
        {
            get
            {
                if (_radioButton == null)
                {
                    _radioButton = new HorizontalRadioButton<DateTime?>
                    {
                        Clearable = false,
                        ButtonHeight = TemplateFeatureLeaderboardStylesheet.SelectorButtonHeight,
                        BorderColor = TemplateFeatureLeaderboardStylesheet.SelectorBorderColor,
                        BorderWidth = TemplateFeatureLeaderboardStylesheet.SelectorBorderWidth,
                        ButtonSpacing = TemplateFeatureLeaderboardStylesheet.SelectorSpacing,
                        Padding = new Thickness(
                            TemplateFeatureLeaderboardStylesheet.Margin.Left,
                            TemplateFeatureLeaderboardStylesheet.Margin.Top,
                            TemplateFeatureLeaderboardStylesheet.Margin.Right,
                            TemplateFeatureLeaderboardStylesheet.Spacing
                        ),
                        BackgroundColor = TemplateFeatureLeaderboardStylesheet.BackgroundColor,
                        SelectedColor = TemplateFeatureLeaderboardStylesheet.SelectorSelectedColor,
                        SelectedTextColor = TemplateFeatureLeaderboardStylesheet.SelectorSelectedTextColor,
                        UnselectedColor = TemplateFeatureLeaderboardStylesheet.SelectorUnselectedColor,
                        UnselectedTextColor = TemplateFeatureLeaderboardStylesheet.SelectorUnselectedTextColor,
                        ClickedHandler = segment =>
                        {
                            // A null segment is ignored, which leaves the current filter and list
                            // in place.
                            if (segment != null)
                            {
                                LeaderList.StartDate = segment.Value;
                            }
                        }
                    };
                }

                return _radioButton;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Selecting the first segment on each appearance resets the view to the monthly period
            // when it is enabled, otherwise to All time.
            if (RadioButton.Segments.Count > 0)
            {
                RadioButton.SelectedSegment = RadioButton.Segments[0];
            }
        }

        #region IModalPage

        public View ModalContent
        {
            get
            {
                // A modal presenter displays the layout, not the page itself.
                return Container;
            }
        }

        public IModalPresenter PresentingPage { get; set; }
        public bool ShowCloseButton => true;

        public bool ShouldPresent(IModalPresenter presenter)
        {
            return true;
        }

        public async Task<bool> ShouldDismiss(IModalPresenter presenter)
        {
            return true;
        }

        #endregion

        #region IPageAppearing

        public void PageWillBeShown()
        {
        }

        public void PageWasShown()
        {
            // Runs the appearing logic again so a page shown through the presenter also gets its
            // first segment selected.
            OnAppearing();
        }

        public void PageWillBeHidden()
        {
        }

        public void PageWasHidden()
        {
        }

        #endregion

        #region IPresentationStyle

        public PresentationStyle PreferredPresentationStyle => PresentationStyle.Modal;

        #endregion

        #region IAuthPage

        public bool PageRequiresAuth => true;

        #endregion
    }
}
