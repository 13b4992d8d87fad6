/*
 * Maps the exact, case-sensitive strings "Bold" and "Italic" to FontAttributes. Any other string,
 * or any non-string value, yields None.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Helpers
{
    public class FontAttributeConverter
    {
        public static bool CanConvertFrom(Type type)
        {
            return (type == typeof(string));
        }

        public static FontAttributes ConvertFrom(object stringValue)
        {
            // stringValue must not be null, since GetType is called on it before any check.
            if (CanConvertFrom(stringValue.GetType()))
            {
                if (((string)stringValue) == "Bold")
                {
                    return FontAttributes.Bold;
                }
                else if (((string)stringValue) == "Italic")
                {
                    return FontAttributes.Italic;
                }
            }

            return FontAttributes.None;
        }
    }
}
