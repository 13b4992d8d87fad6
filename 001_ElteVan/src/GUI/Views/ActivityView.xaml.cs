/*
 * Fades a full-size overlay view with a label and an activity indicator in and out of a given
 * AbsoluteLayout. Presenting adds the view as a child at zero opacity and fades it to 1 over 250
 * ms. Dismissing fades it to 0 and then removes it from its AbsoluteLayout parent. Both calls
 * invoke their optional callback when the animation finishes, or right away when they skip.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.GUI.Views
{
	public partial class ActivityView : ContentView
	{

		public ActivityView ()
		{
            InitializeComponent();
            // Proportional bounds (0, 0, 1, 1) with all flags make the view fill whatever
            // AbsoluteLayout it is later added to.
            AbsoluteLayout.SetLayoutFlags(this, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(this, new Rectangle(0, 0, 1, 1));
		}

		public string Text {
			get {
				return Label.Text;
			}
			set {
				Label.Text = value;
			}
		}

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <returns>The label.</returns>
		public Label GetLabel() {
			return Label;
		}

		public ActivityIndicator GetIndicator() {
			return Indicator;
		}

		public void PresentActivityViewInAbsoluteLayout(AbsoluteLayout absoluteLayout, Action finishedPresenting = null)
		{
			// A view already in a tree is not added again, but the callback still runs so a caller
			// waiting on it can continue.
			if (this.Parent != null)
			{
				App.LoggerService.WriteMessage("*** ActivityView already has parent, skipping presentation ***");
				finishedPresenting?.Invoke();
				return;
			}

			// Opacity is zeroed before the add so the view does not show at full opacity before
			// the fade starts.
			Opacity = 0;
			absoluteLayout.Children.Add(this);
			Animation animation = new Animation();
			animation.Add(0, 1, new Animation((t) => Opacity = t));
			animation.Commit(this, "activity-animation-present", 1000, 250, Easing.Linear, (double t, bool finish) => {
				finishedPresenting?.Invoke();
			});
		}

		public void DismissActivityView(Action finishedDismissal = null)
		{
			if (!(this.Parent is AbsoluteLayout))
			{
				App.LoggerService.WriteMessage("*** ActivityView doesn't have an AbsoluteLayout parent, skipping dismissal ***");
				finishedDismissal?.Invoke();
				return;
			}

			Animation animation = new Animation();
			animation.Add(0, 1, new Animation((t) => Opacity = (1 - t)));
			animation.Commit(this, "activity-animation-dismiss", 1000, 250, Easing.Linear, (double t, bool finish) => {
				finishedDismissal?.Invoke();
				// The parent is checked again after the fade, since it may have changed while the
				// animation ran.
				if (this.Parent is AbsoluteLayout)
					((AbsoluteLayout)this.Parent).Children.Remove(this);
			});
		}
	}
}
