/*
 * Header bar for modal screens: a title label between an optional back button and a close button,
 * drawn on a rounded backing view with a separator. CornerRadius and BackgroundColor forward to
 * the backing view, and HeaderText feeds the title label. Each layout pass measures the title
 * text, narrows and shifts the label when the text would run into the buttons, and places the
 * separator along the bottom edge.
 */
using Autofac;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public partial class ModalHeader : ContentView
    {
        /// <summary>
        /// Inset of 10 on the left and right, taken off the width before the title is placed.
        /// </summary>
        private static Thickness TextMargin = new Thickness(10, 0, 10, 0);

        public double CornerRadius
        {
            get
            {
                return this.RoundedBackingView.CornerRadius;
            }
            set
            {
                this.RoundedBackingView.CornerRadius = value;
            }
        }

        /// <summary>
        /// Hides the inherited BackgroundColor so the colour goes to the rounded backing view
        /// rather than to the ContentView itself.
        /// </summary>
        public new Color BackgroundColor
        {
            get
            {
                return RoundedBackingView.BackgroundColor;
            }
            set
            {
                RoundedBackingView.BackgroundColor = value;
            }
        }

        public ModalHeader()
        {
            InitializeComponent();

            // The back button shows no background of its own in its normal, pressed or disabled
            // state.
            this.BackButton.StandardBackgroundColor = Color.Transparent;
            this.BackButton.DepressedBackgroundColor = Color.Transparent;
            this.BackButton.DisabledBackgroundColor = Color.Transparent;
        }

        public BadgedStateButton GetBackButton()
        {
            return this.BackButton;
        }

        public BadgedStateButton GetButton()
        {
            return this.CloseButton;
        }

        public CustomFontStateLabel GetTitleLabel()
        {
            return this.TitleLabel;
        }

        /// <summary>
        /// The default value is null and the binding mode is one-way.
        /// </summary>
        public static readonly BindableProperty HeaderTextProperty = BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(ModalHeader), null, BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => ((ModalHeader)bindable).TitleLabel.Text = (string)newValue);
        /// <summary>
        /// Header text
        /// </summary>
        public string HeaderText
        {
            get
            {
                return (string)this.GetValue(HeaderTextProperty);
            }
            set
            {
                this.SetValue(HeaderTextProperty, value);
                // The label is also updated by the property's changed callback, so a value set
                // through a binding or SetValue reaches TitleLabel too.
                TitleLabel.Text = value;
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            // The close button's requested width, plus the back button's width when that button is
            // visible.
            var widthAdjust = CloseButton.WidthRequest;
            var widthAdjust2 = BackButton.WidthRequest;
            if(BackButton.IsVisible)
            {
                widthAdjust += widthAdjust2;
            }

            // Measured with unbounded width, so the full single-line width of the text is known in
            // the label's own font size and family.
            var labelSizeNotFitForWidth = App.Container.Resolve<ElteVan.GUI.Services.Contracts.ITextMeasurement>().MeasureTextSize(TitleLabel.Text, double.MaxValue, TitleLabel.FontSize, TitleLabel.FontFamily);

            double innerWidth = width - TextMargin.Left - TextMargin.Right;
            double innerHeight = height - TextMargin.Top - TextMargin.Bottom;
            // Compares half the text width with the room from the centre to the buttons. Width 320
            // gives innerWidth 300; with close 40 and back 40 visible, widthAdjust is 80, so a
            // 200-wide text has half 100 > 150 - 80 = 70 and the label narrows to 220.
            if (labelSizeNotFitForWidth.Width / 2 > innerWidth / 2 - widthAdjust)
            {
                if (BackButton.IsVisible)
                {
                    // With the back button shown, the label starts after it so the two do not
                    // overlap.
                    AbsoluteLayout.SetLayoutBounds(TitleLabel, new Rectangle(TextMargin.Left + BackButton.WidthRequest, TextMargin.Top, innerWidth - widthAdjust, innerHeight));
                }
                else
                {
                    AbsoluteLayout.SetLayoutBounds(TitleLabel, new Rectangle(TextMargin.Left, TextMargin.Top, innerWidth - widthAdjust, innerHeight));
                }
            }
            else
            {
                // The text fits when centred, so the label spans the full inner width.
                AbsoluteLayout.SetLayoutBounds(TitleLabel, new Rectangle(TextMargin.Left, TextMargin.Top, innerWidth, innerHeight));
            }

            var sepHeight = Separator.HeightRequest;
            // The separator is placed at y equal to the header height and spans the full width.
            AbsoluteLayout.SetLayoutBounds(Separator, new Rectangle(0, height, width, sepHeight));

        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
