/*
 * Lets a feature state whether it needs the SDK.
 */
namespace ElteVan.GUI.Services.Contracts
{
	public interface ISDKFeature
	{
		bool RequiresSDK {
			get;
		}
	}
}
