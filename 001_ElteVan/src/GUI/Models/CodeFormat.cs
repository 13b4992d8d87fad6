/*
 * Barcode symbologies QR, Code 128, ITF and Aztec; QR (0) is the default.
 */
namespace ElteVan.GUI.Models
{
	public enum CodeFormat
	{
		QR = 0,
		Code128 = 1,
		ITF = 2,
		Aztec = 3,
	}
}
