/*
 * Registers or unregisters this device for push notifications.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface IPushRegistration
	{
		void RegisterDevice ();

		void UnregisterDevice();
	}
}
