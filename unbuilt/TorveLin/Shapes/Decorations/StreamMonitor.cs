namespace TorveLin.Shapes.Decorations
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Threading;

	using TorveLin.Drawing;

	/// <summary>
	/// Renders progress indicators for <see cref="Stream"/> object reads.
	/// </summary>
	public class StreamMonitor : Decoration
	{
		#region Internals

		internal StreamMonitor() { }

		#endregion

		#region Privates

		private Timer _Timer;

		private List<StreamProgressBar> _Items = new List<StreamProgressBar>();

		private Object SyncRoot = new Object();

		#endregion

		#region Statics

		/// <summary>
		/// Gets the <see cref="StreamMonitor"/> for the current <see cref="AppDomain"/>.
		/// </summary>
		public static readonly StreamMonitor Current = new StreamMonitor();

		#endregion

		#region Properties

		/// <summary>
		/// Gets the number of <see cref="Stream"/> objects currently being monitored.
		/// </summary>
		public Int32 Count
		{
			get
			{
				return _Items.Count;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Adds a <see cref="Stream"/> to the monitor queue.
		/// </summary>
		/// <param name="stream">The <see cref="Stream"/> to add.</param>
		public void Add(Stream stream)
		{
			if(stream == null)
				return;

			var bar = new StreamProgressBar(stream);
			bar.Alignment = ContentAlignment.TopLeft;
			lock(SyncRoot)
			{
				_Items.Add(bar);

				if(_Timer == null)
					_Timer = new Timer(new TimerCallback(UpdateProgressBars), null, TimeSpan.Zero, StreamProgressBar.DefaultRefreshInterval);
			}
		}

		/// <summary>
		/// Removes a <see cref="Stream"/> from the monitor queue.
		/// </summary>
		/// <param name="stream">The <see cref="Stream"/> to remove.</param>
		public void Remove(Stream stream)
		{
			lock(SyncRoot)
			{
				int count = _Items.Count, i = 0;
				for(; i < count; i++)
				{
					StreamProgressBar temp = _Items[i];
					if(Object.ReferenceEquals(temp.Stream, stream))
					{
						// dispose of the bar.
						temp.Dispose();
						// remove it.
						_Items.RemoveAt(i);

						// if there are no bars left, dispose of the timer;
						if(_Items.Count == 0)
						{
							_Timer.Dispose();
							_Timer = null;
						}

						return;
					}
				}
			}
		}

		/// <summary>
		/// Handles the rendering of the monitor.
		/// </summary>
		/// <param name="context"></param>
		protected override void OnPaint(GraphicsContext context)
		{
			lock(SyncRoot)
			{
				int count = 0, i = 0;
				for(; i < _Items.Count; i++)
				{
					StreamProgressBar item = _Items[i];
					// check if it's visible.
					if(item.Visible)
					{
						count++;
						// only call the Paint event.
						item.InvokePaint(context);
					}
				}
			}
		}

		/// <summary>
		/// Releases the resources used by the <see cref="StreamMonitor"/>.
		/// </summary>
		/// <param name="disposing">true if the call to <see cref="Dispose(Boolean)"/> is explicit; false otherwise.</param>
		protected override void Dispose(Boolean disposing)
		{
			if(_Timer != null)
			{
				try
				{
					_Timer.Dispose();
				}
				catch
				{ }
				finally
				{
					_Timer = null;
				}
			}

			if(disposing)
			{
				if(_Items != null)
				{
					try
					{
						foreach(StreamProgressBar item in _Items)
							item.Dispose();
						_Items.Clear();
					}
					catch
					{ }
					finally
					{
						_Items = null;
					}
				}

				SyncRoot = null;
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Statics
		private void UpdateProgressBars(Object state)
		{
			this.Refresh();
		}

		#endregion
	}
}
