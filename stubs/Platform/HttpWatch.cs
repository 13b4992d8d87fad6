// Stands in for the phone platform's network activity indicator: counts web requests still open.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace PhonePlatform
{
	public class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
	{
		static int _inFlight;
		static IDisposable _subscription;

		public static int InFlight
		{
			get
			{
				return Volatile.Read(ref _inFlight);
			}
		}

		public static void Start()
		{
			if (_subscription == null)
			{
				_subscription = DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
			}
		}

		public void OnNext(DiagnosticListener listener)
		{
			if (listener.Name == "HttpHandlerDiagnosticListener")
			{
				listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
			}
		}

		public void OnNext(KeyValuePair<string, object> value)
		{
			if (value.Key == "System.Net.Http.Request")
			{
				Interlocked.Increment(ref _inFlight);
			}
			else if (value.Key == "System.Net.Http.Response")
			{
				Interlocked.Decrement(ref _inFlight);
			}
		}

		public void OnCompleted()
		{
		}

		public void OnError(Exception error)
		{
		}
	}
}
