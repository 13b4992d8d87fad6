/*
 * Holds per-instance style values for an activity feed item. Each property fills its unset backing
 * field with a fixed default on first read and keeps it. The font properties hold plain key
 * strings ("Bold", "Regular"), the same strings MessageCell passes to AppStylesheet.FontFromKey,
 * not resolved font names. A caller can override any value before or after reading it. Nothing
 * here applies the values to a view.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views {

    public class SMActivityFeedItemStylesheet {
        /// <summary>
        /// These six fields are public, so code that reads them directly sees null until the
        /// matching property has been read or set.
        /// </summary>
        public string _headerFont;
        public double? _headerFontSize;
        public string _subHeaderFont;
        public double? _subheaderFontSize;
        public string _descriptionFont;
        public double? _descriptionFontSize;
        private Color? _fontColor;
        private Color? _backgroundColor;
        private Color? _badgeColor;
        private Color? _badgeTextColor;
        private string _badgeFont;
        private Color? _inactiveBadgeColor;
        private Thickness? _padding;
        private double? _cornerRadius;

        /// <summary>
        /// A null or empty value reads back as "Bold", so assigning an empty string restores the
        /// default.
        /// </summary>
        public string HeaderFont {
            get {
                if (string.IsNullOrEmpty(_headerFont)) {
                    _headerFont = "Bold";
                }
                return _headerFont;
            }
            set {
                _headerFont = value;
            }
        }

        /// <summary>
        /// Defaults to 18, the same as DescriptionFontSize. The subheader defaults smaller, at 14.
        /// </summary>
        public double HeaderFontSize {
            get {
                if (!_headerFontSize.HasValue) {
                    _headerFontSize = 18;
                }
                return _headerFontSize.Value;
            }
            set {
                _headerFontSize = value;
            }
        }

        public string SubHeaderFont {
            get {
                if (string.IsNullOrEmpty(_subHeaderFont)) {
                    _subHeaderFont = "Bold";
                }
                return _subHeaderFont;
            }
            set {
                _subHeaderFont = value;
            }
        }

        public double SubheaderFontSize {
            get {
                if (!_subheaderFontSize.HasValue) {
                    _subheaderFontSize = 14;
                }
                return _subheaderFontSize.Value;
            }
            set {
                _subheaderFontSize = value;
            }
        }

        /// <summary>
        /// Falls back to "Regular", so descriptions default to the lighter key while the header and
        /// subheader use "Bold".
        /// </summary>
        public string DescriptionFont {
            get {
                if (string.IsNullOrEmpty(_descriptionFont)) {
                    _descriptionFont = "Regular";
                }
                return _descriptionFont;
            }
            set {
                _descriptionFont = value;
            }
        }

        public double DescriptionFontSize {
            get {
                if (!_descriptionFontSize.HasValue) {
                    _descriptionFontSize = 18;
                }
                return _descriptionFontSize.Value;
            }
            set {
                _descriptionFontSize = value;
            }
        }

        /// <summary>
        /// The property type is not nullable, so once any value is set or read, there is no way to
        /// return to the unset state.
        /// </summary>
        public Color FontColor {
            get {
                if (!_fontColor.HasValue) {
                    _fontColor = Color.Black;
                }
                return _fontColor.Value;
            }
            set {
                _fontColor = value;
            }
        }

        public Color CellBackgroundColor {
            get {
                if (!_backgroundColor.HasValue) {
                    _backgroundColor = Color.White;
                }
                return _backgroundColor.Value;
            }
            set {
                _backgroundColor = value;
            }
        }

        /// <summary>
        /// Badge defaults are green with white text in "Bold". InactiveBadgeColor gives silver for
        /// the other badge state.
        /// </summary>
        public Color BadgeColor {
            get {
                if (!_badgeColor.HasValue) {
                    _badgeColor = Color.Green;
                }
                return _badgeColor.Value;
            }
            set {
                _badgeColor = value;
            }
        }

        public Color BadgeTextColor {
            get {
                if (!_badgeTextColor.HasValue) {
                    _badgeTextColor = Color.White;
                }
                return _badgeTextColor.Value;
            }
            set {
                _badgeTextColor = value;
            }
        }

        public string BadgeFont {
            get {
                if (string.IsNullOrEmpty(_badgeFont)) {
                    _badgeFont = "Bold";
                }
                return _badgeFont;
            }
            set {
                _badgeFont = value;
            }
        }

        public Color InactiveBadgeColor {
            get {
                if (!_inactiveBadgeColor.HasValue) {
                    _inactiveBadgeColor = Color.Silver;
                }
                return _inactiveBadgeColor.Value;
            }
            set {
                _inactiveBadgeColor = value;
            }
        }

        /// <summary>
        /// The default Thickness(10) is 10 on all four sides.
        /// </summary>
        public Thickness Padding {
            get {
                if (!_padding.HasValue) {
                    _padding = new Thickness(10);
                }
                return _padding.Value;
            }
            set {
                _padding = value;
            }
        }

        /// <summary>
        /// Defaults to 0, meaning square corners unless a radius is set.
        /// </summary>
        public double CornerRadius {
            get {
                if (!_cornerRadius.HasValue) {
                    _cornerRadius = 0;
                }
                return _cornerRadius.Value;
            }
            set {
                _cornerRadius = value;
            }
        }
    }
}
