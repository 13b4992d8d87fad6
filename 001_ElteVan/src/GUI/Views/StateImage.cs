/*
 * Picks the image Source from a set of per-state sources. All six bindable properties share one
 * change callback, which recomputes Source from the current Enabled flag and State. Because of
 * this, the sources and the state can be set in any order.
 */
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// An image that shows one source per state; a state without its own source shows the standard one.
	/// </summary>
	public class StateImage : Image, IControlState
	{
		public static readonly BindableProperty StandardImageSourceProperty =
			BindableProperty.Create("StandardImageSource", typeof(ImageSource), typeof(StateImage), null, propertyChanged: OnSourceChanged);

		public static readonly BindableProperty FocusedImageSourceProperty =
			BindableProperty.Create("FocusedImageSource", typeof(ImageSource), typeof(StateImage), null, propertyChanged: OnSourceChanged);

		public static readonly BindableProperty DepressedImageSourceProperty =
			BindableProperty.Create("DepressedImageSource", typeof(ImageSource), typeof(StateImage), null, propertyChanged: OnSourceChanged);

		public static readonly BindableProperty DisabledImageSourceProperty =
			BindableProperty.Create("DisabledImageSource", typeof(ImageSource), typeof(StateImage), null, propertyChanged: OnSourceChanged);

		/// <summary>
		/// Change callbacks run only when a value actually changes, so Source stays unset while
		/// every property keeps its default and none has been assigned.
		/// </summary>
		public static readonly BindableProperty StateProperty =
			BindableProperty.Create("State", typeof(GUIComponentState), typeof(StateImage), GUIComponentState.Standard, propertyChanged: OnSourceChanged);

		public static readonly BindableProperty EnabledProperty =
			BindableProperty.Create("Enabled", typeof(bool), typeof(StateImage), true, propertyChanged: OnSourceChanged);

		public ImageSource StandardImageSource
		{
			get { return (ImageSource)GetValue(StandardImageSourceProperty); }
			set { SetValue(StandardImageSourceProperty, value); }
		}

		public ImageSource FocusedImageSource
		{
			get { return (ImageSource)GetValue(FocusedImageSourceProperty); }
			set { SetValue(FocusedImageSourceProperty, value); }
		}

		public ImageSource DepressedImageSource
		{
			get { return (ImageSource)GetValue(DepressedImageSourceProperty); }
			set { SetValue(DepressedImageSourceProperty, value); }
		}

		public ImageSource DisabledImageSource
		{
			get { return (ImageSource)GetValue(DisabledImageSourceProperty); }
			set { SetValue(DisabledImageSourceProperty, value); }
		}

		public GUIComponentState State
		{
			get { return (GUIComponentState)GetValue(StateProperty); }
			set { SetValue(StateProperty, value); }
		}

		public bool Enabled
		{
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}

		/// <summary>
		/// It also replaces any Source assigned directly, the next time one of the six properties
		/// changes.
		/// </summary>
		static void OnSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var image = (StateImage)bindable;
			ImageSource source = null;
			// Disabled is checked before State, so with Enabled false and State Focused,
			// DisabledImageSource is the pick.
			if (!image.Enabled)
			{
				source = image.DisabledImageSource;
			}
			else if (image.State == GUIComponentState.Focused)
			{
				source = image.FocusedImageSource;
			}
			else if (image.State == GUIComponentState.Depressed)
			{
				source = image.DepressedImageSource;
			}

			// A null pick falls back to the standard source. For example, State Depressed with no
			// DepressedImageSource shows StandardImageSource, and an enabled image in state
			// Standard always does.
			image.Source = source ?? image.StandardImageSource;
		}
	}
}
