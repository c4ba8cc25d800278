/*
 * Draws one satellite's signal-to-noise ratio as a vertical bar inside a unit square, with a dB
 * label near the bar's top, the pseudorandom number at the bottom, and a filled ellipse behind
 * that number when the satellite is fixed. Setting Colors or Satellite recomputes the bar height,
 * label texts, pixel text sizes and bar color, then raises Invalidated. The owning control must
 * call InvokeResize before InvokePaint. OnResize turns the pixel text sizes into the unit-space
 * label positions, id ellipse rectangle and height matrix that OnPaint reads. Dispose releases the
 * brushes and matrix once.
 */
using System;
using System.Drawing;

using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
    /// <summary>
    /// Represents a visual bar representing a visible satellite's signal strength to
    /// noise ratio.
    /// </summary>
    public sealed class SignalBar
        : IDisposable
    {
        #region Static Fields

        /// <summary>
        /// Gets the default width of a signal bar on a device.
        /// </summary>
        public static readonly int DefaultWidth = 28;

        /// <summary>
        /// Unit-space rectangle that the bar fills before the height matrix is applied: full
        /// height, with 0.1 of the width left empty on each side.
        /// </summary>
        public static readonly RectangleF Frame = new RectangleF(0.1f, 0f, 0.8f, 1f);

        #endregion
        #region Fields

        private Font _font;
        private SizeF _dbSize;
        private SizeF _idSize;
        private string _dbText;
        private string _idText;
        /// <summary>
        /// Unit-space rectangle under the id text where the fixed-satellite ellipse is filled; set
        /// only by OnResize.
        /// </summary>
        private RectangleF _idRect;
        private Brush _brush;
        private SolidBrush _idBrush = DisposalManager.SolidBrush(Color.Black);
        private SolidBrush _barBrush;
        private SatelliteSignalStrengthColorInterpolation _colors;
        private Satellite _satellite;
        /// <summary>
        /// Bar height as a fraction of the unit frame, derived from the signal-to-noise ratio in
        /// SetColorValue.
        /// </summary>
        private float _barHeight;
        /// <summary>
        /// Rebuilt on every resize; scales and shifts Frame vertically so the bar fits between the
        /// labels.
        /// </summary>
        private Matrix _heightTransform = new Matrix();
        /// <summary>
        /// Unit-space top-left corners of the labels: index 0 is the dB text, index 1 is the id
        /// text.
        /// </summary>
        private PointF[] _textLocs = new PointF[2];
        private bool _isDisposed;

        #endregion
        #region Initialize

        /// <summary>
        /// Initializes a new instance of the SignalBar
        /// class using the specified satellite.
        /// </summary>
        /// <param name="satellite">The satellite this bar displays signal strength to noise ratio for.</param>
        public SignalBar(Satellite satellite)
            : this(satellite, DisposalManager.Font("Tahoma", 6f, FontStyle.Regular), Color.Black, SatelliteSignalStrengthColorInterpolation.Default) { }

        /// <summary>
        /// Initializes a new instance of the SignalBar
        /// class using the specified satellite, font, and text color.
        /// </summary>
        /// <param name="satellite">The satellite this bar displays signal strength to noise ratio for.</param>
        /// <param name="font">The font to draw the signal strength and id text in.</param>
        /// <param name="textColor">The color to draw the signal strength and id text in.</param>
        public SignalBar(Satellite satellite, Font font, Color textColor)
            : this(satellite, font, textColor, SatelliteSignalStrengthColorInterpolation.Default) { }

        /// <summary>
        /// Initializes a new instance of the SignalBar
        /// class using the specified satellite, font, text color, and color
        /// interpolation.
        /// </summary>
        /// <param name="satellite">The satellite this bar displays signal strength to noise ratio for.</param>
        /// <param name="font">The font to draw the signal strength and id text in.</param>
        /// <param name="textColor">The color to draw the signal strength and id text in.</param>
        /// <param name="colors">The color interpolation rendering the color based on the signal strength.</param>
        public SignalBar(Satellite satellite, Font font, Color textColor, SatelliteSignalStrengthColorInterpolation colors)
        {
            // The font is stored as given, and Dispose does not release it.
            _font = font;
            _brush = DisposalManager.SolidBrush(textColor);
            _barBrush = DisposalManager.SolidBrush(Color.Black);
            _colors = colors;
            _satellite = satellite;

            // Runs before any resize, so texts, sizes and color exist on first layout; the
            // satellite must not be null here.
            SetColorValue();
        }

        ~SignalBar()
        {
            Dispose(false);
        }

        #endregion
        #region Interface

        /// <summary>
        /// Invokies when this signal bar invalidates and needs to be repainted.
        /// </summary>
        public event EventHandler Invalidated;

        /// <summary>
        /// Gets or sets the color interpolation. This property can not be null.
        /// </summary>
        public SatelliteSignalStrengthColorInterpolation Colors
        {
            get { return _colors; }
            set
            {
                // An equal value is ignored, so no recomputation happens and Invalidated is not
                // raised.
                if (!_colors.Equals(value))
                {
                    _colors = value;

                    SetColorValue();
                    OnInvalidated();
                }
            }
        }

        /// <summary>
        /// Gets or sets the satellite to draw signal to noise information for.
        /// This property can not be set to null.
        /// </summary>
        public Satellite Satellite
        {
            get { return _satellite; }
            set
            {
                // Only a different satellite or a change in signal-to-noise ratio replaces the
                // satellite and triggers recomputation.
                if (!Object.ReferenceEquals(_satellite, value) ||
                    !_satellite.SignalToNoiseRatio.Equals(value.SignalToNoiseRatio))
                {
                    _satellite = value;

                    SetColorValue();
                    OnInvalidated();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this SignalBar
        /// is disposed or not.
        /// </summary>
        public bool IsDisposed
        {
            get { return _isDisposed; }
        }

        /// <summary>
        /// Sets the bar height, texts and bar color based on the SignalToNoiseRatio value.
        /// </summary>
        private void SetColorValue()
        {
            // Maps the ratio to a frame fraction. For example, 30 dB gives (30 + 50) / 100 = 0.8,
            // and 0 dB gives 0.5.
            _barHeight = ((float)_satellite.SignalToNoiseRatio.Value + 50) / 100f;
            _dbText = String.Format("{0} db", _satellite.SignalToNoiseRatio.Value.ToString());
            _idText = String.Format("{0}", _satellite.PseudorandomNumber.ToString());
            // Sizes are measured in pixels on the desktop graphics, not on the paint buffer.
            // OnResize later converts them to unit space, so a new text takes effect only after
            // the next resize.
            _dbSize = GraphicsContext.DesktopGraphics.MeasureString(_dbText, _font);
            _idSize = GraphicsContext.DesktopGraphics.MeasureString(_idText, _font);
            // The interpolation is indexed by the ratio itself, not by the derived bar height.
            _barBrush.Color = _colors[_satellite.SignalToNoiseRatio];
        }

        /// <summary>
        /// Raises the Invalidated event.
        /// </summary>
        private void OnInvalidated()
        {
            if (Invalidated != null)
                Invalidated(this, new EventArgs());
        }

        /// <summary>
        /// Invokes the OnResize method from within the Class preventing
        /// unnecesary instancing in the underlying control.
        /// </summary>
        /// <param name="reverseTransform">The matrix used to transform pixel data.</param>
        /// <param name="worldTransform">The matrix used to transform world data.</param>
        internal void InvokeResize(Matrix reverseTransform, Matrix worldTransform)
        {
            OnResize(reverseTransform, worldTransform);
        }

        /// <summary>
        /// Resizes the signal bar based on the matricies passed.
        /// </summary>
        /// <param name="reverseTransform">The reverse transform.</param>
        /// <param name="worldTransform">The world transform.</param>
        private void OnResize(Matrix reverseTransform, Matrix worldTransform)
        {
            PointF[] _transformedPoints = 
                {
                    new PointF(_dbSize.Width, _dbSize.Height),
                    new PointF(_idSize.Width, _idSize.Height)
                };

            // TransformVectors ignores translation, so each point becomes a width and height in
            // unit space rather than a position.
            reverseTransform.TransformVectors(_transformedPoints);
            // Takes the smaller of the two tops. With a bar height of 0.8 and both label heights
            // of 0.05, the dB text sits at 0.2, the bar top. With a bar height of 0.05, it moves
            // up to 0.9 so that it stays above the id label.
            float topTextHeight = (1f - _barHeight > 1f - (_transformedPoints[1].Y + _transformedPoints[0].Y))
                ? 1f - (_transformedPoints[1].Y + _transformedPoints[0].Y)
                : 1f - _barHeight;
            // Subtracting half the width from 0.5 centres each label horizontally in the unit
            // square.
            _textLocs[0] = new PointF(.5f - _transformedPoints[0].X * .5f, topTextHeight);
            _textLocs[1] = new PointF(.5f - _transformedPoints[1].X * .5f, 1f - _transformedPoints[1].Y);
            float adjustedSignalToNoiseHeight = (_barHeight - _transformedPoints[0].Y);
            float adjustedTotalSignalHeight = (_barHeight - (_transformedPoints[1].Y + _transformedPoints[0].Y));
            // Keeps the height at least one dB-label high.
            adjustedSignalToNoiseHeight = (adjustedSignalToNoiseHeight <= _transformedPoints[0].Y) ? _transformedPoints[0].Y : adjustedSignalToNoiseHeight;
            // The floor keeps the vertical scale from collapsing to zero when the bar is shorter
            // than both labels.
            adjustedTotalSignalHeight = (adjustedTotalSignalHeight <= 0.0001f) ? 0.0001f : adjustedTotalSignalHeight;
            // The ellipse box spans the middle 0.6 of the width and exactly the id label's height
            // at the bottom.
            _idRect = new RectangleF(0.2f, 1f - _transformedPoints[1].Y, 0.6f, _transformedPoints[1].Y);
            _heightTransform.Reset();
            _heightTransform.Translate(0f, 1f - adjustedSignalToNoiseHeight);
            // Prepend makes the scale apply before the translation, so Frame's 0..1 height is
            // scaled first and then shifted.
            _heightTransform.Scale(1f, adjustedTotalSignalHeight, MatrixOrder.Prepend);
        }

        /// <summary>
        /// Handles the Paint event.
        /// </summary>
        /// <param name="buffer">The gc to paint on.</param>
        internal void InvokePaint(GraphicsContextBase buffer)
        {
            OnPaint(buffer);
        }

        /// <summary>
        /// Paints the device dependent graphics on the graphics object.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        private void OnPaint(GraphicsContextBase buffer)
        {
            // The positions are copied so _textLocs stay in unit space for the next paint.
            PointF[] _transformedPoints = new PointF[_textLocs.Length];
            _textLocs.CopyTo(_transformedPoints, 0);
            // The copied points are mapped to pixels with the current transform, because the
            // strings are drawn after ResetTransform.
            buffer.Graphics.Transform.TransformPoints(_transformedPoints);

            // Drawn before the height matrix is multiplied in, so the ellipse uses the plain
            // unit-space transform behind the id text.
            if (_satellite.IsFixed)
                buffer.Graphics.FillEllipse(_idBrush, _idRect);

            // Prepending the height matrix shapes Frame first and then maps it through the
            // existing unit-to-pixel transform.
            buffer.Graphics.MultiplyTransform(_heightTransform);
            buffer.Graphics.FillRectangle(_barBrush, Frame);
            // This leaves the Graphics transform as identity. The labels are drawn at their
            // precomputed pixel points, so the unit transform does not scale the font.
            buffer.Graphics.ResetTransform();
            buffer.Graphics.DrawString(_dbText, _font, _brush, _transformedPoints[0]);
            buffer.Graphics.DrawString(_idText, _font, _brush, _transformedPoints[1]);
        }

        #endregion
        #region IDisposable Members

        /// <summary>
        /// Disposes the unnecessary resources allocated by this instance.
        /// </summary>
        /// <param name="disposing"></param>
        private void Dispose(bool disposing)
        {
            // The guard releases the brushes and matrix only once, even if Dispose is called again
            // or the finalizer runs after Dispose.
            if (!_isDisposed)
            {
                _brush.Dispose();
                _idBrush.Dispose();
                _barBrush.Dispose();
                _heightTransform.Dispose();
            }

            // References are cleared only on an explicit Dispose; the finalizer path leaves them
            // set.
            if (disposing)
            {
                _brush = null;
                _idBrush = null;
                _barBrush = null;
                _colors = null;
                _heightTransform = null;
            }

            _isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // The resources are already released, so finalization is skipped.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
