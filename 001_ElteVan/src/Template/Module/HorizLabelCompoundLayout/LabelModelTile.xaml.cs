/*
 * Renders one tappable tile showing a feature name with a badge. The constructor installs a
 * LabelTileHomeModelStylesheet default and binds the label to FeatureDisplayName and the badge to
 * BadgeText. It takes the label font from AppStylesheet and the badge style from
 * TemplateModuleHorizLabelCompoundLayoutStylesheet. When the binding context becomes a
 * HomeCellModel, its stylesheet is merged in and the button gets the same context. A tap hands
 * that model to HomeModelButtonHelper.HandleClick, and LayoutChildren places the button and label
 * from the stylesheet paddings.
 */
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Module.HorizLabelCompoundLayout
{
    public partial class LabelModelTile : ContentView, IHomeModuleStyle
    {
        HomeCellModelStylesheet _stylesheet;
        public HomeCellModelStylesheet Stylesheet
        {
            get { return _stylesheet; }
            set
            {
                // With no current sheet, or a null value, the value replaces the sheet outright;
                // otherwise it is merged onto the current one.
                if (_stylesheet == null || value == null)
                {
                    _stylesheet = value;
                }
                else
                {
                    _stylesheet = HomeCellModelStylesheet.MergeStylesheets(_stylesheet, value);
                }

                if (_stylesheet != null)
                {
                    var backgroundColor = _stylesheet.GetBackgroundColor();
                    // The pressed background is a darkened version of the normal one, while the
                    // text keeps a single color in both states.
                    var depressedColor = AppStylesheet.DarkenedColorFromColor(backgroundColor);
                    Button.StandardBackgroundColor = backgroundColor;
                    Button.DepressedBackgroundColor = depressedColor;
                    Label.StandardColor = _stylesheet.GetTextColor();
                    Label.DepressedColor = _stylesheet.GetTextColor();
                }
            }
        }

        public LabelModelTile()
        {
			InitializeComponent();

            // Set before bindings and handlers so that layout and later merges always find a
            // sheet.
            Stylesheet = new LabelTileHomeModelStylesheet();
			Label.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding("FeatureDisplayName", BindingMode.TwoWay));
			Button.SetBinding(BadgedStateButton.BadgeTextProperty, new Binding("BadgeText", BindingMode.TwoWay));

			Label.FontSize = AppStylesheet.ButtonFontSize;
			Label.FontFamily = AppStylesheet.ButtonFont;
			Label.FontAttributes = AppStylesheet.ButtonFontAttribute;

			Button.GetBadge().BadgeColor = TemplateModuleHorizLabelCompoundLayoutStylesheet.BadgeColor;
			Button.GetBadge().GetLabel().TextColor = Color.White;

			Button.GetBadge().GetLabel().FontSize = TemplateModuleHorizLabelCompoundLayoutStylesheet.BadgeFontSize;
			Button.GetBadge().GetLabel().FontFamily = TemplateModuleHorizLabelCompoundLayoutStylesheet.BadgeFont;
			Button.GetBadge().GetLabel().FontAttributes = TemplateModuleHorizLabelCompoundLayoutStylesheet.BadgeFontAttribute;
			Button.ClickedHandler = (() =>
			{
				// BindingContext is read at tap time, so the handler follows context changes; a
				// tap with no HomeCellModel does nothing.
				var cellModel = BindingContext as HomeCellModel;
				if (cellModel != null)
				{
					HomeModelButtonHelper.HandleClick(cellModel);
				}
			});
        }

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			var cellModel = BindingContext as HomeCellModel;
			if (cellModel != null)
			{
				if (cellModel.Stylesheet != null)
				{
					Stylesheet = cellModel.Stylesheet;
				}
			}

			// Passed on after the stylesheet update so the button's BadgeText binding resolves
			// against this view's model.
			Button.BindingContext = this.BindingContext;
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x,y,width, height);

			LayoutButtonAndLabel(width, height);
		}

        private void LayoutButtonAndLabel(double width, double height)
        {
            var bgPadding = Stylesheet.GetBackgroundPadding();
            var contentPadding = Stylesheet.GetContentPadding();

            var x = bgPadding.Left;
            var y = bgPadding.Top;
            var w = width - bgPadding.Left - bgPadding.Right;
            var h = height - bgPadding.Top - bgPadding.Bottom;
            // The button fills the view minus the background padding.
            AbsoluteLayout.SetLayoutBounds(Button, new Rectangle(x, y, w, h));

            // The label's origin is the content padding minus the background padding, while its
            // size subtracts only the content padding. For example, background left 4 and content
            // left 12 give x 8 and w = width − 12 − content right.
            x = -bgPadding.Left + contentPadding.Left;
            y = -bgPadding.Top + contentPadding.Top;
            w = width - contentPadding.Left - contentPadding.Right;
            h = height - contentPadding.Top - contentPadding.Bottom;
            AbsoluteLayout.SetLayoutBounds(Label, new Rectangle(x, y, w, h));
        }
    }
}
