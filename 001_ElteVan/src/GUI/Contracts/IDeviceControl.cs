/*
 * Gives a short vibration and read-write access to the screen brightness.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IDeviceControl {
		void ShortVibrate();

		double ScreenBrightness {
			get;
			set;
		}
	}
}
