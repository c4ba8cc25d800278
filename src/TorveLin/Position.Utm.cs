using System;

namespace TorveLin
{
	public partial class Position
	{
		/// <summary>
		/// Converts UTM coordinates (WGS 84, zones 1 to 60) to a position; band letters before N lie in the
		/// southern hemisphere, whose northings start at 10 000 km. Zone 0 stands for a local grid, which has
		/// no geographic meaning here: the position is <see cref="Invalid"/>.
		/// </summary>
		/// <remarks>Inverse transverse Mercator series of Snyder, "Map Projections: A Working Manual" (1987), p. 63.</remarks>
		public Position(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing)
		{
			if (zoneNumber < 1 || zoneNumber > 60)
			{
				_latitude = Latitude.Invalid;
				_longitude = Longitude.Invalid;
				return;
			}
			const double k0 = 0.9996;
			double a = Ellipsoid.Default.SemiMajorAxisMeters, e2 = Ellipsoid.Default.EccentricitySquared, ep2 = e2 / (1 - e2);
			double x = easting.ToMeters().Value - 500000.0;
			double y = northing.ToMeters().Value - (zoneLetter != ZoneLetter.Empty && zoneLetter < ZoneLetter.N ? 10000000.0 : 0);
			double mu = y / k0 / (a * (1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256));
			double e1 = (1 - Math.Sqrt(1 - e2)) / (1 + Math.Sqrt(1 - e2));
			double phi1 = mu + (3 * e1 / 2 - 27 * Math.Pow(e1, 3) / 32) * Math.Sin(2 * mu) + (21 * e1 * e1 / 16 - 55 * Math.Pow(e1, 4) / 32) * Math.Sin(4 * mu)
				+ 151 * Math.Pow(e1, 3) / 96 * Math.Sin(6 * mu) + 1097 * Math.Pow(e1, 4) / 512 * Math.Sin(8 * mu);
			double sin = Math.Sin(phi1), cos = Math.Cos(phi1), t1 = Math.Tan(phi1) * Math.Tan(phi1), c1 = ep2 * cos * cos;
			double n1 = a / Math.Sqrt(1 - e2 * sin * sin), r1 = a * (1 - e2) / Math.Pow(1 - e2 * sin * sin, 1.5);
			double d = x / (n1 * k0);
			double latitude = phi1 - n1 * Math.Tan(phi1) / r1 * (d * d / 2 - (5 + 3 * t1 + 10 * c1 - 4 * c1 * c1 - 9 * ep2) * Math.Pow(d, 4) / 24
				+ (61 + 90 * t1 + 298 * c1 + 45 * t1 * t1 - 252 * ep2 - 3 * c1 * c1) * Math.Pow(d, 6) / 720);
			double longitude = (d - (1 + 2 * t1 + c1) * Math.Pow(d, 3) / 6 + (5 - 2 * c1 + 28 * t1 - 3 * c1 * c1 + 8 * ep2 + 24 * t1 * t1) * Math.Pow(d, 5) / 120) / cos;
			_latitude = new Latitude(latitude * 180 / Math.PI);
			_longitude = new Longitude(zoneNumber * 6 - 183 + longitude * 180 / Math.PI);
		}
	}
}
