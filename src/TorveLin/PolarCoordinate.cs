using System;

namespace TorveLin
{
	/// <summary>
	/// A point given by a radius and an angle measured from an origin direction.
	/// </summary>
	public struct PolarCoordinate
	{
		private readonly float _r;
		private readonly Angle _theta;
		private readonly Azimuth _origin;
		private readonly PolarCoordinateOrientation _orientation;

		/// <param name="r">The distance from the centre.</param>
		/// <param name="theta">The angle in decimal degrees, measured from <paramref name="origin"/>.</param>
		/// <param name="origin">The direction in which the angle is zero.</param>
		/// <param name="orientation">The direction in which the angle grows.</param>
		public PolarCoordinate(float r, double theta, Azimuth origin, PolarCoordinateOrientation orientation)
		{
			_r = r;
			_theta = new Angle(theta);
			_origin = origin;
			_orientation = orientation;
		}

		public float R { get { return _r; } }
		public Angle Theta { get { return _theta; } }
		public Azimuth Origin { get { return _origin; } }
		public PolarCoordinateOrientation Orientation { get { return _orientation; } }

		/// <summary>
		/// Converts to screen coordinates (Y down): with origin North and clockwise orientation X = r·sinθ, Y = −r·cosθ.
		/// </summary>
		public PointD ToPointD()
		{
			double degrees = _orientation == PolarCoordinateOrientation.Clockwise ? _theta.DecimalDegrees : -_theta.DecimalDegrees;
			double radians = (degrees + _origin.DecimalDegrees) * Math.PI / 180;
			return new PointD(_r * Math.Sin(radians), -_r * Math.Cos(radians));
		}
	}
}
