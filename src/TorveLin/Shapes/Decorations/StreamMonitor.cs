/*
 * Shows one progress bar per stream handed to Add, stacked in the bottom-right corner of the
 * drawing surface. Add wraps a stream in a bar and starts a shared timer that repaints the whole
 * decoration each refresh interval; Remove finds the bar by stream, disposes it, and stops the
 * timer once the list is empty. Add, Remove and painting share one lock.
 */
using System;
using TorveLin.Drawing;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;

namespace TorveLin.Shapes.Decorations
{
	public class StreamMonitor : Decoration
	{
		#region Fields
		
		public static readonly StreamMonitor Current = new StreamMonitor();

		private Timer _Timer;
		private List<StreamProgressBar> _Items = new List<StreamProgressBar>();
	
		private readonly object SyncRoot = new object();

		#endregion

		internal StreamMonitor () {}

		#region Methods

		private void UpdateProgressBars(object state)
		{
			this.Refresh();
		}

		protected override void OnPaint (GraphicsContext context)
		{
			lock(SyncRoot)
			{
				int i = 0;
				for(int index = 0; index < _Items.Count; index++)
				{
					StreamProgressBar item = _Items[index];
					if(item.Visible)
					{
						i++;
						// Only visible bars count toward the stack, so hidden bars leave no gap.
						// With a 600-pixel-high surface and 20-pixel bars, the first visible bar
						// sits at y 576 and the second at 552.
						item.Location = new PointF(context.PixelExtent.Width - item.Size.Width - 4.0f, context.PixelExtent.Height - ((item.Size.Height + 4.0f) * i));
						item.InvokePaint(context);
					}
				}
			}
		}

		protected override void Dispose (bool disposing)
		{
			if(_Timer != null)
			{
				try
				{
					_Timer.Dispose();
				}
				catch
				{
				}
				finally
				{
					_Timer = null;
				}
			}

			if(disposing && _Items != null)
			{
				try
				{
					foreach(StreamProgressBar item in _Items)
					{
						item.Dispose();
					}
					_Items.Clear();
				}
				catch
				{
				}
				finally
				{
					_Items = null;
				}
			}

			base.Dispose (disposing);
		}

		public void Add(System.IO.Stream stream)
		{
			if(stream == null)
			{
				return;
			}
			StreamProgressBar bar = new StreamProgressBar(stream);
			bar.Alignment = ContentAlignment.TopLeft;

			lock(SyncRoot)
			{
				_Items.Add(bar);

				if(_Timer == null)
				{
					// Created on the first Add, or on the first Add after Remove emptied the list
					// and disposed it.
					_Timer = new Timer(UpdateProgressBars, null, TimeSpan.Zero, StreamProgressBar.DefaultRefreshInterval);
				}
			}
		}

		public int Count
		{
			get { return _Items.Count;	}
		}

		public void Remove(System.IO.Stream stream)
		{
			lock(SyncRoot)
			{
				int num = _Items.Count;
				for(int i = 0; i < num; i++)
				{
					StreamProgressBar item = _Items[i];
					// Matches by reference, not by equality, and stops at the first match. An
					// unknown stream leaves the list unchanged.
					if(object.ReferenceEquals(item.Stream, stream))
					{
						item.Dispose();
						_Items.RemoveAt(i);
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

		#endregion
	}
}
