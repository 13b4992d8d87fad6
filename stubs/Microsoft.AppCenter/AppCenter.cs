// Stand-in for the Microsoft.AppCenter SDK (not served): Start, Analytics.TrackEvent and Crashes.TrackError log what they are given.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		public static bool Configured { get; private set; }

		/// <summary>
		/// Unlike the SDK, this ignores appSecret and starts nothing: it only sets Configured and
		/// writes the service type names to debug output.
		/// </summary>
		public static void Start(string appSecret, params Type[] services)
		{
			Configured = true;
			Log.Write("start", string.Join(",", services.Select(s => s.Name)));
		}
	}

	static class Log
	{
		public static void Write(string kind, string text, IDictionary<string, string> properties = null)
		{
			var props = properties == null ? "" : " " + string.Join(" ", properties.Select(p => p.Key + "=" + p.Value));
			System.Diagnostics.Debug.WriteLine("[AppCenter " + kind + "] " + text + props);
		}
	}
}

namespace Microsoft.AppCenter.Analytics
{
	public class Analytics
	{
		public static void TrackEvent(string name, IDictionary<string, string> properties = null)
		{
			Log.Write("event", name, properties);
		}
	}
}

namespace Microsoft.AppCenter.Crashes
{
	public class Crashes
	{
		public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
		{
			Log.Write("error", exception.GetType().Name + ": " + exception.Message, properties);
		}
	}
}
