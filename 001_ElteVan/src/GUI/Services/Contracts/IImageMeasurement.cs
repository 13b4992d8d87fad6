/*
 * Measures image sizes, either for the background point image or for a named resource.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Contracts
{
	public interface IImageMeasurement
	{
		Size GetBackgroundPointImageSize();

		Size GetImageSizeForResourceNamed(string resourceName);
	}
}
