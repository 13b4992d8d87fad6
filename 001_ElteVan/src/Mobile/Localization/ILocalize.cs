/*
 * Declares a single call that reports the current culture as a CultureInfo object.
 */
using System.Globalization;

namespace ElteVan.Mobile.Localization {
  public interface ILocalize {
    CultureInfo GetCurrentCultureInfo();
  }
}
