// Stands in for the phone platform's main (UI) thread: one thread runs queued work, timers and the animation ticker.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace PhonePlatform
{
	public class MainThread : SynchronizationContext
	{
		class Timer
		{
			public TimeSpan Interval;
			public Func<bool> Callback;
			public DateTime Due;
			public bool Fired;
			public bool Frame;
		}

		public static MainThread Current { get; private set; }

		readonly object _lock = new object();
		readonly Queue<Action> _queue = new Queue<Action>();
		readonly List<Timer> _timers = new List<Timer>();
		readonly List<Action> _frame = new List<Action>();
		DateTime _nextFrame;
		readonly Thread _thread;

		public List<Exception> Errors { get; } = new List<Exception>();

		public MainThread()
		{
			_thread = Thread.CurrentThread;
			Current = this;
			SynchronizationContext.SetSynchronizationContext(this);
		}

		public bool IsInvokeRequired
		{
			get
			{
				return Thread.CurrentThread != _thread;
			}
		}

		public void BeginInvoke(Action action)
		{
			lock (_lock)
			{
				if (IsLayoutPass(action))
				{
					// Laid out on the next frame, as a phone does; a layout that keeps asking for
					// another pass is drawn every frame without keeping the app from being idle.
					if (!_frame.Contains(action))
					{
						_frame.Add(action);
					}
				}
				else
				{
					_queue.Enqueue(action);
				}
				Monitor.PulseAll(_lock);
			}
		}

		static bool IsLayoutPass(Action action)
		{
			return action.Method.DeclaringType == typeof(Xamarin.Forms.Layout) && action.Method.Name == "ResolveLayoutChanges";
		}

		public override void Post(SendOrPostCallback d, object state)
		{
			BeginInvoke(() => d(state));
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			if (!IsInvokeRequired)
			{
				d(state);
				return;
			}

			using (var done = new ManualResetEventSlim())
			{
				BeginInvoke(() =>
				{
					try
					{
						d(state);
					}
					finally
					{
						done.Set();
					}
				});
				done.Wait();
			}
		}

		public override SynchronizationContext CreateCopy()
		{
			return this;
		}

		/// <summary>frame: the display's frame callback, which alone is no work in hand (the animations it drives are).</summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback, bool frame = false)
		{
			lock (_lock)
			{
				_timers.Add(new Timer { Interval = interval, Callback = callback, Due = DateTime.UtcNow + interval, Frame = frame });
				Monitor.PulseAll(_lock);
			}
		}

		/// <summary>Runs one piece of queued work or one due timer, waiting up to maxWait for one; false when none ran but a display frame. Must be called on the main thread.</summary>
		public bool RunOnce(TimeSpan maxWait)
		{
			Action work = null;
			Timer timer = null;
			var until = DateTime.UtcNow + maxWait;

			lock (_lock)
			{
				while (true)
				{
					if (_queue.Count > 0)
					{
						work = _queue.Dequeue();
						break;
					}

					var now = DateTime.UtcNow;
					if (_frame.Count > 0 && now >= _nextFrame)
					{
						work = _frame[0];
						_frame.RemoveAt(0);
						_nextFrame = now + TimeSpan.FromMilliseconds(16);
						break;
					}

					timer = _timers.Where(t => t.Due <= now).OrderBy(t => t.Due).FirstOrDefault();
					if (timer != null)
					{
						_timers.Remove(timer);
						break;
					}

					var wake = _timers.Count > 0 ? _timers.Min(t => t.Due) : until;
					if (_frame.Count > 0 && _nextFrame < wake)
					{
						wake = _nextFrame;
					}
					if (wake > until)
					{
						wake = until;
					}
					if (now >= until)
					{
						return false;
					}
					Monitor.Wait(_lock, wake - now + TimeSpan.FromMilliseconds(1));
				}
			}

			try
			{
				if (work != null)
				{
					work();
				}
				else
				{
					timer.Fired = true;
					if (timer.Callback())
					{
						lock (_lock)
						{
							timer.Due = DateTime.UtcNow + timer.Interval;
							_timers.Add(timer);
						}
					}
				}
			}
			catch (Exception e)
			{
				Errors.Add(e);
				Console.Error.WriteLine("[app error] " + e);
			}

			return work != null || !timer.Frame;
		}

		/// <summary>
		/// True while the app still has work in hand: queued work, a timer that has not fired yet
		/// and is due within the wait (or a delay the app waits on, or an animation, that ends within
		/// it), an open web request or queued pool work.
		/// </summary>
		public bool IsBusy(TimeSpan wait)
		{
			lock (_lock)
			{
				if (_queue.Count > 0)
				{
					return true;
				}

				var horizon = DateTime.UtcNow + wait;
				if (_timers.Any(t => !t.Fired && t.Due <= horizon))
				{
					return true;
				}
			}

			return PhoneTicker.EndsWithin(wait) || HttpWatch.InFlight > 0 || ThreadPool.PendingWorkItemCount > 0 || DelayWatch.AwaitedWithin(wait);
		}

		/// <summary>Lets the app run until it has been idle for a moment, or the time limit has passed.</summary>
		public bool RunUntilIdle(TimeSpan limit)
		{
			var stopwatch = Stopwatch.StartNew();
			var quiet = Stopwatch.StartNew();

			while (stopwatch.Elapsed < limit)
			{
				if (RunOnce(TimeSpan.FromMilliseconds(20)) || IsBusy(limit - stopwatch.Elapsed))
				{
					quiet.Restart();
				}
				else if (quiet.ElapsedMilliseconds > 150)
				{
					return true;
				}
			}

			return false;
		}
	}
}
