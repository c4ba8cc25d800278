/*
 * Shows how far a stream has been read: a System.Threading.Timer polls the stream's Position and
 * copies it into the inherited Value, with the range fixed at zero to the stream's Length taken at
 * construction. Polling ends, and the bar hides itself, once the stream is dropped, unreadable,
 * closed or read to its end.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;

namespace TorveLin.Shapes.Decorations
{
	public class StreamProgressBar : ProgressIndicator
	{
		private Stream _Stream;
		private System.Threading.Timer _Timer;

		/// <summary>
		/// Read only when a bar is built, so a change affects later bars and not timers already
		/// running.
		/// </summary>
		private static TimeSpan _DefaultRefreshInterval = TimeSpan.FromMilliseconds(1000);
		public static TimeSpan DefaultRefreshInterval
		{
			get
			{
				return _DefaultRefreshInterval;
			}
			set
			{
				if (_DefaultRefreshInterval.Equals(value)) return;
				if (value.TotalMilliseconds <= 0) throw new ArgumentOutOfRangeException("DefaultRefreshInterval", "The default refresh rate of a StreamProgressBar must be greater than zero.");
				_DefaultRefreshInterval = value;
			}
		}

		public StreamProgressBar(Stream stream) : this(stream, ProgressIndicator.DefaultSize, ProgressIndicator.DefaultAlignment, ProgressIndicator.DefaultBackgroundColor, ProgressIndicator.DefaultFillColor, ProgressIndicator.DefaultOutlineColor, ProgressIndicator.DefaultTextColor, ProgressIndicator.DefaultFont) {}
		public StreamProgressBar(Stream stream, SizeF size, ContentAlignment alignment, Color backgroundColor, Color fillColor, Color outlineColor, Color textColor, Font font) : base(0, stream.Length, size, alignment, backgroundColor, fillColor, outlineColor, textColor, font)
		{
			_Stream = stream;
			// Due time zero runs the first poll at once.
			_Timer = new Timer(UpdateStream, null, TimeSpan.Zero, _DefaultRefreshInterval);

			FileStream fs = _Stream as FileStream;
			if (fs != null)
				this.Text = Path.GetFileName(fs.Name);
			
		}

		private void UpdateStream(object state)
		{
			try
			{
				// For a Length of 2048, Position 2048 ends polling while Position 512 sets Value
				// to 512.
				Stream stream = _Stream;
				if ((stream == null) || (!stream.CanRead) || (stream.Position >= this.Maximum))
					Stop();
				else if (stream.Position >= 0)
					this.Value = stream.Position;
			}
			catch (ObjectDisposedException)
			{
				Stop();
			}
		}

		public Stream Stream
		{
			get
			{
				return _Stream;
			}
		}

		public void Stop()
		{
			if (_Timer != null)
			{
				try
				{
					_Timer.Dispose();
					_Timer = null;
				}
				catch {}
			}

			this.Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (_Timer != null)
			{
				try
				{
					_Timer.Dispose();
				}
				catch {}
				finally
				{
					_Timer = null;
				}
			}

			// The stream is not closed here; its owner closes it.
			if (disposing) _Stream = null;
			base.Dispose(disposing);
		}
	}
}
