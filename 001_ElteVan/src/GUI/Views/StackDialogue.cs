/*
 * Builds a padded vertical dialogue with a bold, centred message above a row of momentary buttons
 * whose values are bool. Both colour properties fill themselves from the stylesheet when unset.
 * Every assignment reruns UpdateFormatting, which pushes the colours to the label and the buttons.
 * The constructor triggers this, so the defaults apply immediately.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	public class StackDialogue : StackLayout
	{
		private Label _messageLabel;
		private HorizontalRadioButton<bool> _buttons;

		private Color? _dialogueTextColor;
		private Color? _dialogueBackgroundColor;

		public Label MessageLabel { 
			get {
				if (_messageLabel == null) {
					_messageLabel = new Label ();
					_messageLabel.HorizontalTextAlignment = TextAlignment.Center;
					_messageLabel.FontFamily = AppStylesheet.FontFromKey ("Bold");
					_messageLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Bold");
				}

				return _messageLabel;
			} 
		}

		public string Message {
			get {
				return MessageLabel.Text;
			}
			set {
				MessageLabel.Text = value;
			}
		}

		public HorizontalRadioButton<bool> Buttons { 
			get {
				if (_buttons == null) {
					_buttons = new HorizontalRadioButton<bool> ();
					_buttons.Momentary = true;
					_buttons.ButtonHeight = AppStylesheet.SmallButtonHeight;
					_buttons.ButtonSpacing = 10;
					_buttons.BorderWidth = 1;
				}

				return _buttons;
			}
		}

		public Color DialogueTextColor {
			get {
				if (!_dialogueTextColor.HasValue)
				{
					_dialogueTextColor = AppStylesheet.ButtonFontColor;
					// Assigning through the property runs UpdateFormatting; the recursion stops
					// because the field is already set when UpdateFormatting reads this getter
					// again.
					DialogueTextColor = _dialogueTextColor.Value;
				} 

				return _dialogueTextColor.Value;
			}

			set {
				_dialogueTextColor = value;
				UpdateFormatting ();
			}
		}

		public Color DialogueBackgroundColor {
			get {
				if (!_dialogueBackgroundColor.HasValue)
				{
					DialogueBackgroundColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor");
				} 

				return _dialogueBackgroundColor.Value;
			}

			set {
				_dialogueBackgroundColor = value;
				UpdateFormatting ();
			}
		}

		private void UpdateFormatting()
		{
			// Selected buttons swap the text and background colours, and unselected buttons are
			// transparent. HorizontalRadioButton copies these colours only in AddSegments, so
			// buttons added before a colour change keep the old colours.
			Buttons.BorderColor = DialogueTextColor;

			Buttons.SelectedColor = DialogueTextColor;
			Buttons.SelectedTextColor = DialogueBackgroundColor;

			Buttons.UnselectedColor = Color.Transparent;
			Buttons.UnselectedTextColor = DialogueTextColor;

			MessageLabel.TextColor = DialogueTextColor;
		}

		public StackDialogue ()
		{
			Padding = new Thickness (20, 20, 20, 20);
			Spacing = 20;

			Children.Add (MessageLabel);
			Children.Add (Buttons);

			UpdateFormatting();

			// When placed in an AbsoluteLayout, the dialogue sits at the top left, spans the full
			// width and sizes its own height.
			AbsoluteLayout.SetLayoutFlags (this, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds (this, new Rectangle (0, 0, 1, AbsoluteLayout.AutoSize));
		}
	}
}
