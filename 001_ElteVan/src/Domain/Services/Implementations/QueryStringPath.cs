/*
 * Collects key=value pairs in call order and joins them with ampersands; AddParam returns the same
 * instance so calls chain.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace ElteVan.Domain.Services.Implementations
{
    public class QueryStringPath
    {
        private List<string> _params;

        public QueryStringPath()
        {
            _params = new List<string>();
        }
        public QueryStringPath AddParam(string key, string value)
        {
            // Only the value is URL-encoded and the key is used as given, so ("q", "a b") adds
            // q=a+b.
            var param = key + "=" + WebUtility.UrlEncode(value);

            _params.Add(param);

            return this;
        }

        public string GetPath()
        {
            return string.Join("&", _params.ToArray());
        }
    }
}
