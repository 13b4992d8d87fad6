/*
 * Looks up display strings in two ways. GetString reads AppStrings.json once through
 * ResourceReader into a static dictionary and answers later calls from it. GetLocalizedString
 * finds a property of AppResources by name through reflection and returns its value. Both return
 * null when the key is not found.
 */
namespace ElteVan
{
	using System.Collections.Generic;
    using GUI.Helpers;
    using ElteVan.Mobile.Localization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// App strings.
    /// </summary>
    public class AppStrings
	{
		/// <summary>
		/// The loaded strings.
		/// </summary>
		private static Dictionary<string, string> _strings;

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <returns>The string.</returns>
		/// <param name="aString">A string.</param>
		public static string GetString(string aString)
		{
			if (_strings == null)
			{
				var reader = new ResourceReader("AppStrings.json");
				_strings = reader.ReadJsonAs<Dictionary<string, string>>();
			}

			string result = null;
			// A null key makes Dictionary.TryGetValue throw ArgumentNullException, while an
			// unknown key returns null.
			return _strings.TryGetValue(aString, out result) ? result : null;			
		}

        public static string GetLocalizedString(string key)
        {
            string localizedString = null;
            // The match is on the exact, case-sensitive property name.
            var accessor = typeof(AppResources).GetRuntimeProperties().Where((x) => x.Name == key).FirstOrDefault();
            if (accessor != null)
            {
                // GetValue gets no instance, so the matched property must be static.
                localizedString = (string)accessor.GetValue(null);
            }

            return localizedString;
        }
	}
}
