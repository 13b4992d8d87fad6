/*
 * Styling for the scan screen: header, font and cancel-button colors, plus separate font settings
 * for the general text and the instructions text.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts {
	public interface IScanStyle {
		Color HeaderColor { get; }
		Color FontColor { get; }
		Color CancelButtonColor { get; }
		double FontSize { get; }
		string FontFamily { get; }
		FontAttributes FontAttribute { get; }

		string InstructionsFont { get; }
		FontAttributes InstructionsFontAttribute { get; }
		double InstructionsFontSize { get; }
	}
}
