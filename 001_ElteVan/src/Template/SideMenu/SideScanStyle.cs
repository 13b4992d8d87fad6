/*
 * SideScanStyle supplies styling for the scan screen. Header color, font, attributes and size come
 * from a TemplateSideMenuStylesheet, so the scan header matches the modal headers. That stylesheet
 * is created on first read unless one has been assigned. The cancel color and instruction font
 * come straight from fixed AppStylesheet keys.
 */
using ElteVan.GUI.Contracts;
using Xamarin.Forms;

namespace ElteVan.Template.SideMenu
{
    public class SideScanStyle : IScanStyle
    {
        TemplateSideMenuStylesheet _stylesheet;
        public TemplateSideMenuStylesheet Stylesheet 
        {
            get 
            {
                if (_stylesheet == null)
                {
                    _stylesheet = new TemplateSideMenuStylesheet();
                }
                return _stylesheet;
            }
            // Assigning null makes the next read create a default stylesheet again.
            set => _stylesheet = value; 
        }

        public Color HeaderColor => Stylesheet.ModalBackgroundColor;

        public Color FontColor => Stylesheet.ModalHeaderFontColor;

        public Color CancelButtonColor => AppStylesheet.ColorFromKey("DisableCancelColor");

        public string FontFamily => Stylesheet.ModalHeaderFont;

        public FontAttributes FontAttribute => Stylesheet.ModalHeaderFontAttribute;

        public double FontSize => Stylesheet.ModalHeaderFontSize;

        public string InstructionsFont => AppStylesheet.FontFromKey("Regular");

        public FontAttributes InstructionsFontAttribute => AppStylesheet.FontAttributeFromFontKey("Regular");

        public double InstructionsFontSize => AppStylesheet.SmallFontSize;
    }
}
