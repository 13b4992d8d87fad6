/*
 * A form field that wraps a styled entry and an error button inside a container, bound two-way to
 * a profile field's Value. Validity comes either from an explicitly set error list or from the
 * field definition's own check. Each result fades the error button in or out and swaps the
 * container background. Focusing clears errors and shows the valid look, and leaving the field
 * revalidates. Layout reserves a square button at the right edge, sized to the view's height,
 * unless IgnoreButton is set.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Views;

namespace ElteVan.GUI.Profile.FormViews 
{
	public partial class TextEntryView : ContentView, IFormField
	{

        /// <summary>
        /// Because this is static, it affects the placeholder of every instance, but only those
        /// whose ProfileField is assigned after it changes.
        /// </summary>
        public static bool UseUpperCaseText { get; set; }

		bool _valueChanged = false;
        /// <summary>
        /// Both colors are filled in by FormatView and applied by FormatForValidity.
        /// </summary>
        public Color RegularBackgroundColor;
        public Color ErrorBackgroundColor;
		ProfileField _profileField;
        List<string> _validationErrors;

		public static readonly BindableProperty IgnoreButtonProperty = BindableProperty.Create("IgnoreButton", typeof(bool), typeof(TextEntryView), false);

		public bool IgnoreButton
		{
			get { return (bool)GetValue(IgnoreButtonProperty); }
			set { SetValue(IgnoreButtonProperty, value); }
		}

		/// <summary>
		/// Valid fades the error button to opacity 0 over 250 ms and restores the regular
		/// background. Invalid fades it to 1 and uses the error background.
		/// </summary>
		public virtual void FormatForValidity(bool valid)
		{
			if (valid)
			{
                Button.FadeTo(0, 250, Easing.Linear);
                Container.BackgroundColor = RegularBackgroundColor;
			}
			else
			{
                Button.FadeTo(1, 250, Easing.Linear);
                Container.BackgroundColor = ErrorBackgroundColor;
			}  
		}

		public TextEntryView()
		{
			InitializeComponent();

			//Setup default hidden state
            Button.GetBadge().IsVisible = false;
            // The button is hidden by opacity rather than IsVisible, so FormatForValidity can fade
            // it in without changing visibility.
            Button.Opacity = 0;

            Button.OverrideScrollViewBehavior = true;

            Button.ClickedHandler = () =>
            {
                // Tapping the error button hands this field to the helper that presents its
                // errors.
                FormFieldHelper.PresentErrorsForFormField(this);
            };

            TextEntry.Focused += delegate
			{
				// Setting null already reruns IsValid against the definition. The next call then
				// forces the valid look while the user edits.
				ValidationErrors = null;
				FormatForValidity(true);
			};

            TextEntry.Unfocused += delegate
			{
				// Leaving the entry reruns validation. The result is discarded here; only the
				// formatting takes effect.
				IsValid();
			};
		}

		public bool ShouldValidateOnBindingContextChange { get; set; }

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			if (ShouldValidateOnBindingContextChange)
			{
				IsValid();
			}

			TextEntry.TextChanged += (sender, e) => 
			{
				// Reflects only the latest text event. An edit followed by an undo still leaves it
				// true, because each of those events has differing old and new text.
				_valueChanged = !string.Equals(e.OldTextValue, e.NewTextValue);
			};
		}

        public BadgedStateButton ErrorButton {
            get {
                return Button;
            }
        }

		public StyledEntry GetEntry()
		{
			return TextEntry;
		}

		public void SetValue(string value)
		{
			TextEntry.Text = value;
		}

		public string GetValue()
		{
			return TextEntry.Text;
		}

		public bool ValueChanged()
		{
			return _valueChanged;
		}

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var padding = new Thickness(10, 0, 0, 0);

            // Example: width 300 and height 40 put the button at x = 260 with side 40, and the
            // entry at x = 10 with width 290 − 40 = 250.
            double xPadding = width - height - padding.Right;
            double yPadding = padding.Top;
            double buttonHeight = height - padding.Top - padding.Bottom;

            double totalWidth = width - padding.Left - padding.Right;

            // With IgnoreButton, the button is hidden and collapsed to zero size, and the entry
            // takes the full width less 10.
            if(IgnoreButton) {
                Button.IsVisible = false;
                AbsoluteLayout.SetLayoutBounds(Button, new Rectangle(xPadding, yPadding, 0, 0));                
                AbsoluteLayout.SetLayoutBounds(TextEntry, new Rectangle(padding.Left, padding.Top, totalWidth - 10, buttonHeight));
            } else {
                AbsoluteLayout.SetLayoutBounds(Button, new Rectangle(xPadding, yPadding, buttonHeight, buttonHeight));
                AbsoluteLayout.SetLayoutBounds(TextEntry, new Rectangle(padding.Left, padding.Top, totalWidth - buttonHeight, buttonHeight));
            }
        }

		public void FocusField()
		{
			TextEntry.Focus();
		}

		public void UnfocusField()
		{
			TextEntry.Unfocus();
		}

		public ProfileField ProfileField
		{
			get { return _profileField; }
			set
			{
				_profileField = value;

				if (_profileField != null)
				{
					var subheader = _profileField.Definition.Display;

					if (UseUpperCaseText)
					{
						subheader = subheader.ToUpper();
					}

					GetEntry().Placeholder = subheader;

					// The binding is set before BindingContext so the entry shows the field's
					// Value as soon as the context arrives. Assigning the context then runs
					// OnBindingContextChanged, which may validate.
					GetEntry().SetBinding(Entry.TextProperty, new Binding("Value", BindingMode.TwoWay));
					BindingContext = _profileField;
				}
			}
		}

        public void FormatView(
            Color backgroundColor, 
            Color backgroundErrorColor, 
            Color textColor,
            string fontFamily,
            string fontAttributes,
            double fontSize)
        {
            // The entry is transparent so the container's regular or error color shows through.
            TextEntry.BackgroundColor = Color.Transparent;
            TextEntry.TextColor = textColor;
            Container.BackgroundColor = backgroundColor;
			TextEntry.FontFamily = fontFamily;
			TextEntry.FontSize = fontSize;
			TextEntry.FontAttributes = fontAttributes;
            RegularBackgroundColor = backgroundColor;
            ErrorBackgroundColor = backgroundErrorColor;
            Container.BackgroundColor = RegularBackgroundColor;
        }


		public bool IsValid()
		{
			var isValid = true;

			// An explicit error list, even an empty one, takes precedence over the definition's
			// check. With neither an error list nor a field, the view counts as valid.
			if (ValidationErrors != null)
			{
                isValid = ValidationErrors.Count == 0;
			}
            else if (ProfileField != null)
            {
                isValid = ProfileField.Definition.IsValid(ProfileField.Value).IsValid;
            }

			FormatForValidity(isValid);

			return isValid;
		}

		public List<string> ValidationErrors
		{
			get { return _validationErrors; }
			set
			{
				// Assigning errors reformats the view immediately. Null falls back to the
				// definition-based check.
				_validationErrors = value;
				IsValid();
			}
		}
	}
}
