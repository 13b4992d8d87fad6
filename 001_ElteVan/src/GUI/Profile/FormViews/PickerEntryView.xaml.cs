/*
 * Presents an option profile field as a drop-down, keeping SelectionString (the selected key)
 * bound two-way to the field's Value. Keys and Picker.Items are filled in parallel, so one index
 * gives both the stored key and its display text. Selection changes and loss of focus map the
 * picker index back to a key, call ValueChangeHandler when the key differs from the one recorded
 * in _prevString, and re-validate. Validation fades the error button in or out and swaps between
 * RegularBackgroundColor and ErrorBackgroundColor. Only option definitions with the drop-down
 * display type fill the picker.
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
	public partial class PickerEntryView : ContentView, GUI.Contracts.IFormField
	{
		public static readonly BindableProperty SelectionStringProperty = BindableProperty.Create(
			propertyName: "SelectionString",
			returnType: typeof(string),
			declaringType: typeof(PickerEntryView),
			defaultValue: (string)null,
			defaultBindingMode: BindingMode.OneWay);

		public static bool UseUpperCaseText { get; set; }

		/// <summary>
		/// Keys[i] is the stored value for Picker.Items[i]. Both lists are rebuilt together in the
		/// ProfileField setter.
		/// </summary>
		public List<string> Keys { get; set; }

		public Color RegularBackgroundColor { get; set; }
		public Color ErrorBackgroundColor { get; set; }

		public string SelectionString
		{
			get { return (string)GetValue(SelectionStringProperty); }
			set
			{
				SetValue(SelectionStringProperty, value);
				// A key missing from Keys gives IndexOf -1, which clears the selection just as
				// null does. A changed index raises SelectedIndexChanged, which maps the index
				// back through Keys.
				if (value != null)
				{
					Picker.SelectedIndex = Keys.IndexOf(value);
				}
				else
				{
					Picker.SelectedIndex = -1;
				}
			}
		}

		public PickerEntryView()
		{
			InitializeComponent();
			Keys = new List<string>();

			Button.Opacity = 0;
			Button.ClickedHandler = () =>
			{
				Profile.FormViews.FormFieldHelper.PresentErrorsForFormField(this);
			};
			Picker.Focused += (object sender, FocusEventArgs e) =>
			{
				ValidationErrors = null;
				FormatForValidity(true);
				// Snapshots the value at focus time so the change handler can compare against it.
				_prevString = SelectionString;
			};
			Picker.Unfocused += (object sender, FocusEventArgs e) =>
			{
				// The range check guards against index -1 (no selection) and any index beyond
				// Keys.
				if (Picker.SelectedIndex >= 0 && Picker.SelectedIndex < Keys.Count)
				{
					SelectionString = Keys[Picker.SelectedIndex];
				}
				else
				{
					SelectionString = null;
				}
				// Unlike the SelectedIndexChanged path, this path leaves _prevString as recorded
				// at focus.
				if (ValueChangeHandler != null && !String.Equals(SelectionString,_prevString))
				{
					ValueChangeHandler(SelectionString);
				}
				IsValid();
			};
			Picker.SelectedIndexChanged += (sender, e) => {
				if (Picker.SelectedIndex >= 0 && Picker.SelectedIndex < Keys.Count)
				{
					SelectionString = Keys[Picker.SelectedIndex];
				}
				else
				{
					SelectionString = null;
				}
				// The handler fires only when the key actually differs. Updating _prevString stops
				// repeated events for the same key from firing it again.
				if (ValueChangeHandler != null && !String.Equals(SelectionString,_prevString))
				{
					ValueChangeHandler(SelectionString);
					_prevString = SelectionString;
				}
				IsValid();
			};
		}

		/// <summary>
		/// The baseline used by ValueChanged, captured whenever the binding context changes.
		/// </summary>
		public string _initialValue = null;

		public Action<string> ValueChangeHandler { get; set; }

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// Records the bound key as the baseline. A null value stays null.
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
			if (ShouldValidateOnBindingContextChange)
			{
				IsValid();
			}
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);
			var padding = new Thickness(10, 0, 0, 0);
			// The error button is a height-sized square on the right, and the picker takes the
			// width left after 10 units of left padding. For width 300 and height 40, the button
			// sits at x 260 and the picker is 250 wide.
			var xCoord = (width - height) - padding.Right;
			var yCoord = padding.Top;
			var length = height - padding.Top - padding.Bottom;
			var xAdjust = width - padding.Left - padding.Right;

			AbsoluteLayout.SetLayoutBounds(Button, new Rectangle(xCoord, yCoord, length, length));
			AbsoluteLayout.SetLayoutBounds(Picker, new Rectangle(padding.Left, padding.Top, xAdjust - length, length));
		}

		public bool ShouldValidateOnBindingContextChange
		{
			get;
			set;
		}

		private string _prevString;

		public Views.BadgedStateButton ErrorButton
		{
			get { return Button; }
		}

		private ProfileField _profileField;
		public ProfileField ProfileField
		{
			get { return _profileField; }
			set {
				_profileField = value;
				if (_profileField != null)
				{
					// For a non-option definition, or one not shown as a drop-down, the field is
					// still stored, but the items, value and binding are left untouched.
					var definition = _profileField.Definition as OptionProfileField;
					if (definition != null && definition.DisplayType == OptionDisplayType.DropDown)
					{
						var uppercase = UseUpperCaseText;
						var text = _profileField.Definition.Display;
						Picker.Title = uppercase ? text.ToUpper() : text;
						// Both lists are cleared before refilling so that reassigning a field
						// keeps indices aligned.
						Keys.Clear();
						Picker.Items.Clear();
						foreach (var pair in definition.Pairs)
						{
							Keys.Add(pair.Key);

							var pairText = pair.Value;
							if (uppercase)
							{
								pairText = pairText.ToUpper();
							}
							Picker.Items.Add(pairText);
						}
						// The value is set after the items exist, so IndexOf can find the key and
						// select it.
						SetValue(ProfileField.Value);
						SetBinding(SelectionStringProperty, new Xamarin.Forms.Binding("Value", Xamarin.Forms.BindingMode.TwoWay));
						BindingContext = _profileField;
					}
				}
			}
		}

		public string GetValue()
		{
			return SelectionString;
		}

		public void SetValue(string value)
		{
			SelectionString = value;
		}

		public bool ValueChanged()
		{
			return !string.Equals(_initialValue, GetValue());
		}

		/// <summary>
		/// backgroundColor2 becomes the error background. The picker is made transparent so the
		/// container color shows through.
		/// </summary>
		public void FormatView(Xamarin.Forms.Color backgroundColor, Xamarin.Forms.Color backgroundColor2, Color textColor, string fontFamily, string fontAttributes, double fontSize)
		{
			Picker.BackgroundColor = Color.Transparent;
			Picker.TextColor = textColor;
			Container.BackgroundColor = backgroundColor;
			Picker.FontFamily = fontFamily;
			Picker.FontSize = fontSize;
			Picker.FontAttributes = fontAttributes;
			RegularBackgroundColor = backgroundColor;
			ErrorBackgroundColor = backgroundColor2;
			Container.BackgroundColor = RegularBackgroundColor;
		}

		public void FormatForValidity(bool valid)
		{
			if (valid)
			{
				Button.FadeTo(0, 250);
				Container.BackgroundColor = RegularBackgroundColor;
			}
			else
			{
				Button.FadeTo(1, 250);
				Container.BackgroundColor = ErrorBackgroundColor;
			}
		}

		/// <summary>
		/// Explicit ValidationErrors take priority, and an empty list counts as valid. Otherwise
		/// the definition decides, and with no field the result is valid.
		/// </summary>
		public bool IsValid()
		{
			var validationResult = true;
			if (ValidationErrors != null)
			{
				validationResult = ValidationErrors.Count == 0;
			}
			else if (ProfileField != null)
			{
				validationResult = ProfileField.Definition.IsValid(ProfileField.Value).IsValid;
			}
			FormatForValidity(validationResult);

			return validationResult;
		}

		public void FocusField()
		{
			Picker.Focus();
		}

		public void UnfocusField()
		{
			Picker.Unfocus();
		}

		private List<string> _validationErrors;

		/// <summary>
		/// Assigning errors re-validates at once and restyles the field.
		/// </summary>
		public List<string> ValidationErrors
		{
			get { return _validationErrors; }
			set
			{
				_validationErrors = value;
				IsValid();
			}
		}
	}
}
