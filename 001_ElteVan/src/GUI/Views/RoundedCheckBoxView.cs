/*
 * Draws a check box as a rounded outline box with a checkmark image on top. Both fill the whole
 * layout, and the corner radius tracks half the height. Checked switches between two looks: a
 * filled CheckedColor box with no stroke and the checkmark, or a transparent box with a 2-unit
 * stroke and no image. CheckedColor is applied only when Checked changes, so setting it while
 * already checked does not repaint the box.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views {
    public class RoundedCheckBoxView : AbsoluteLayout {
        RoundedBoxView _boxView;
        Image _checkImage;
        Color _checkedColor;

        public RoundedCheckBoxView() {
            // Proportional bounds (0,0,1,1) with All flags make both children fill the layout. The
            // backing view is added first so the checkmark draws above it.
            Children.Add(BackingView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            Children.Add(CheckImage, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
        }

        public RoundedBoxView BackingView {
            get {
                if (_boxView == null) {
                    _boxView = new RoundedBoxView();
                    _boxView.StrokeWidth = 2;
                    _boxView.StrokeColor = Color.Black;
                }
                return _boxView;
            }
        }

        protected override void OnSizeAllocated(double width, double height) {
            base.OnSizeAllocated(width, height);

            // Half the height as radius makes a square box a circle and a wider one a pill.
            BackingView.CornerRadius = height / 2;
        }

        Image CheckImage {
            get {
                if (_checkImage == null) {
                    _checkImage = new Image();
                }
                return _checkImage;
            }
        }

        public Color CheckedColor {
            get {
                return _checkedColor;
            }
            set {
                _checkedColor = value;
            }
        }

        bool _checked;
        public bool Checked {
            get {
                return _checked;
            }
            set {
                // Assigning the current value is ignored. Since _checked starts false, setting
                // false at first keeps the initial black 2-unit outline.
                if (value != _checked) {
                    _checked = value;
                    if (_checked) {
                        CheckImage.Source = ImageSource.FromFile("checkmark.png");
                        BackingView.BackgroundColor = CheckedColor;
                        BackingView.StrokeWidth = 0;
                    } else {
                        CheckImage.Source = null;
                        BackingView.BackgroundColor = Color.Transparent;
                        BackingView.StrokeWidth = 2;
                    }
                }
            }
        }
    }
}
