/*
 * Turns a satellite's signal-to-noise ratio into a coloured bar with two labels.
 * SatelliteSignalStrengthColorInterpolation expands six base colours into a lookup list indexed
 * directly by the ratio value. In SetColorValue, SignalBar takes a hue from that list, builds the
 * gradient brushes and label texts, and measures the texts. OnResize converts those sizes into the
 * bar's unit space and fits the bar between the labels, and OnPaint draws the fix circle, the bar
 * and the labels. SetColorValue must run before OnResize, because the layout reads the measured
 * sizes and the bar height.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

using TorveLin.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The SatelliteSignalStrengthColorInterpolation is container for color values
	/// that represent the signal-to-noise ratio over a count.
	/// </summary>
	/// <remarks>
	/// SatelliteSignalStrengthColorInterpolation contains 51 colors that can be invoked
	/// using an indexer or supplied directly to a SignalBar instance. By default the
	/// container will use the colors Red, Orange, Yellow, and Lime evenly
	/// distrobuted over the 51 colors. However, the colors can be customized
	/// in the same distrobution scheme by using the alternate constructor.
	/// </remarks>
	public class SatelliteSignalStrengthColorInterpolation
	{
		/// <summary>
		/// Positions in the six-colour base array, from no signal to excellent. SignalColorCount is
		/// the exact length that the constructor and BaseColors demand.
		/// </summary>
		public const int NoSignalColorIndex = 0;
		public const int PoorSignalColorIndex = 1;
		public const int WeakSignalColorIndex = 2;
		public const int ModerateSignalColorIndex = 3;
		public const int GoodSignalColorIndex = 4;
		public const int ExcellentSignalColorIndex = 5;
		public const int SignalColorCount = 6;
		/// <summary>
		/// Shared by every SignalBar built without an explicit colour container, so changing its
		/// BaseColors changes all of them.
		/// </summary>
		public static readonly SatelliteSignalStrengthColorInterpolation Default =
			new SatelliteSignalStrengthColorInterpolation();

		/// <summary>
		/// Initializes a default color container.
		/// </summary>
		public SatelliteSignalStrengthColorInterpolation()
			: this(Color.Transparent, Color.Red, Color.Orange, Color.Yellow,
					Color.LightGreen, Color.Lime) { }

		/// <summary>
		/// Initializes a custom color container using the specified base colors.
		/// </summary>
		/// <param name="baseColors">
		/// Base colors for a SatelliteSignalStrengthColorInterpolation instance.
		/// The args must be exactly six (6) colors.
		/// </param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// When the amount of colors is not exactly equal to
		/// SatelliteSignalStrengthColorInterpolation.SignalColorCount.
		/// </exception>
		public SatelliteSignalStrengthColorInterpolation(
			params Color[] baseColors)
		{
			// Any count other than six throws, including an empty argument list.
			if (baseColors.Length != SignalColorCount)
				throw new ArgumentOutOfRangeException("colors",
					String.Format("The must be exactly {0} base colors for " +
						"a SatelliteSignalStrengthColorInterpolation.",
						SignalColorCount));

			// The array is kept by reference, not copied, and the lookup list is rebuilt from it
			// at once. Changing an element later does not rebuild the list; only assigning
			// BaseColors does.
			_colors = baseColors;
			InterpolateSignalColors();
		}

		/// <summary>
		/// Interpolates a range that accepts SNR's from 0-50.
		/// </summary>
		/// <remarks>
		/// The method divides the colors up into gradients that blend six
		/// values together to create a seamless color set.
		/// </remarks>
		private void InterpolateSignalColors()
		{
			// This is the gradient length. It grows to eleven and then twelve below, so that each
			// later gradient, which skips index 0, still adds ten or eleven new entries.
			int gradsteps = 10;

			//creating a new cache if one does not already exist
			if (_intepolatedColors == null)
				_intepolatedColors = new List<Color>(51);
			else
				_intepolatedColors.Clear();

			int i;

			//calculating the first gradient including its starting color
			ColorInterpolator ci = new ColorInterpolator(_colors[0], _colors[1], gradsteps);
			// The first gradient adds ci[0] through ci[9], ten entries including its start.
			for (i = 0; i < gradsteps; i++)
				_intepolatedColors.Add(ci[i]);

			//processing remaining 4 interpolations, skipping their shared starting colors
			gradsteps++;
			ci = new ColorInterpolator(_colors[1], _colors[2], gradsteps);
			// With eleven steps, each of these three blends adds ci[1] through ci[10], ten
			// entries.
			for (i = 1; i < gradsteps; i++)
				_intepolatedColors.Add(ci[i]);

			ci = new ColorInterpolator(_colors[2], _colors[3], gradsteps);
			for (i = 1; i < gradsteps; i++)
				_intepolatedColors.Add(ci[i]);

			ci = new ColorInterpolator(_colors[3], _colors[4], gradsteps);
			for (i = 1; i < gradsteps; i++)
				_intepolatedColors.Add(ci[i]);

			gradsteps++;
			// The last blend has twelve steps and adds eleven entries. The interpolators therefore
			// supply 10 + 10 + 10 + 10 + 11 = 51 colours before the final base colour is appended.
			ci = new ColorInterpolator(_colors[4], _colors[5], gradsteps);
			for (i = 1; i < gradsteps; i++)
				_intepolatedColors.Add(ci[i]);

			//finalizing count
			_intepolatedColors.Add(_colors[SignalColorCount - 1]);
		}

		#region Properties
		private Color[] _colors;
		private List<Color> _intepolatedColors;

		/// <summary>Gets or sets the base colors for the container.</summary>
		/// <exception cref="ArgumentOutOfRangeException">
		/// When the amount of provided colors are not equal to
		/// SatelliteSignalStrengthColorInterpolation.SignalColorCount.
		/// </exception>
		public Color[] BaseColors
		{
			get { return _colors; }
			set
			{
				if (value.Length != SignalColorCount)
					throw new ArgumentOutOfRangeException("colors",
						String.Format("The must be exactly {0} base colors for " +
							"a SatelliteSignalStrengthColorInterpolation.",
							SignalColorCount));

				_colors = value;
				InterpolateSignalColors();
			}
		}

		/// <summary>Gets one of the pre-calculated signal intepolations.</summary>
		/// <param name="signal">The index of a given color [0-50].</param>
		/// <returns>
		/// Returns a color value that can be used to represent a signal state
		/// for fixed or unfixed signals.
		/// </returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// When the signal is outside the range of calculated colors.
		/// </exception>
		public Color this[int signal]
		{
			// The signal value is used directly as the list index, so a negative value or one past
			// the end throws ArgumentOutOfRangeException from List.
			get { return _intepolatedColors[signal]; }
		}

		/// <summary>Obtains a correlated color from a SignalToNoiseRatio object.</summary>
		/// <param name="signal">A SignalToNoiseRatio object to pull a color from.</param>
		/// <returns> 
		/// Returns a color value that can be used to represent a signal state
		/// for fixed or unfixed signals.
		/// </returns>
		public Color this[SignalToNoiseRatio signal]
		{
			get { return this[signal.Value]; }
		}
		#endregion Properties
	}

	/// <summary>
	/// The SignalBar is a GPS and satellite related class used for rendering a
	/// visual representation of the signal-to-ratio for a parent Satellite instance.
	/// </summary>
	public sealed class SignalBar : IDisposable
	{
		/// <summary>
		/// Occurs when the object has been invalidated and must be redrawn.
		/// </summary>
		public event EventHandler Invalidated;

		/// <summary>Default width for the bar in desktop coordinates.</summary>
		public static readonly int DefaultWidth = 28;
		/// <summary>
		/// The bar rectangle in unit space runs from x 0.1 to 0.9 at full height, and the gradient
		/// brushes are laid out inside it.
		/// </summary>
		public static readonly RectangleF Frame = new RectangleF(0.1f, 0, 0.8f, 1);

		#region Ctor's and Initialization
		/// <summary>Initializes a default instance of a SignalBar.</summary>
		/// <param name="satellite">
		/// "Satellite instance to reference when
		/// calculating a signal-to-noise ratio."
		/// </param>
		public SignalBar(Satellite satellite)
			: this(satellite,
				DisposalManager.Font("Tahoma", 6.00f, FontStyle.Regular),
				Color.Black, SatelliteSignalStrengthColorInterpolation.Default) { }

		/// <summary>
		/// Initializes a SignalBar instance using the specified Satellite and font, which
		/// allows for customized text color and font.
		/// </summary>
		/// <param name="satellite">
		/// Satellite instance to reference when calculating a signal-to-noise ratio.
		/// </param>
		/// <param name="font">
		/// Font used to render signal info text and pseudorandom number.
		/// </param>
		/// <param name="textColor">
		/// Color used to render font for text portions of the signal object.
		/// </param>
		public SignalBar(Satellite satellite, Font font, Color textColor)
			: this(satellite, font,
				textColor, SatelliteSignalStrengthColorInterpolation.Default) { }

		/// <param name="satellite">
		/// Satellite instance to reference when calculating a signal-to-noise ratio.
		/// </param>
		/// <param name="font">
		/// Font instance used to render signal info text and pseudorandom number.
		/// </param>
		/// <param name="textColor">
		/// Color used to render font for text portions of the signal object.
		/// </param>
		/// <param name="colors">
		/// Container of color information that will be used to interpolate a display color.
		/// </param>
		public SignalBar(Satellite satellite, Font font, Color textColor,
			SatelliteSignalStrengthColorInterpolation colors)
		{
			//setting font info
			_font = font;
			_brush = DisposalManager.SolidBrush(textColor);

			//setting local members
			_colors = colors;
			_satellite = satellite;

			// Computes the bar height, label texts, text sizes and brushes now, so OnResize and
			// OnPaint have values to work with.
			SetColorValue();
		}

		/// <summary>Releases all managed resources allocated by a SignalBar object.</summary>
		~SignalBar() { Dispose(false); }
		#endregion Ctor's and Initialization

		#region Variables and Properties
		private SolidBrush _idBrush = DisposalManager.SolidBrush(Color.Black);
		private Font _font;

		private SizeF _dbSize;
		private SizeF _idSize;
		private string _dbText;
		private string _idText;
		private RectangleF _idRect;

		private Brush _brush;
		private LinearGradientBrush _barTopBrush;
		private LinearGradientBrush _barBottomBrush;

		/// <summary>
		/// Maps the unit bar rectangle into the strip between the two labels, and is rebuilt on
		/// every resize.
		/// </summary>
		private Matrix _heightTransform = new Matrix();
		/// <summary>
		/// Label positions in unit bar space: [0] is the decibel text and [1] is the satellite
		/// number.
		/// </summary>
		private PointF[] _textLocs = new PointF[2];
		private SatelliteSignalStrengthColorInterpolation _colors;
		private Satellite _satellite;
		private float _barHeight;
		private bool _isDisposed;

		/// <summary>Gets or sets the colors used to render the signal bar.</summary>
		public SatelliteSignalStrengthColorInterpolation Colors
		{
			get { return _colors; }
			set
			{
				// The colour container does not override Equals, so this compares references, and
				// assigning the same instance does nothing.
				if (!_colors.Equals(value))
				{
					_colors = value;
					SetColorValue();
					OnInvalidated();
				}
			}
		}

		/// <summary>Gets or sets the Satellite instance to render the signal for.</summary>
		public Satellite Satellite
		{
			get { return _satellite; }
			set
			{
				// Only a different satellite or a differing SignalToNoiseRatio replaces the
				// satellite and rebuilds the colours, texts and brushes.
				if (!Object.ReferenceEquals(_satellite, value) ||
					!_satellite.SignalToNoiseRatio.Equals(value.SignalToNoiseRatio))
				{
					_satellite = value;
					SetColorValue();
					OnInvalidated();
				}
			}
		}

		/// <summary>Gets a value indicating whether the object has been disposed or not.</summary>
		public bool IsDisposed { get { return _isDisposed; } }

		/// <summary>
		/// Updates internal variables for proper rendering of the signal bar.
		/// </summary>
		private void SetColorValue()
		{
			ColorBlend cb = new ColorBlend();
			// Maps the ratio onto a height fraction: 0 gives 0.5, 25 gives 0.75 and 50 fills the
			// full height of 1.0.
			_barHeight = (_satellite.SignalToNoiseRatio.Value + 50) / 100.0f;

			//getting text values, sizes, and locations
			_dbText = String.Format("{0} db", _satellite.SignalToNoiseRatio.Value.ToString());
			_idText = String.Format("{0}", _satellite.PseudorandomNumber.ToString());

			//calculating size values
			_dbSize = GraphicsContext.DesktopGraphics.MeasureString(_dbText, _font);
			_idSize = GraphicsContext.DesktopGraphics.MeasureString(_idText, _font);

			//calculating position values is done during resize

			//getting text color from color container and deriving bar and circle colors
			Color meterColor = _colors[_satellite.SignalToNoiseRatio];
			// Only the hue of the looked-up colour is kept for the bar, so every bar gets the same
			// shading and differs in hue alone.
			float meterHue = meterColor.GetHue();
			_idBrush.Color = Color.FromArgb(64, meterColor);

			//calculating bar color values
			Color topDark = GraphicsContext.FromAhsb(255, meterHue, 0.2958f, 0.7292f);
			Color topLight = GraphicsContext.FromAhsb(255, meterHue, 0.5875f, 0.35f);
			Color bottomDark = GraphicsContext.FromAhsb(255, meterHue, 0.7458f, 0.2f);
			Color bottomLight = GraphicsContext.FromAhsb(255, meterHue, 0.6f, 0.4042f);

			//generating bar brushes
			if (_barTopBrush != null)
				_barTopBrush.Dispose();
			if (_barBottomBrush != null)
				_barBottomBrush.Dispose();
			_barTopBrush = new LinearGradientBrush(
				new RectangleF(Frame.Left, Frame.Top, Frame.Width, 0.6f),
				topDark, topLight, LinearGradientMode.Vertical);

			// The top brush covers y 0 to 0.6 of the frame and the bottom brush covers 0.6 to 1.0.
			// OnPaint fills exactly these brush rectangles.
			_barBottomBrush = new LinearGradientBrush(
				new RectangleF(Frame.Left, 0.6f, Frame.Width, 0.4f),
				bottomDark, bottomLight, LinearGradientMode.Vertical);
		}
		#endregion

		#region Event Handlers
		/// <summary>Raises the Invalidated event.</summary>
		private void OnInvalidated()
		{
			if (Invalidated != null)
				Invalidated(this, new EventArgs());
		}

		/// <summary>Invokes the OnResize event.</summary>
		internal void InvokeResize(Matrix reverseTransform, Matrix worldTransform)
		{
			OnResize(reverseTransform, worldTransform);
		}

		/// <summary>Prepares primitives for reuse after transforms.</summary>
		private void OnResize(Matrix reverseTransform, Matrix worldTransform)
		{
			//prepping primitives for transform like stroke widths and line spacing.
			PointF[] labelSizes = new PointF[]
				{
					new PointF(_dbSize.Width, _dbSize.Height),
					new PointF(_idSize.Width, _idSize.Height)
				};

			//calculating the transform for design points
			reverseTransform.TransformVectors(labelSizes);

			// bottom takes the smaller of 1 - barHeight and 1 - (both label heights). The decibel
			// label sits at the bar's top unless the bar is shorter than the two labels stacked,
			// in which case it rests just above the number label.
			float bottom = (1 - _barHeight > 1 - (labelSizes[1].Y + labelSizes[0].Y)) ?
				1 - (labelSizes[1].Y + labelSizes[0].Y) : 1 - _barHeight;

			//positioning text
			_textLocs[0] = new PointF(((1.0f / 2.0f) - (labelSizes[0].X / 2.0f)), bottom);
			_textLocs[1] = new PointF(0.5f - (labelSizes[1].X / 2.0f), 1 - labelSizes[1].Y);

			//resizing bar
			float outerHeight = _barHeight - labelSizes[0].Y;		//default outer height
			// outerHeight is the bar minus the decibel label, and ridgeHeight is the bar minus
			// both labels. ridgeHeight is the scale of the drawn bar and also a divisor below.
			float ridgeHeight = _barHeight - (labelSizes[1].Y + labelSizes[0].Y);//new Height

			//clamping areas of overlap
			outerHeight = outerHeight <= labelSizes[0].Y ? labelSizes[0].Y : outerHeight;
			// The floors keep the bar at least one label high and keep ridgeHeight above zero,
			// which avoids a division by zero and a flat scale matrix.
			ridgeHeight = 0.0001f >= ridgeHeight ? 0.0001f : ridgeHeight;

			_idRect = new RectangleF(0.2f, 1 - labelSizes[1].Y, 0.6f, labelSizes[1].Y);

			_heightTransform.Reset();
			// The translate followed by the appended scale maps y to y*ridgeHeight + 1 -
			// outerHeight. With barHeight 0.75 and labels 0.1 high, outerHeight is 0.65 and
			// ridgeHeight is 0.55. That puts the unit bar from y 0.35, just under the decibel
			// label at 0.25, down to 0.9, the top of the number label.
			_heightTransform.Translate(0, ((1 - outerHeight) / ridgeHeight));
			_heightTransform.Scale(1, ridgeHeight, MatrixOrder.Append);
		}

		/// <summary>Invokes the OnPaint event.</summary>
		internal void InvokePaint(GraphicsContextBase buffer)
		{
			OnPaint(buffer);
		}

		/// <summary>Renders the signal bar to the buffer.</summary>
		private void OnPaint(GraphicsContextBase buffer)
		{
			//working on transformations first then leaving graphics there
			PointF[] locations = new PointF[2];
			_textLocs.CopyTo(locations, 0);

			// Graphics.Transform returns a copy, so this converts the label points to device
			// coordinates without changing the Graphics. The labels are drawn after ResetTransform
			// and so are not scaled.
			buffer.Graphics.Transform.TransformPoints(locations);

			if (_satellite.IsFixed)
				buffer.Graphics.FillEllipse(_idBrush, _idRect);

			buffer.Graphics.MultiplyTransform(_heightTransform);

			buffer.Graphics.FillRectangle(_barTopBrush, _barTopBrush.Rectangle);
			buffer.Graphics.FillRectangle(_barBottomBrush, _barBottomBrush.Rectangle);
			// Leaves the Graphics at identity, not at the buffer transform, so anything drawn
			// afterwards in gauge units needs its transform set again.
			buffer.Graphics.ResetTransform();

			buffer.Graphics.DrawString(_dbText, _font, _brush, locations[0]);
			buffer.Graphics.DrawString(_idText, _font, _brush, locations[1]);
		}
		#endregion Event Handlers

		#region IDisposable failover
		private void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				_brush.Dispose();
				_idBrush.Dispose();
				_barTopBrush.Dispose();
				_barBottomBrush.Dispose();
				_heightTransform.Dispose();
			}

			if (disposing)
			{
				_brush = null;
				_idBrush = null;
				_barTopBrush = null;
				_barBottomBrush = null;
				_colors = null;
				_heightTransform = null;
			}

			_isDisposed = true;
		}

		/// <summary>
		/// Dispose method unmanaged resources created by the object.
		/// </summary>
		/// <remarks>
		/// Calling Dispose releases the brushes and transforms used by the signal bar.
		/// </remarks>
		public void Dispose()
		{
			Dispose(true);

			// Take object off Finalization queue
			// to prevent finalization code for this
			// object from executing a second time.
			GC.SuppressFinalize(this);
		}
		#endregion IDisposable failover
	}
}
