// Stands in for the phone platform's animation ticker (the display frame callback), run on the main thread.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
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
			}, true);
		}

		protected override void DisableTimer()
		{
			Running = false;
		}

		const BindingFlags Static = BindingFlags.Static | BindingFlags.NonPublic;
		const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		static readonly FieldInfo Animations = typeof(AnimationExtensions).GetField("s_animations", Static);
		static readonly FieldInfo Kinetics = typeof(AnimationExtensions).GetField("s_kinetics", Static);
		static readonly Type Info = typeof(AnimationExtensions).GetNestedType("Info", BindingFlags.NonPublic);
		static readonly FieldInfo Repeat = Info.GetField("Repeat", Instance);
		static readonly FieldInfo Tweener = Info.GetField("Tweener", Instance);
		static readonly PropertyInfo Length = Tweener.FieldType.GetProperty("Length", Instance);
		static readonly PropertyInfo Loop = Tweener.FieldType.GetProperty("Loop", Instance);
		static readonly FieldInfo Elapsed = Tweener.FieldType.GetField("_lastMilliseconds", Instance);

		/// <summary>
		/// True while an animation runs that ends within the wait. One that repeats (a spinner) or runs longer (a code's
		/// countdown) goes on while the screen is looked at, as on a phone.
		/// </summary>
		public static bool EndsWithin(TimeSpan wait)
		{
			if (!Running)
			{
				return false;
			}
			if (((IDictionary)Kinetics.GetValue(null)).Count > 0)
			{
				return true;
			}
			return ((IDictionary)Animations.GetValue(null)).Values.Cast<object>().Any(info =>
			{
				var tweener = Tweener.GetValue(info);
				return Repeat.GetValue(info) == null && !(bool)Loop.GetValue(tweener) && (uint)Length.GetValue(tweener) - (long)Elapsed.GetValue(tweener) <= wait.TotalMilliseconds;
			});
		}
	}
}
