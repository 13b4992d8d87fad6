/*
 * Carries a flag telling whether a device back button press has been handled.
 */
namespace ElteVan.GUI.Models
{
    public class DeviceBackButton
    {
        public bool BackButtonHandled { get; set; }
    }
}
