/*
 * Shows a compound home model as a row of equally sized subviews over a rounded background.
 * Binding a CompoundHomeCellModel clears the row, applies the model's stylesheet and asks the
 * subclass for one view per inner model, binding each view to its model. The stylesheet sets the
 * row spacing, the container height and the background colour. On layout, its two paddings inset
 * the background and the row separately. Screen visibility calls are forwarded to the bound model.
 */
using Xamarin.Forms;
using ElteVan.GUI.Models;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// Useful convenience class that sizes a horizontal set of models in a square
	/// </summary>
	public abstract class HorizontalCompoundLayout : ContentView, IHomeModuleStyle, IPositionResponder
	{
		HomeCellModelStylesheet _stylesheet;
		public HomeCellModelStylesheet Stylesheet {
			get {
				return _stylesheet;
			}
			set {
				// The first assignment, or any null, replaces the sheet. Later assignments merge
				// the new values into the existing sheet, so rebinding adds to the earlier values
				// rather than resetting them.
				if (_stylesheet == null || value == null)
				{
					_stylesheet = value;
				}
				else
				{
					_stylesheet = HomeCellModelStylesheet.MergeStylesheets (_stylesheet, value);
				}

				//Update our display values, if they're not null
				if (_stylesheet != null)
				{
					// Spacing and Height are read with .Value, so the resulting sheet must carry
					// both.
					ModelContainer.Spacing = _stylesheet.Spacing.Value;
					Container.HeightRequest = _stylesheet.Height.Value;
					Background.BackgroundColor = _stylesheet.GetBackgroundColor ();
				}
			}
		}
		AbsoluteLayout _container;
		AbsoluteLayout Container
		{
			get
			{
				if (_container == null)
				{
					_container = new AbsoluteLayout ();
					// Background is added before the model row so that it sits behind it.
					_container.Children.Add (Background);
					_container.Children.Add (ModelContainer);
				}
				return _container;
			}
		}

		RoundedBoxView _background;
		RoundedBoxView Background
		{
			get
			{
				if (_background == null)
					_background = new RoundedBoxView ();
				return _background;
			}
		}

		ModelLayout _modelContainer;
		ModelLayout ModelContainer
		{
			get
			{
				if (_modelContainer == null)
				{
					_modelContainer = new ModelLayout();
				}
				return _modelContainer;
			}
		}

		public HorizontalCompoundLayout()
		{
			Content = Container;
		}

		protected abstract View SubviewForModel (HomeCellModel model);

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged ();
			// Subviews from the previous binding context are removed before the new ones are added.
			ModelContainer.Children.Clear ();
			if (BindingContext is CompoundHomeCellModel)
			{
				App.LoggerService.WriteMessage ("Setting BindingContext on CompoundLayout");
				var model = (CompoundHomeCellModel)BindingContext;
				if (model.Stylesheet != null)
				{
					Stylesheet = model.Stylesheet;
				}
				foreach (HomeCellModel innerModel in model.Models)
				{
					var subView = SubviewForModel (innerModel);
					subView.BindingContext = innerModel;
					ModelContainer.Children.Add(subView);
				}
			}
		}

		protected override void LayoutChildren (double x, double y, double width, double height)
		{
			base.LayoutChildren (x, y, width, height);

			//These are only displayed when assigned
			if (Stylesheet == null)
			{
				App.LoggerService.WriteMessage ("HorizontalCompoundLayout requires a stylesheet");
				return;
			}

			//Background Sizing
			Thickness backgroundPadding = Stylesheet.GetBackgroundPadding ();
			// With width 300 and padding left 10 and right 10, the background spans x 10 to 290;
			// the content rectangle below is computed the same way from its own padding.
			AbsoluteLayout.SetLayoutBounds (Background, new Rectangle (backgroundPadding.Left, backgroundPadding.Top, width - backgroundPadding.Left - backgroundPadding.Right, height - backgroundPadding.Top - backgroundPadding.Bottom));

			//Layout our model children based on our content padding
			Thickness contentPadding = Stylesheet.GetContentPadding ();
			AbsoluteLayout.SetLayoutBounds (ModelContainer, new Rectangle (contentPadding.Left, contentPadding.Top, width - contentPadding.Left - contentPadding.Right, height - contentPadding.Top - contentPadding.Bottom));
		}

		#region IPositionResponder
		public void IsOnScreen()
		{
			// Any binding context that is not a HomeCellModel is ignored.
			var model = BindingContext as HomeCellModel;
			if (model != null)
			{
				model.OnAppeared ();
			}
		}

		public void IsOffScreen()
		{
			var model = BindingContext as HomeCellModel;
			if (model != null)
			{
				model.OnDisappeared ();
			}
		}

		public void Moved(Rectangle moduleRect, Rectangle visibleRegion)
		{
			//Do nothing at this level
		}
		#endregion
	}
}
