using ElteVan.Mobile.Localization;

namespace ElteVan.GUI.Helpers
{
    /// <summary>
    /// This class is similar to BarcodeHelper but checks and also returns boolean
    /// for supported barcode formats.
    /// </summary>
    public static class BarcodeFormatHelper
    {
        /// <summary>
        /// Checks the value of a given barcode format.
        /// </summary>
        /// <returns><c>true</c>, if supported, <c>false</c> otherwise.</returns>
        /// <param name="codeConst">Code const.</param>
        public static bool IsSupported(string codeConst)
        {
            bool isSupported;
            bool.TryParse(AppStrings.GetString(codeConst), out isSupported);
            return isSupported;
        }
    }
}
