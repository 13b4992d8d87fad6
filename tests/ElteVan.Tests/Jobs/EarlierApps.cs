using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using SolleTix.SDK;

namespace ElteVan.Tests.Jobs
{
	/// <summary>
	/// An app started earlier in this process stays reachable through the static SDK events and message subscriptions and
	/// would hear the next app's messages: each test that starts the app forgets them before the start and after the test.
	/// </summary>
	static class EarlierApps
	{
		public static void Forget()
		{
			// The SDK starts on the Java VM an app's start registers: untouched before the first app.
			if (App.Container != null)
			{
				foreach (var handler in typeof(SolleTixSDK).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(field => typeof(Delegate).IsAssignableFrom(field.FieldType)))
				{
					handler.SetValue(null, null);
				}
			}
			// All subscriptions but those of the process-wide content service, which subscribes once.
			var center = Xamarin.Forms.MessagingCenter.Instance;
			var all = (IDictionary)center.GetType().GetField("_subscriptions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(center);
			foreach (IList subscriptions in all.Values)
			{
				foreach (var subscription in subscriptions.Cast<object>().ToList())
				{
					var subscriber = (WeakReference)subscription.GetType().GetProperty("Subscriber").GetValue(subscription);
					if (!(subscriber.Target is ElteVan.GUI.Services.Implementations.GUIContentService))
					{
						subscriptions.Remove(subscription);
					}
				}
			}
		}
	}
}
