using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace TorveLin
{
	/// <summary>
	/// Raises events of any delegate type. A handler whose target is a control (an <see cref="ISynchronizeInvoke"/> that
	/// needs it) is called on that control's thread.
	/// </summary>
	public static class DynamicEvent
	{
		private static readonly object _SyncRoot = new object();
		private static readonly Queue<KeyValuePair<Delegate, object[]>> _Queue = new Queue<KeyValuePair<Delegate, object[]>>();
		private static Thread _Worker;
		private static bool _IsDisposed;
		// its finalizer calls Dispose when the application domain shuts down
		private static readonly DynamicEventShutdownSignal _ShutdownSignal = new DynamicEventShutdownSignal();

		/// <summary>Raises an event without a sender; does nothing when nobody subscribed.</summary>
		public static void Invoke(Delegate handler, EventArgs e)
		{
			Invoke(handler, null, e);
		}

		/// <summary>Calls every subscriber now, in order; does nothing when nobody subscribed.</summary>
		public static void Invoke(Delegate handler, object sender, EventArgs e)
		{
			if (handler == null)
				return;
			object[] arguments = new object[] { sender, e };
			foreach (Delegate target in handler.GetInvocationList())
			{
				ISynchronizeInvoke control = target.Target as ISynchronizeInvoke;
				if (control != null && control.InvokeRequired)
					control.Invoke(target, arguments);
				else
					Call(target, arguments);
			}
		}

		/// <summary>
		/// Queues the event on a background worker, so the caller (e.g. a device reader) is not blocked;
		/// subscribers are called in the order the events were queued.
		/// </summary>
		public static void BeginInvoke(Delegate handler, object sender, EventArgs e)
		{
			if (handler == null)
				return;
			lock (_SyncRoot)
			{
				_Queue.Enqueue(new KeyValuePair<Delegate, object[]>(handler, new object[] { sender, e }));
				_IsDisposed = false;
				if (_Worker == null)
				{
					_Worker = new Thread(Work);
					_Worker.IsBackground = true;
					_Worker.Name = "DynamicEvent";
					_Worker.Start();
				}
				Monitor.Pulse(_SyncRoot);
			}
		}

		/// <summary>Stops the background worker; events still queued are dropped.</summary>
		public static void Dispose()
		{
			lock (_SyncRoot)
			{
				_IsDisposed = true;
				_Queue.Clear();
				Monitor.PulseAll(_SyncRoot);
			}
		}

		private static void Work()
		{
			while (true)
			{
				KeyValuePair<Delegate, object[]> item;
				lock (_SyncRoot)
				{
					while (_Queue.Count == 0 && !_IsDisposed)
						Monitor.Wait(_SyncRoot);
					if (_IsDisposed)
					{
						_Worker = null;
						return;
					}
					item = _Queue.Dequeue();
				}
				Invoke(item.Key, item.Value[0], (EventArgs)item.Value[1]);
			}
		}

		private static void Call(Delegate target, object[] arguments)
		{
			try
			{
				target.DynamicInvoke(arguments);
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
			}
		}
	}
}
