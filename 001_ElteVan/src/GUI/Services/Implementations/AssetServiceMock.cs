/*
 * Returns image sources that load a file by name, through a single instance that Get creates on
 * first use.
 */
namespace ElteVan.GUI.Services.Implementations
{
    using Xamarin.Forms;

    public class AssetServiceMock
    {
        /// <summary>
        /// The field is public, so callers can replace or clear it. After it is cleared, Get
        /// creates a new instance.
        /// </summary>
        public static AssetServiceMock _service;

        public AssetServiceMock()
        {
        }

        public static AssetServiceMock Get()
        {
            if (_service == null)
            {
                _service = new AssetServiceMock();
            }

            return _service;
        }

        public ImageSource ImageSourceWithName(string imageName)
        {
            return ImageSource.FromFile(imageName);
        }
    }
}
