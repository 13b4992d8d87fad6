using Xamarin.Forms;
using ElteVan.GUI.Models;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// Lays out children side by side with equal widths and Spacing between them.
	/// </summary>
	public class ModelLayout : AbsoluteLayout
	{
		public double Spacing { get; set; }

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x,y,width,height);

			int numItems = Children.Count;
			if (numItems > 0)
			{
				//Size the children to be the same... Make sure to add the total spacing to the width (we're stacking horizontally here)
				double spacingOffset = (numItems - 1) * Spacing;
				// E.g. width 300, 3 children, Spacing 10: each child is 93.33 wide, at x 0, 103.33
				// and 206.67.
				double childWidth = (width - spacingOffset) / numItems;
				double childHeight = height;

				//Now handle sizing and positioning of each child
				for (int i=0; i<numItems; i++) {
					View child = Children[i];

					//Size
					double xPos = i * (childWidth + Spacing);
					double yPos = 0;
					AbsoluteLayout.SetLayoutBounds(child, new Rectangle (xPos, yPos, childWidth, childHeight));
				}
			}
		}
	}
}
