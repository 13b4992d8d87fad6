using System;
using System.Threading.Tasks;

namespace ElteVan.Domain.Services.Implementations
{
	/// <summary>
	/// Background work of the services. SpawnTask runs the work at once on a task of its own.
	/// QueueTask runs the service's work items one after another; an item that returns false (or
	/// throws) is run again, up to tries times in all, delay milliseconds apart. Both return true
	/// once the work is handed over: the outcome reaches the caller through the callbacks.
	/// </summary>
	public abstract class ServiceBase
	{
		readonly object _queueLock = new object ();
		Task _queue = Task.FromResult (true);

		protected bool SpawnTask(Action work)
		{
			Task.Run (() => {
				try {
					work ();
				} catch (Exception ex) {
					App.LoggerService.WriteMessage ("EXCEPTION: SpawnTask: " + ex.Message);
				}
			});
			return true;
		}

		protected bool QueueTask(Func<bool> work, int tries = 1, int delay = 0)
		{
			return QueueTask (() => Task.Run (work), tries, delay);
		}

		protected bool QueueTask(Func<Task<bool>> work, int tries = 1, int delay = 0)
		{
			lock (_queueLock) {
				_queue = _queue.ContinueWith (async previous => {
					for (var attempt = 1; attempt <= tries; attempt++) {
						try {
							if (await work ()) {
								return;
							}
						} catch (Exception ex) {
							App.LoggerService.WriteMessage ("EXCEPTION: QueueTask: " + ex.Message);
						}

						if (attempt < tries && delay > 0) {
							await Task.Delay (delay);
						}
					}
				}, TaskScheduler.Default).Unwrap ();
			}
			return true;
		}
	}
}
