/*
 * Reports the OS version, device model and type, advertising ID, scaled screen size and screen
 * insets, and checks whether the OS version is at least a given major.minor.
 */
using ElteVan.Domain.DTO.User.V2;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Contracts {
	public interface IDeviceInfo
	{
		bool IsSystemVersionGreaterThanOrEqualTo (int major, int minor);
		string GetOSVersion ();
		string GetDeviceModel ();
		DeviceType GetDeviceType ();
		string GetAdvertisingID ();

		Size GetScaledScreenSize();
		Thickness GetScreenInsets ();
	}
}
