/*
 * Draws a blip at the bearing from Orientation to Location, shifted by an amount derived from the
 * target's distance relative to the range given to SetRange. Both position setters and SetRange
 * recompute a range vector; OnInvalidated rotates it into a translation matrix that OnPaint
 * applies before the base blip draws.
 */
using System;
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public sealed class RadarBlip : Blip
	{
		private Matrix _rangeTransform = new Matrix();
		private PointF _rangeLength;
		private float _rangeScale;

		private Position _location = Position.Empty;
		private Position _orientation = Position.Empty;

		public RadarBlip(Position position, Position orientation, Color color)
			: base(new Percent(1F), new Percent(0.1F), color, color)
		{
			_location = position;
			Orientation = orientation;
		}

		public Position Location
		{
			get { return _location; }
			set
			{
				if (!_location.Equals(value))
				{
					_location = value;

					Distance distance = _orientation.DistanceTo(_location).ToMeters();
					// With range 1000 m and distance 250 m, _rangeScale is 0.001 and the vector is
					// (0, -0.75); at a distance equal to the range it is (0, 0). Until SetRange
					// runs the scale is 0, so the vector stays (0, -1).
					_rangeLength = new PointF(0, -1 + _rangeScale * (float)distance.Value);
					Value = _orientation.BearingTo(_location).DecimalDegrees;
				}
			}
		}

		public Position Orientation
		{
			get { return _orientation; }
			set
			{
				if (!_orientation.Equals(value))
				{
					_orientation = value;

					Distance distance = _orientation.DistanceTo(_location).ToMeters();
					_rangeLength = new PointF(0, -1 + _rangeScale * (float)distance.Value);
					Value = _orientation.BearingTo(_location).DecimalDegrees;
				}
			}
		}

		public void SetRange(Distance range)
		{
			_rangeScale = (float)(1 / range.ToMeters().Value);

			Distance distance = _orientation.DistanceTo(_location).ToMeters();
			_rangeLength = new PointF(0, -1 + _rangeScale * (float)distance.Value);

			OnInvalidated();
		}

		protected override void OnInvalidated()
		{
			PointF[] points = { _rangeLength };
			RotationTransform.TransformVectors(points);

			_rangeTransform.Reset();
			// The rotated vector is negated into the translation, so the shift turns with the
			// blip's rotation.
			_rangeTransform.Translate(-points[0].X, -points[0].Y);

			base.OnInvalidated();
		}

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			buffer.Graphics.MultiplyTransform(_rangeTransform);
			base.OnPaint(buffer);
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
				_rangeTransform.Dispose();

			base.Dispose(disposing);

			if (disposing)
				_rangeTransform = null;
		}
	}
}
