/*
 * Cell selection appearance: Default (0) or None.
 */
namespace ElteVan.GUI.Views
{
	public enum ConfigurableCellSelectionStyle {
		Default = 0,
		None = 1
	}
}
