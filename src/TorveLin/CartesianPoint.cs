/*
 * Holds an earth-centred, earth-fixed point as three Distances and converts it to geodetic
 * latitude, longitude and height on a given ellipsoid by fixed-point iteration.
 */
using System;

namespace TorveLin
{
	/// <summary>
	/// A point in geocentric (earth-centred, earth-fixed) coordinates.
	/// </summary>
	public struct CartesianPoint
	{
		private readonly Distance _x;
		private readonly Distance _y;
		private readonly Distance _z;

		public CartesianPoint(Distance x, Distance y, Distance z)
		{
			_x = x;
			_y = y;
			_z = z;
		}

		public Distance X { get { return _x; } }
		public Distance Y { get { return _y; } }
		public Distance Z { get { return _z; } }

		/// <summary>Converts to geodetic latitude, longitude and height on an ellipsoid (iterating the latitude to below 1e-12 rad).</summary>
		public Position3D ToPosition3D(Ellipsoid ellipsoid)
		{
			double x = _x.ToMeters().Value;
			double y = _y.ToMeters().Value;
			double z = _z.ToMeters().Value;
			double a = ellipsoid.SemiMajorAxisMeters;
			double es = ellipsoid.EccentricitySquared;
			double p = Math.Sqrt(x * x + y * y);
			double lambda = Math.Atan2(y, x);
			// The first guess is the latitude of a point on the ellipsoid surface; the loop
			// refines it with the prime-vertical radius n, at most 20 times, stopping once a step
			// moves phi by less than 1e-12 radians.
			double phi = Math.Atan2(z, p * (1 - es));
			double n = a, h = 0;
			for (int i = 0; i < 20; i++)
			{
				double sinPhi = Math.Sin(phi);
				n = a / Math.Sqrt(1 - es * sinPhi * sinPhi);
				double next = Math.Atan2(z + es * n * sinPhi, p);
				bool done = Math.Abs(next - phi) < 1e-12;
				phi = next;
				if (done)
					break;
			}
			double cosPhi = Math.Cos(phi);
			// Near a pole cos(phi) approaches zero and p/cos(phi) would blow up, so there the
			// height is |z| minus the semi-minor axis a·sqrt(1-e²).
			if (Math.Abs(cosPhi) > 1e-10)
				h = p / cosPhi - n;
			else
				h = Math.Abs(z) - a * Math.Sqrt(1 - es);
			return new Position3D(new Latitude(phi * 180 / Math.PI), new Longitude(lambda * 180 / Math.PI), new Distance(h, DistanceUnit.Meters));
		}
	}
}
