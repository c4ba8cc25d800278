using System;
using System.IO;
using System.Drawing;
using System.Threading;

namespace TorveLin.Shapes.Decorations {
    /// <summary>
    ///     <see cref="ProgressIndicator"/> whose value is dependent upon the Position of a <see cref="Stream"/>.
    /// </summary>
    /// <remarks>
    ///     Wrap this indicator around a <see cref="FileStream"/> to show how far the file has been read.
    /// </remarks>
    public class StreamProgressBar : ProgressIndicator {
        /// <summary>
        ///     Stream being represented by the <see cref="StreamProgressBar"/>.
        /// </summary>
        private Stream _Stream;
        /// <summary>
        ///     Time used to track the progress of the <see cref="StreamProgressBar"/>.
        /// </summary>
        /// <remarks>
        ///     This value is set to null when the <see cref="StreamProgressBar"/> Stops progression.
        /// </remarks>
        private Timer _Timer;
        #region DefaultRefreshInterval

        /// <summary>
        ///     Default value of the <see cref="DefaultRefreshInterval"/> property.
        /// </summary>
        /// <value>By default the <see cref="StreamProgressBar"/> will refresh its value 20 times every second.</value>
        private static TimeSpan _DefaultRefreshInterval = TimeSpan.FromMilliseconds(50);
        /// <summary>
        ///     Gets or sets the interval the <see cref="StreamProgressBar"/> will wait between value refreshes.
        /// </summary>
        /// <value>
        ///     The value to use as the refresh interval.
        /// </value>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     When value is zero or a negative number.
        /// </exception>
        public static TimeSpan DefaultRefreshInterval {
            get { return _DefaultRefreshInterval; }
            set {
                if (_DefaultRefreshInterval.Equals(value))
                    return;
                
                if (value.TotalMilliseconds <= 0)
                    throw new ArgumentOutOfRangeException("DefaultRefreshInterval", "The default refresh rate of a StreamProgressBar must be greater than zero.");

                _DefaultRefreshInterval = value;
            }
        }

        #endregion
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="StreamProgressBar"/> object.
        /// </summary>
        public StreamProgressBar(Stream stream) : this(stream, DefaultSize, DefaultAlignment, DefaultBackgroundColor, DefaultFillColor, DefaultOutlineColor, DefaultTextColor, DefaultFont) {
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="StreamProgressBar"/> object.
        /// </summary>
        public StreamProgressBar(Stream stream, SizeF size, ContentAlignment alignment, Color backgroundColor, Color fillColor, Color outlineColor, Color textColor, Font font) : base(0, stream.Length, size, alignment, backgroundColor, fillColor, outlineColor, textColor, font) {
            _Stream = stream;
            // create a timer that periodically reads the position of the provided stream
            _Timer = new Timer(this.UpdateStream, null, TimeSpan.Zero, _DefaultRefreshInterval);

            FileStream fileStream = _Stream as FileStream;
            if (fileStream != null)
                this.Text = Path.GetFileName(fileStream.Name);
        }

        #endregion
        #region Timing

        /// <summary>
        ///     Updates the value of the <see cref="StreamProgressBar"/> depending on the state of the inner <see cref="Stream"/>.
        /// </summary>
        /// <remarks>This method is called automatically by the <see cref="Timer"/>.</remarks>
        private void UpdateStream(object state) {
            try {
                Stream stream = _Stream;
                if (stream == null || !stream.CanRead || stream.Position >= this.Maximum)
                    this.Stop();
                else if (stream.Position >= 0)
                    base.Value = stream.Position;
            }
            catch (ObjectDisposedException) {
                this.Stop();
            }
        }

        #endregion
        #region Stream

        /// <summary>
        ///     Gets the <see cref="Stream"/> represented by the <see cref="StreamProgressBar"/>.
        /// </summary>
        /// <value>
        ///     The stream whose position drives the progress value, or null once disposed.
        /// </value>
        public Stream Stream {
            get { return _Stream; }
        }

        #endregion
        #region Method - Stop

        /// <summary>
        ///     Stops the progression of the <see cref="StreamProgressBar"/>.
        /// </summary>
        public void Stop() {
            if (_Timer != null) {
                try { _Timer.Dispose(); _Timer = null; } catch { }
            }
            this.Visible = false;
        }

        #endregion
        #region Method - Dispose

        /// <summary>
        ///     Releases all resources used by the current instance.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (_Timer != null) { try { _Timer.Dispose(); } catch { } finally { _Timer = null; } }
            if (disposing) { _Stream = null; }

            base.Dispose(disposing);
        }

        #endregion
    }
}
