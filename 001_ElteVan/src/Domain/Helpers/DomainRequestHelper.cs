/*
 * Creates a T through its parameterless constructor. When T implements ILocaleRequest, it sets
 * Culture to the current UI culture's name, such as "en-US".
 */
using System;
using ElteVan.Domain.DTO.Core;
using System.Globalization;
using NodaTime;

namespace ElteVan.Domain.Helpers
{
    public static class DomainRequestHelper<T>
    {
        public static T CreateDomainPayload()
        {
            var response = Activator.CreateInstance<T>();
            var payload = response as ILocaleRequest;
            if (payload != null)
            {
                payload.Culture = CultureInfo.CurrentUICulture.ToString();
            }

            return response;
        }
    }
}
