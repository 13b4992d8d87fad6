/*
 * Draws a count badge: a rounded background filling the badge's bounds with a centred label on
 * top, both created lazily and added by the constructor. On each layout pass the corner radius
 * becomes half the shorter side, giving a circle or a pill, and the font shrinks as the text
 * grows.
 */
using System.Linq;
using Xamarin.Forms;
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.GUI.Views
{
	public class RoundedPointBadge : AbsoluteLayout
	{
		private Label _label;
		private RoundedBoxView _background;

		public Label Label {
			get {
				if (_label == null) {
					_label = new Label ();
					_label.HorizontalTextAlignment = TextAlignment.Center;
					_label.VerticalTextAlignment = TextAlignment.Center;
				}

				return _label;
			}
		}

		public RoundedBoxView Background {
			get {
				if (_background == null) {
					_background = new RoundedBoxView ();
					_background.BackgroundColor = Color.Red;
				}

				return _background;
			}
		}

		public RoundedPointBadge()
		{
			Children.Add (Background);
			AbsoluteLayout.SetLayoutFlags (Background, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (Background, new Rectangle (0, 0, 1, 1));

			Children.Add (Label);
			AbsoluteLayout.SetLayoutFlags (Label, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (Label, new Rectangle (0.5, 0.5, 1.0, 1.0));
		}

		/// <summary>
		/// Left empty so that a child's change of measure, such as new label text, does not trigger
		/// a re-measure of the badge.
		/// </summary>
		protected override void OnChildMeasureInvalidated ()
		{
		}

		protected override void LayoutChildren (double x, double y, double width, double height)
		{
			base.LayoutChildren (x, y, width, height);

			var textMeasurement = App.Container.Resolve<ITextMeasurement> ();

			var size = height < width ? height : width;

			var backgroundCornerRadius = (double)size / 2;
			Background.CornerRadius = backgroundCornerRadius;


			// For a badge 20 units on its shorter side, text of up to two characters gets size 10,
			// three characters get 8, and longer text gets about 6.7.
			if (Label.Text == null || Label.Text.Length <= 2) {
				var fontSize = (double)size / 2;
				Label.FontSize = fontSize;
			} else if (Label.Text.Length == 3) {
				var fontSize = (double)size / 2.5;
				Label.FontSize = fontSize;
			} else {
				var fontSize = (double)size / 3;
				Label.FontSize = fontSize;
			}
		}
	}
}
