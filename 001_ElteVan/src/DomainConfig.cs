/*
 * Maps a domain key to a preamble string loaded once from DomainConfig.json, falling back to the
 * "General" entry when the key has none. A domain counts as enabled when this lookup gives a
 * non-empty string.
 */
using System.Collections.Generic;
using ElteVan.GUI.Helpers;

namespace ElteVan
{
	public static class DomainConfig
	{
		public static Dictionary<string, string> _domainConfig;

		static object _lock = new object();

		public static string GetPreambleForDomain(string domainKey) {

			if (_domainConfig == null) {

				// With double-checked locking, only one thread reads the file, and calls after
				// loading skip the lock.
				lock (_lock) {

					if (_domainConfig == null) {

						var reader = new ResourceReader ("DomainConfig.json");
						_domainConfig = reader.ReadJsonAs<Dictionary<string, string>>();
					}
				}
			}

			// A null or empty key returns null even when a "General" entry exists.
			if (string.IsNullOrEmpty (domainKey)) {
				return null;
			}

			if (_domainConfig.ContainsKey (domainKey)) {
				return _domainConfig [domainKey];
			}

			if (_domainConfig.ContainsKey ("General")) {
				return _domainConfig ["General"];
			}

			return null;

		}

		public static bool IsEnabledForDomain(string domainKey) {
			return !string.IsNullOrEmpty (GetPreambleForDomain (domainKey));
		}
	}
}
