/*
 * Looks up an image by name and returns it as an ImageSource.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Contracts
{
	public interface IAssetService
	{
		ImageSource ImageSourceWithName (string imageName);
	}
}
