/*
 * Shows one image over a padded background panel in a home cell. The constructor installs a
 * HomeImageStylesheet default and binds the image source to the context's ImageSource. A
 * HomeCellModel's own stylesheet is merged onto the current one, which sets the requested height
 * and background color. LayoutChildren then places the background and image from the merged
 * paddings.
 */
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Module.HomeImage
{
    public partial class HomeImageLayout : ContentView, IHomeModuleStyle, IPositionResponder
    {
        HomeCellModelStylesheet _stylesheet;
        public HomeCellModelStylesheet Stylesheet
        {
            get { return _stylesheet; }
            set
            {
                // When both sheets exist, the incoming one is combined with the one already held,
                // which is passed first. This layers a cell model's sheet onto the constructor
                // default. A null on either side simply replaces the held sheet.
                if (_stylesheet != null && value != null)
                {
                    value = HomeCellModelStylesheet.MergeStylesheets(_stylesheet, value);
                }

                _stylesheet = value;

                if (_stylesheet != null)
                {
                    this.HeightRequest = _stylesheet.Height.Value;
                    Background.BackgroundColor = _stylesheet.GetBackgroundColor();
                }
            }
        }

        public HomeImageLayout()
        {
            InitializeComponent();
            // Set before any binding context arrives, so LayoutChildren and later merges have a
            // sheet to read.
            Stylesheet = new HomeImageStylesheet();
            Image.SetBinding(Image.SourceProperty, new Binding("ImageSource", BindingMode.TwoWay));
        }

        #region Lifecycle

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var cellModel = BindingContext as HomeCellModel;
            if (cellModel != null)
            {
                // A model without its own stylesheet leaves the current one in place rather than
                // clearing it.
                if (cellModel.Stylesheet != null)
                {
                    Stylesheet = cellModel.Stylesheet;
                }
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var backgroundPadding = Stylesheet.GetBackgroundPadding();
            var contentPadding = Stylesheet.GetContentPadding();

            // Both rectangles are inset from this view's own edges, not from each other. For
            // example, a width of 320 with background padding of 10 left and 10 right gives x 10
            // and width 300.
            var bx = backgroundPadding.Left;
            var by = backgroundPadding.Top;
            var bw = width - backgroundPadding.Left - backgroundPadding.Right;
            var bh = height - backgroundPadding.Top - backgroundPadding.Bottom;
            AbsoluteLayout.SetLayoutBounds(Background, new Rectangle(bx, by, bw, bh));

            // The image uses only the content padding, independent of the background padding.
            var cx = contentPadding.Left;
            var cy = contentPadding.Top;
            var cw = width - contentPadding.Left - contentPadding.Right;
            var ch = height - contentPadding.Top - contentPadding.Bottom;
            AbsoluteLayout.SetLayoutBounds(Image, new Rectangle(cx, cy, cw, ch));
        }
        #endregion

        public void IsOnScreen()
        {

        }

        public void IsOffScreen()
        {

        }

        public void Moved(Rectangle moduleRect, Rectangle visibleRegion)
        {

        }
    }
}
