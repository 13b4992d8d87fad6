/*
 * Sets the label's text colour from per-state colours, with Color.Default meaning "not set". All
 * six bindable properties share one callback, which recomputes TextColor from Enabled and State,
 * so the order in which they are set does not matter.
 */
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// A label whose text colour follows its state; a state without its own colour uses the standard one.
	/// </summary>
	public class StateLabel : Label, IControlState
	{
		public static readonly BindableProperty StandardColorProperty =
			BindableProperty.Create("StandardColor", typeof(Color), typeof(StateLabel), Color.Default, propertyChanged: OnColorChanged);

		public static readonly BindableProperty FocusedColorProperty =
			BindableProperty.Create("FocusedColor", typeof(Color), typeof(StateLabel), Color.Default, propertyChanged: OnColorChanged);

		public static readonly BindableProperty DepressedColorProperty =
			BindableProperty.Create("DepressedColor", typeof(Color), typeof(StateLabel), Color.Default, propertyChanged: OnColorChanged);

		public static readonly BindableProperty DisabledColorProperty =
			BindableProperty.Create("DisabledColor", typeof(Color), typeof(StateLabel), Color.Default, propertyChanged: OnColorChanged);

		/// <summary>
		/// Change callbacks run only on a change, so TextColor is left untouched while every
		/// property keeps its default.
		/// </summary>
		public static readonly BindableProperty StateProperty =
			BindableProperty.Create("State", typeof(GUIComponentState), typeof(StateLabel), GUIComponentState.Standard, propertyChanged: OnColorChanged);

		public static readonly BindableProperty EnabledProperty =
			BindableProperty.Create("Enabled", typeof(bool), typeof(StateLabel), true, propertyChanged: OnColorChanged);

		public Color StandardColor
		{
			get { return (Color)GetValue(StandardColorProperty); }
			set { SetValue(StandardColorProperty, value); }
		}

		public Color FocusedColor
		{
			get { return (Color)GetValue(FocusedColorProperty); }
			set { SetValue(FocusedColorProperty, value); }
		}

		public Color DepressedColor
		{
			get { return (Color)GetValue(DepressedColorProperty); }
			set { SetValue(DepressedColorProperty, value); }
		}

		public Color DisabledColor
		{
			get { return (Color)GetValue(DisabledColorProperty); }
			set { SetValue(DisabledColorProperty, value); }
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

		static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var label = (StateLabel)bindable;
			// Here Color.Default stands for "no state colour", and the check below routes it to
			// the standard colour.
			Color color = Color.Default;
			// Disabled is checked before State, so a disabled, focused label uses DisabledColor.
			if (!label.Enabled)
			{
				color = label.DisabledColor;
			}
			else if (label.State == GUIComponentState.Focused)
			{
				color = label.FocusedColor;
			}
			else if (label.State == GUIComponentState.Depressed)
			{
				color = label.DepressedColor;
			}

			// Example: State Focused with FocusedColor left at Default gives StandardColor. If
			// StandardColor is also Default, the label gets the platform's default text colour.
			// Any TextColor set directly is replaced on the next change.
			label.TextColor = color.IsDefault ? label.StandardColor : color;
		}
	}
}
