/*
 * Provides a date form field that keeps a "MM/dd/yyyy" string in sync with a date picker and binds
 * it two-way to a profile field's Value, plus a helper that shows a form field's validation errors
 * in an alert. A date picked in the picker is written into the string, and assigning the string
 * pushes the parsed date back into the picker and shows or hides the placeholder. Focusing the
 * field clears any external validation errors and restores the valid look. Losing focus
 * re-validates, which fades the error button in or out and swaps the background color. FormatView
 * supplies both colors that validation styling uses; until it runs, both keep their default
 * values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ElteVan.Domain.DTO.User.V2;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.GUI.Profile.FormViews
{
	public static class FormFieldHelper
	{
		/// <summary>
		/// Uses the localized fix-error title and incomplete-profile body.
		/// </summary>
		public static void PresentErrorsForFormField(GUI.Contracts.IFormField field)
		{
			PresentErrorsForFormField(field, ElteVan.Mobile.Localization.AppResources.FixError, ElteVan.Mobile.Localization.AppResources.IncompleteProfileBody);
		}

		/// <summary>
		/// A valid field shows nothing. Errors already set on the field take priority and are
		/// listed as "- " lines, so ["Required","Too old"] becomes "- Required\n- Too old".
		/// Otherwise the definition's own errors are concatenated with no separator. If neither
		/// source yields an error, errorString stays null and no alert appears.
		/// </summary>
		public static void PresentErrorsForFormField(GUI.Contracts.IFormField field, string title, string body)
		{
			if (!field.IsValid())
			{
				string errorString = null;
				if (field.ValidationErrors != null && field.ValidationErrors.Count > 0)
				{
					errorString = "";
					int i = 0;
					foreach (string error in field.ValidationErrors)
					{
						errorString += "- " + error;
						// Adds a newline after every error except the last, so the list has no
						// trailing line break.
						if (i+1 != field.ValidationErrors.Count)
						{
							errorString += "\n";
						}
						i += 1;
					}
				}
				else
				{
					var validation = field.ProfileField.Definition.IsValid(field.ProfileField.Value);
					// errorString becomes non-null only when at least one error exists, and that
					// gates the alert below.
					if (validation.Errors.Count > 0)
					{
						errorString = "";
					}
					foreach (var error in validation.Errors)
					{
						errorString += error;
					}
				}
				if (errorString != null)
				{
					// A blank line separates the body text from the error list.
					App.AlertPresenter.DisplayAlert(title, body + "\n\n" + errorString, ElteVan.Mobile.Localization.AppResources.Ok, null);

				}
			}
		}
	}

	public partial class DateEntryView : ContentView, GUI.Contracts.IFormField
	{
		/// <summary>
		/// The binding mode is OneWay by default. The ProfileField setter replaces it with a TwoWay
		/// binding to Value.
		/// </summary>
		public static readonly BindableProperty DateAsStringProperty = BindableProperty.Create(
			propertyName: "DateAsString",
			returnType: typeof(string),
			declaringType: typeof(DateEntryView),
			defaultValue: (string)null,
			defaultBindingMode: BindingMode.OneWay);

		public static bool UseUpperCaseText { get; set; }

		/// <summary>
		/// Bindings write DateAsStringProperty directly, so the picker and placeholder syncing
		/// below runs only when code assigns this property.
		/// </summary>
		public string DateAsString
		{
			get { return (string)GetValue(DateAsStringProperty); }
			set
			{
				SetValue(DateAsStringProperty, value);

				DateTime date;
				// Only an exact "MM/dd/yyyy" string in the invariant culture parses. "03/07/2021"
				// becomes March 7, while "3/7/2021", null or empty falls through and shows the
				// placeholder.
				if (!String.IsNullOrEmpty(value) && DateTime.TryParseExact(value,"MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				{
					// An equal date is not reassigned. A changed date raises DateSelected, which
					// writes the same formatted string back.
					if (date != DateEntry.Date)
					{
						DateEntry.Date = date;
					}
					Placeholder.IsVisible = false;
					// Helper can be null, so every call on it is guarded.
					if (DateEntry.Helper != null)
					{
						DateEntry.Helper.ShowText();
					}
				}
				else
				{
					Placeholder.IsVisible = true;
					if (DateEntry.Helper != null)
					{
						DateEntry.Helper.HideText();
					}
				}
			}
		}

		/// <summary>
		/// FormatView sets both colors, and FormatForValidity reads them.
		/// </summary>
		private Xamarin.Forms.Color ErrorColor;
		private Xamarin.Forms.Color StandardBackgroundColor;

		/// <summary>
		/// OnBindingContextChanged captures this baseline, and ValueChanged compares the current
		/// value against it.
		/// </summary>
		private string _initialValue = null;
		private ProfileField _profileField;

		public string PlaceholderText
		{
			get
			{
				return Placeholder.Placeholder;
			}
			set
			{
				Placeholder.Placeholder = value;
			}
		}

		/// <summary>
		/// Fades the error button over 250 ms and swaps the container between the standard and
		/// error backgrounds.
		/// </summary>
		public virtual void FormatForValidity(bool valid)
		{
			if (valid)
			{
				Button.FadeTo(0, 250);
				Container.BackgroundColor = StandardBackgroundColor;
			}
			else
			{
				Button.FadeTo(1, 250);
				Container.BackgroundColor = ErrorColor;
			}
		}

		public DateEntryView()
		{
			InitializeComponent();
			DateEntry.TextShouldBeInitiallyHidden = true;
			// The error button starts invisible and appears only after a failed validation.
			Button.Opacity = 0;
			Button.OverrideScrollViewBehavior = true;
			Button.ClickedHandler = () =>
			{
				Profile.FormViews.FormFieldHelper.PresentErrorsForFormField(this);
			};

			DateEntry.DateSelected += (sender, e) =>
			{
				// Writes the date in the same format the DateAsString setter parses, so the round
				// trip keeps the text stable.
				DateAsString = e.NewDate.ToString("MM/dd/yyyy");
			};

			DateEntry.Focused += (sender, e) =>
			{
				// Setting ValidationErrors runs IsValid, which may apply invalid styling from the
				// definition. The next line then forces the valid look while the user edits.
				ValidationErrors = null;
				FormatForValidity(true);
			};

			DateEntry.Unfocused += (sender, e) =>
			{
				// The result is ignored. The call runs only for its styling.
				IsValid();
			};
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// Records the bound value as the baseline for ValueChanged. A null value stays null.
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

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);
			var padding = new Thickness(10, 0, 0, 0);
			// The error button is a square with a side equal to the height, placed on the right.
			// The entry and placeholder fill the rest after 10 units of left padding. For width
			// 300 and height 40, the button sits at x 260 with size 40x40, and the entry sits at x
			// 10 with width 290 - 40 = 250.
			var xCoord = (width - height) - padding.Right;
			var yCoord = padding.Top;
			var length = height - padding.Top - padding.Bottom;
			var xAdjust = width - padding.Left - padding.Right;

			AbsoluteLayout.SetLayoutBounds(Button, new Rectangle(xCoord, yCoord, length, length));

			AbsoluteLayout.SetLayoutBounds(DateEntry, new Rectangle(padding.Left, padding.Top, xAdjust - length, length));
			AbsoluteLayout.SetLayoutBounds(Placeholder, new Rectangle(padding.Left, padding.Top, xAdjust - length, length));
		}

		public Views.BadgedStateButton ErrorButton
		{
			get { return Button; }
		}

		public bool ShouldValidateOnBindingContextChange
		{
			get;
			set;
		}

		public void FormatView(Color backgroundColor, Color backgroundErrorColor, Color textColor, string fontFamily, string fontAttributes, double fontSize)
		{
			StandardBackgroundColor = backgroundColor;
			Container.BackgroundColor = StandardBackgroundColor;
			DateEntry.TextColor = textColor;
			Placeholder.FontFamily = fontFamily;
			DateEntry.FontFamily = fontFamily;
			Placeholder.FontAttributes = fontAttributes;
			DateEntry.FontAttributes = fontAttributes;
			Placeholder.FontSize = fontSize;
			DateEntry.FontSize = fontSize;
			ErrorColor = backgroundErrorColor;
		}

		public void SetValue(string value)
		{
			DateAsString = value;
		}

		public string GetValue()
		{
			return DateAsString;
		}

		public StyledDatePicker GetDatePicker()
		{
			return DateEntry;
		}

		public void FocusField()
		{
			DateEntry.Focus();
		}

		public void UnfocusField()
		{
			DateEntry.Unfocus();
		}

		public ProfileField ProfileField
		{
			get
			{
				return _profileField;
			}
			// Order matters: the label text is set first (uppercased when the static flag is on),
			// then the value, then the TwoWay binding to Value, and finally BindingContext, which
			// triggers the baseline capture. A null field only clears the stored reference.
			set
			{
				_profileField = value;
				if (_profileField != null)
				{
					var text = _profileField.Definition.Display;
                    if (UseUpperCaseText && text != null)
					{
						text = text.ToUpper();
					}
					PlaceholderText = text;
					SetValue(_profileField.Value);
					SetBinding(DateAsStringProperty, new Xamarin.Forms.Binding("Value", Xamarin.Forms.BindingMode.TwoWay));
					BindingContext = _profileField;
				}
			}
		}

		public bool ValueChanged()
		{
			return !string.Equals(_initialValue, GetValue());
		}

		/// <summary>
		/// Explicit ValidationErrors win, so an empty list counts as valid even if the definition
		/// would fail. With null errors, the definition decides. With no field either, the result
		/// is valid. Styling is updated every time.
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

		private List<string> _validationErrors;

		/// <summary>
		/// Assigning errors re-validates at once, so the field's look follows the new list.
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
