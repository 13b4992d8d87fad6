// Stands in for the phone platform's animation ticker (the display frame callback), run on the main thread.
using System;
using Xamarin.Forms.Internals;

namespace PhonePlatform
{
	public class PhoneTicker : Ticker
	{
		public static bool Running { get; private set; }

		protected override void EnableTimer()
		{
			Running = true;
			MainThread.Current.StartTimer(TimeSpan.FromMilliseconds(16), () =>
			{
				if (!Running)
				{
					return false;
				}
				SendSignals(-1);
				return Running;
			});
		}

		protected override void DisableTimer()
		{
			Running = false;
		}
	}
}
