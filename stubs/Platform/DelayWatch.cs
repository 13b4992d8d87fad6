// Stands in for the phone's view of the app's pending waits: the Task.Delay waits that the app's code still waits on, and when they end.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace PhonePlatform
{
	/// <summary>
	/// Task.Delay's timers stand in the runtime's timer queues, where the main thread's queue does not see them. A delay that
	/// an async method of the app awaits, or that a thread blocks on, keeps the app busy until it ends; the runtime's own
	/// timers and waits (connection pools, timeouts, its polling) and a delay nothing waits on any more (one that lost a
	/// WhenAny race) do not.
	/// </summary>
	public static class DelayWatch
	{
		const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic;
		static readonly Type Queue = typeof(Timer).Assembly.GetType("System.Threading.TimerQueue");
		static readonly Type QueueTimer = typeof(Timer).Assembly.GetType("System.Threading.TimerQueueTimer");
		static readonly Type DelayPromise = typeof(Task).GetNestedType("DelayPromise", BindingFlags.NonPublic);
		static readonly FieldInfo Queues = Queue.GetField("<Instances>k__BackingField", BindingFlags.Static | BindingFlags.NonPublic);
		static readonly PropertyInfo Now = Queue.GetProperty("TickCount64", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		static readonly PropertyInfo QueueLock = Queue.GetProperty("SharedLock", Instance | BindingFlags.Public);
		static readonly FieldInfo[] Lists = { Queue.GetField("_shortTimers", Instance), Queue.GetField("_longTimers", Instance) };
		static readonly FieldInfo Next = QueueTimer.GetField("_next", Instance);
		static readonly FieldInfo State = QueueTimer.GetField("_state", Instance);
		static readonly FieldInfo StartTicks = QueueTimer.GetField("_startTicks", Instance);
		static readonly FieldInfo DueTime = QueueTimer.GetField("_dueTime", Instance);
		static readonly FieldInfo Continuation = typeof(Task).GetField("m_continuationObject", Instance);
		static readonly Type ContextContinuation = typeof(Task).Assembly.GetType("System.Threading.Tasks.AwaitTaskContinuation");
		static readonly FieldInfo ContextAction = ContextContinuation.GetField("m_action", Instance);
		// The shared frameworks' folder (.NET, ASP.NET Core): the runtime's own code.
		static readonly string Runtime = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(typeof(object).Assembly.Location)));

		/// <summary>True when a delay that the app waits on ends within the wait.</summary>
		public static bool AwaitedWithin(TimeSpan wait)
		{
			var horizon = (long)Now.GetValue(null) + (long)wait.TotalMilliseconds;
			foreach (var queue in (Array)Queues.GetValue(null))
			{
				lock ((Lock)QueueLock.GetValue(queue))
				{
					foreach (var list in Lists)
					{
						for (var timer = list.GetValue(queue); timer != null; timer = Next.GetValue(timer))
						{
							if (State.GetValue(timer) is Task delay && DelayPromise.IsInstanceOfType(delay) && (long)StartTicks.GetValue(timer) + (uint)DueTime.GetValue(timer) <= horizon && Awaited(delay))
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		static bool Awaited(Task delay)
		{
			var continuation = Continuation.GetValue(delay);
			if (continuation is IList list)
			{
				lock (list)
				{
					return list.Cast<object>().Any(Waiter);
				}
			}
			return Waiter(continuation);
		}

		/// <summary>
		/// A thread blocked in Wait, or an async method (its box names its state machine) outside the runtime; one that
		/// awaits on the main thread goes on there through a continuation that holds its box's step.
		/// </summary>
		static bool Waiter(object continuation)
		{
			if (continuation is ManualResetEventSlim)
			{
				return true;
			}
			if (ContextContinuation.IsInstanceOfType(continuation))
			{
				continuation = ((Delegate)ContextAction.GetValue(continuation))?.Target;
			}
			var method = continuation?.GetType().GetGenericArguments().FirstOrDefault(type => typeof(IAsyncStateMachine).IsAssignableFrom(type));
			return method != null && !method.Assembly.Location.StartsWith(Runtime, StringComparison.Ordinal);
		}
	}
}
