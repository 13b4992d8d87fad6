/*
 * Alert outcomes: Ok and Accept both equal 0 and so compare as equal, while Cancel is -2.
 */
namespace ElteVan.GUI.Models
{
	public enum AlertResult {
		Cancel = -2,
		Ok = 0,
		Accept = 0
	}
}
