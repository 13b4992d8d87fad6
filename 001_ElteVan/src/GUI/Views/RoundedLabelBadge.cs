using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// A pill-shaped badge holding a short text; the offsets move it from where its parent lays it out.
	/// </summary>
	public class RoundedLabelBadge : AbsoluteLayout
	{
		private Label _label;
		private RoundedBoxView _background;

		public RoundedLabelBadge()
		{
			Children.Add(BackingView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Children.Add(GetLabel(), new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
		}

		private RoundedBoxView BackingView
		{
			get
			{
				if (_background == null)
				{
					_background = new RoundedBoxView();
					_background.BackgroundColor = Color.Red;
					// Sized by the layout, so the badge measures as its label.
					_background.WidthRequest = 0;
					_background.HeightRequest = 0;
				}

				return _background;
			}
		}

		public Label GetLabel()
		{
			if (_label == null)
			{
				_label = new Label();
				_label.HorizontalTextAlignment = TextAlignment.Center;
				_label.VerticalTextAlignment = TextAlignment.Center;
				_label.TextColor = Color.White;
				_label.FontSize = 12;
				_label.Margin = new Thickness(6, 2);
			}

			return _label;
		}

		public string Text
		{
			get { return GetLabel().Text; }
			set { GetLabel().Text = value; }
		}

		public Color BadgeColor
		{
			get { return BackingView.BackgroundColor; }
			set { BackingView.BackgroundColor = value; }
		}

		public double HorizOffset
		{
			get { return TranslationX; }
			set { TranslationX = value; }
		}

		public double VertOffset
		{
			get { return TranslationY; }
			set { TranslationY = value; }
		}

		// A hidden badge takes no room, so a button measuring its content does not grow by it.
		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			return IsVisible ? base.OnMeasure(widthConstraint, heightConstraint) : new SizeRequest(Size.Zero);
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			BackingView.CornerRadius = height / 2;
		}
	}
}
