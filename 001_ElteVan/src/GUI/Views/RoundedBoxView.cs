/*
 * A BoxView with a single corner radius plus bindable stroke color and width, which default to
 * transparent and 0.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// A box with one corner radius for all corners and an optional stroke.
	/// </summary>
	public class RoundedBoxView : BoxView
	{
		public static readonly BindableProperty StrokeColorProperty =
			BindableProperty.Create("StrokeColor", typeof(Color), typeof(RoundedBoxView), Color.Transparent);

		public static readonly BindableProperty StrokeWidthProperty =
			BindableProperty.Create("StrokeWidth", typeof(double), typeof(RoundedBoxView), 0.0);

		/// <summary>
		/// Hides the base four-corner radius. Setting it gives every corner the same value. Reading
		/// it returns only the top-left corner, which matches the others only when all four were
		/// set through this property.
		/// </summary>
		public new double CornerRadius
		{
			get { return base.CornerRadius.TopLeft; }
			set { base.CornerRadius = value; }
		}

		public Color StrokeColor
		{
			get { return (Color)GetValue(StrokeColorProperty); }
			set { SetValue(StrokeColorProperty, value); }
		}

		public double StrokeWidth
		{
			get { return (double)GetValue(StrokeWidthProperty); }
			set { SetValue(StrokeWidthProperty, value); }
		}
	}
}
