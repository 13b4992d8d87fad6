/*
 * Measures text size for a given width and font size; the font name is optional.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Contracts
{
	public interface ITextMeasurement 
	{
		Size MeasureTextSize (string text, double width, double fontSize, string fontName = null);
	}
}
