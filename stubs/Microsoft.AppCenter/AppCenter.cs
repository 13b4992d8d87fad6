// Stand-in for Microsoft.AppCenter, .Analytics and .Crashes (not served): they log what they are given.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		public static bool Configured { get; private set; }

		public static void Start(string appSecret, params Type[] services)
		{
			Configured = true;
			Log("AppCenter.Start " + string.Join(", ", (services ?? new Type[0]).Select(s => s.Name)));
		}

		internal static void Log(string line)
		{
			Console.Error.WriteLine("[AppCenter] " + line);
		}

		internal static string Describe(IDictionary<string, string> properties)
		{
			return properties == null ? "" : " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
		}
	}
}

namespace Microsoft.AppCenter.Analytics
{
	public static class Analytics
	{
		public static void TrackEvent(string name, IDictionary<string, string> properties = null)
		{
			AppCenter.Log("Analytics.TrackEvent " + name + AppCenter.Describe(properties));
		}
	}
}

namespace Microsoft.AppCenter.Crashes
{
	public static class Crashes
	{
		public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
		{
			AppCenter.Log("Crashes.TrackError " + exception?.GetType().Name + ": " + exception?.Message + AppCenter.Describe(properties));
		}
	}
}
