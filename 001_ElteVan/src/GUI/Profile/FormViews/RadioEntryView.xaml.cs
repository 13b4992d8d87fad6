/*
 * Presents an option profile field as a row of equal-width toggle buttons, one per key/value pair,
 * with ValueString holding the selected key and bound two-way to the field's Value. Tapping a
 * button sets ValueString, which marks that button Focused and every other button Standard.
 * Tapping the already selected button clears the value. Buttons read the font settings stored by
 * FormatView and the static colors when the ProfileField setter creates them, so both must be in
 * place first. FormatForValidity is empty and ErrorButton returns null, so validation changes
 * nothing on screen.
 */
using System;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.GUI.Profile.FormViews
{
	public partial class RadioEntryView : ContentView, GUI.Contracts.IFormField
	{
		/// <summary>
		/// The gap, in layout units, between adjacent buttons.
		/// </summary>
		public static readonly int Spacing = 10;

		public static readonly BindableProperty ValueStringProperty = BindableProperty.Create(
			propertyName: "ValueString",
			returnType: typeof(string),
			declaringType: typeof(RadioEntryView),
			defaultValue: (string)null,
			defaultBindingMode: BindingMode.OneWay);

		/// <summary>
		/// These static settings are shared by every instance and are read only when buttons are
		/// created.
		/// </summary>
		public static bool UseUpperCaseText { get; set; }
		public static Color SelectedButtonColor { get; set; }
		public static Color SelectedTextColor { get; set; }
		public static Color UnselectedTextColor { get; set; }

		/// <summary>
		/// _keys[i] corresponds to Container.Children[i], because each key and its button are added
		/// in the same loop iteration.
		/// </summary>
		List<string> _keys;

		public string ValueString
		{
			get { return (string)GetValue(ValueStringProperty); }
			set
			{
				// An equal value does nothing unless a button tap caused it, in which case the
				// branch below clears the selection.
				if (!String.Equals(ValueString, value))
				{
					// An unknown key stores null. Its index of -1 matches no button, so every
					// button returns to Standard.
					int index = _keys.IndexOf(value);
					if (index >= 0)
					{
						SetValue(ValueStringProperty, value); 
					}
					else
					{
						SetValue(ValueStringProperty, null);
					}
					for (int i = 0; i < Container.Children.Count; i++)
					{
						var button = Container.Children[i] as BadgedStateButton;
						if (button != null)
						{
							if (i == index)
							{
								button.State = Models.GUIComponentState.Focused;	
							}
							else
							{
								button.State = Models.GUIComponentState.Standard;	
							}
						}
					}
				}
				else if (_changeFromButton)
				{
					// Tapping the selected button clears the value and returns every button to
					// standard.
					SetValue(ValueStringProperty, null);
					foreach (var child in Container.Children)
					{
						var button = child as BadgedStateButton;
						if (button != null)
						{
							button.State = Models.GUIComponentState.Standard;
						}
					}
				}
			}
		}

		public RadioEntryView()
		{
			InitializeComponent();
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);
			if (Container.Children.Count > 0)
			{
				int count = Container.Children.Count;
				// Splits the width evenly after the gaps. With width 320 and 3 buttons, each
				// button is (320 - 2*10)/3 = 100 wide, placed at x 0, 110 and 220.
				var newWidth = (width - (count - 1) * RadioEntryView.Spacing)/count;
				for (int i = 0; i < Container.Children.Count; i++)
				{
					var child = Container.Children[i];
					var midX = i * newWidth + i * RadioEntryView.Spacing;
					AbsoluteLayout.SetLayoutBounds(child, new Rectangle(midX, 0, newWidth, height));
				}
			}
		}

		private string _initialValue = null;

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			if (GetValue() == null)
			{
				_initialValue = null;
			}
			else
			{
				_initialValue = GetValue() ?? "";
			}
			if (ShouldValidateOnBindingContextChange)
			{
				IsValid();
			}
		}

		/// <summary>
		/// Has no body, so validity has no visual effect here.
		/// </summary>
		public virtual void FormatForValidity(bool valid)
		{
		}

		public void SetValue(string value)
		{
			ValueString = value;
		}

		public string GetValue()
		{
			return ValueString;
		}

		public bool ValueChanged()
		{
			return !string.Equals(_initialValue, GetValue());
		}

		/// <summary>
		/// Focus requests do nothing, because this field has no focusable input.
		/// </summary>
		public void FocusField()
		{
		}

		public void UnfocusField()
		{
		}

		/// <summary>
		/// FormatView stores these, and the ProfileField setter applies them to the labels it
		/// creates.
		/// </summary>
		Color _textColor;
		string _fontFamily;
		string _fontAttributes;
		double _fontSize;

		public void FormatView(Color backgroundColor, Color backgroundColor2, Color textColor, string fontFamily, string fontAttributes, double fontSize)
		{
			_textColor = textColor;
			_fontFamily = fontFamily;
			_fontAttributes = fontAttributes;
			_fontSize = fontSize;
		}

		public bool ShouldValidateOnBindingContextChange
		{
			get;
			set;
		}

		/// <summary>
		/// True only inside a button's ClickedHandler. It lets an equal value clear the selection,
		/// while a binding or code setting the same value changes nothing.
		/// </summary>
		private bool _changeFromButton = false;

		public Views.BadgedStateButton ErrorButton
		{
			get { return null; }
		}

		private ProfileField _profileField;
		public ProfileField ProfileField
		{
			get { return _profileField; }
			set {
				_profileField = value;
				// Only option-type definitions create buttons. Each pair adds one button with a
				// centered label.
				if (_profileField != null && _profileField.Definition.FieldType == ProfileFieldType.Option)
				{
					var definition = _profileField.Definition as OptionProfileField;
					if (definition != null)
					{
						_keys = new List<string>();
						foreach (var pair in definition.Pairs)
						{
							_keys.Add(pair.Key);
							var button = new BadgedStateButton ();
							button.GetBadge().IsVisible = false;
							button.GetBackingView().StrokeColor = RadioEntryView.UnselectedTextColor;
							button.GetBackingView().StrokeWidth = 1;
							button.StandardBackgroundColor = Color.Transparent;
							button.FocusedBackgroundColor = RadioEntryView.SelectedButtonColor;
							// Each handler captures its own pair, and the flag is set only around
							// the assignment.
							button.ClickedHandler = () =>
							{
								_changeFromButton = true;
								ValueString = pair.Key;
								_changeFromButton = false;
							};
							var label = new CustomFontStateLabel();
							label.FontFamily = _fontFamily;
							label.FontAttributes = FontAttributeConverter.ConvertFrom(_fontAttributes);
							label.FontSize = _fontSize;
							label.StandardColor = RadioEntryView.UnselectedTextColor;
							label.DepressedColor = RadioEntryView.UnselectedTextColor;
							label.FocusedColor = RadioEntryView.SelectedTextColor;
							if (RadioEntryView.UseUpperCaseText)
							{
								label.Text = pair.Value.ToUpper();
							}
							else 
							{
								label.Text = pair.Value;
							}
							AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.PositionProportional);
							// A proportional position of 0.5,0.5 with auto size centers the label
							// inside the button.
							AbsoluteLayout.SetLayoutBounds(label, new Rectangle(.5f,.5f,AbsoluteLayout.AutoSize,AbsoluteLayout.AutoSize));
							var newContainer = new AbsoluteLayout();
							newContainer.Children.Add(label);
							button.ContentView = newContainer;
							Container.Children.Add(button);
						}
					}
				}
				// Runs for any non-null field type, but _keys exists only after an option
				// definition; a null field skips it.
				if (_profileField != null)
				{
					ValueString = _profileField.Value;
				}
				// The binding is applied even when the field is null, leaving the binding context
				// null.
				SetBinding(ValueStringProperty, new Xamarin.Forms.Binding("Value", Xamarin.Forms.BindingMode.TwoWay, null, null, null));
				BindingContext = _profileField;
			}
		}

		/// <summary>
		/// Guards against re-entry. IsValid assigns ValidationErrors, whose setter calls IsValid
		/// again, and the nested call returns the cached result instead of recursing.
		/// </summary>
		private bool _validating = false;
		private bool _resultOfValidation;

		public bool IsValid()
		{
			if (_validating)
			{
				return _resultOfValidation;
			}
			_validating = true;
			var validationResult = true;
			if (ValidationErrors != null)
			{
				validationResult = ValidationErrors.Count == 0;
			}
			else if (ProfileField != null)
			{
				validationResult = ProfileField.Definition.IsValid(ProfileField.Value).IsValid;
			}
			_resultOfValidation = validationResult;
			// Clears the errors after reading them, so explicit errors affect one validation only.
			// The next call falls back to the definition.
			ValidationErrors = null;
			FormatForValidity(validationResult);
			_validating = false;

			return validationResult;
		}

		private List<string> _validationErrors;

		public List<string> ValidationErrors
		{
			get { return _validationErrors; }
			set
			{
				// A reference comparison means assigning the same list, or null when already null,
				// does not re-validate.
				if (_validationErrors != value)
				{
					_validationErrors = value;
					IsValid();
				}
			}
		}
	}
}
