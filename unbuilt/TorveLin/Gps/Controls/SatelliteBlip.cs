/*
 * Shows one satellite as a sky-plot marker: its azimuth becomes the radial Value, and its
 * elevation pulls the marker in from the rim toward the centre. The elevation is stored as the
 * vector (0, -elevation/90). OnInvalidated rotates that vector by the current RotationTransform
 * and turns it into a translation, which OnPaint applies before the base marker draws. OnResize
 * moves the label to the same spot. The fill and outline colors come from the two interpolators,
 * indexed by the signal-to-noise ratio.
 */
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public sealed class SatelliteBlip : Blip
	{
		private SatelliteSignalStrengthColorInterpolation _intepolatedSignalFillColors;
		private SatelliteSignalStrengthColorInterpolation _intepolatedSignalOutlineColors;
		/// <summary>
		/// Field initializers run before the base constructor, so this matrix already exists when
		/// Blip's constructor triggers the OnInvalidated override.
		/// </summary>
		private Matrix _elevationTransform = new Matrix();

		private Satellite _satellite;
		private PointF _elevationLength;
		private float _elevationScale = 1F / 90F;

		public SatelliteBlip(Satellite satellite)
			: this(satellite, DisposalManager.Font("Tahoma", 6f, FontStyle.Regular), Color.Black, SatelliteSignalStrengthColorInterpolation.Default) { }

		public SatelliteBlip(Satellite satellite, Font font, Color textColor) :
			this(satellite, font, textColor, SatelliteSignalStrengthColorInterpolation.Default) { }

		public SatelliteBlip(Satellite satellite, Font font, Color textColor, SatelliteSignalStrengthColorInterpolation colors) :
			this(satellite, font, textColor, colors, colors) { }

		public SatelliteBlip(Satellite satellite, Font font, Color textColor, SatelliteSignalStrengthColorInterpolation outlineColors, SatelliteSignalStrengthColorInterpolation fillColors)
			: base(new Percent(1F), new Percent(0.1F), Color.LimeGreen, textColor, 1, font, textColor, string.Empty)
		{
			_intepolatedSignalFillColors = fillColors;
			_intepolatedSignalOutlineColors = outlineColors;
			Satellite = satellite;
		}

		public Satellite Satellite
		{
			get { return _satellite; }
			set
			{
				_satellite = value;
				// The satellite must not be null. An elevation of 45 gives an elevation vector of
				// (0, -0.5).
				Value = _satellite.Azimuth.DecimalDegrees;
				_elevationLength = new PointF(0, -(float)_satellite.Elevation.DecimalDegrees * _elevationScale);
				FillColor = SignalFillColor;
				OutlineColor = SignalOutlineColor;
				Text = _satellite.PseudorandomNumber.ToString();
			}
		}

		public string Name
		{
			get { return _satellite.Name; }
		}

		public Color SignalFillColor
		{
			get { return _intepolatedSignalFillColors[_satellite.SignalToNoiseRatio.Value]; }
		}

		public Color SignalOutlineColor
		{
			get { return _intepolatedSignalOutlineColors[_satellite.SignalToNoiseRatio.Value]; }
		}

		public override string ToString()
		{
			return _satellite.Name;
		}

		protected override void OnInvalidated()
		{
			PointF[] points = { _elevationLength };
			RotationTransform.TransformVectors(points);

			_elevationTransform.Reset();
			// Translating by minus the rotated vector moves the marker inward. An elevation of 90
			// cancels the full radius of 1 and puts the marker at the centre, while an elevation
			// of 0 leaves it on the rim.
			_elevationTransform.Translate(-points[0].X, -points[0].Y);

			base.OnInvalidated();
		}

		protected override void OnResize(Matrix reverseTransform, Matrix worldTransform)
		{
			base.OnResize(reverseTransform, worldTransform);
			Matrix m = new Matrix();
			m.Multiply(worldTransform);
			m.Multiply(RotationTransform);

			// The label point is the rim point moved inward by the elevation; an elevation of 45
			// gives (0, -0.5). That point is rotated first and then mapped by the world transform,
			// because Multiply prepends.
			PointF[] points = { new PointF(0, -1 - _elevationLength.Y) };
			m.TransformPoints(points);
			m.Dispose();

			LayoutRectangle = RectangleFHelper.CenterOn(LayoutRectangle, points[0]);
		}

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			buffer.Graphics.MultiplyTransform(_elevationTransform);
			base.OnPaint(buffer);
		}


		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
				_elevationTransform.Dispose();

			base.Dispose(disposing);

			if (disposing)
			{
				_elevationTransform = null;
				_intepolatedSignalFillColors = null;
				_intepolatedSignalOutlineColors = null;
			}
		}
	}
}
