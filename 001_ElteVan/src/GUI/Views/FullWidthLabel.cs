/*
 * Scales the font of one centred, non-wrapping label so its text fills the layout's width less
 * WidthReduction. The label is created on first access and pinned to fill the whole
 * AbsoluteLayout, and each layout pass measures it and resizes the font in proportion.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	public class FullWidthLabel : AbsoluteLayout
	{
		public Label Label
		{
			get
			{
				if (_label == null)
				{
					_label = new Label();
					_label.HorizontalTextAlignment = TextAlignment.Center;
					_label.Text = "1234567";
					_label.LineBreakMode = LineBreakMode.NoWrap;
				}
				return _label;
			}
		}



		public FullWidthLabel() : base()
		{
			this.Children.Add(this.Label, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
		}

		public double WidthReduction { get; set; }
		private double _fontSize;
		private Label _label;

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);
			int fontSize = (int)this.Label.FontSize;
			SizeRequest request = _label.Measure(double.MaxValue, double.MaxValue);
			// Font size scales by available width over unconstrained text width: width 300,
			// reduction 20, text 140 wide at size 14 gives (280 / 140) * 14 = 28.
			fontSize = (int)(((width - this.WidthReduction) / request.Request.Width) * fontSize);

			App.LoggerService.WriteMessage("Label width: " + _label.Width);
			App.LoggerService.WriteMessage("Font Size: " + fontSize);


			// Differences of one point or less are ignored, so small rounding changes do not reset
			// the font each pass; _fontSize starts at 0.
			if (Math.Abs(fontSize - _fontSize) > 1)
			{
				App.LoggerService.WriteMessage("SETTING FONT " + this.Label.Text);
				_fontSize = fontSize;
				this.Label.FontSize = _fontSize;
			}
		}
	}
}
