using System;

namespace TorveLin
{
	/// <summary>
	/// A <see cref="Position"/> with a height above the ellipsoid.
	/// </summary>
	[Serializable]
	public class Position3D : Position
	{
		private readonly Distance _altitude;

		public Position3D(Latitude latitude, Longitude longitude, Distance altitude)
			: base(latitude, longitude)
		{
			_altitude = altitude;
		}

		/// <summary>A position on the ellipsoid (altitude zero).</summary>
		public Position3D(Position position)
			: this(position.Latitude, position.Longitude, Distance.Empty) { }

		/// <summary>The height above the ellipsoid.</summary>
		public Distance Altitude { get { return _altitude; } }

		/// <summary>Adds latitude, longitude and altitude component by component.</summary>
		public Position3D Add(Position3D offset)
		{
			return new Position3D(new Latitude(Latitude.DecimalDegrees + offset.Latitude.DecimalDegrees),
				new Longitude(Longitude.DecimalDegrees + offset.Longitude.DecimalDegrees),
				new Distance(_altitude.ToMeters().Value + offset.Altitude.ToMeters().Value, DistanceUnit.Meters));
		}

		/// <summary>Subtracts latitude, longitude and altitude component by component.</summary>
		public Position3D Subtract(Position3D offset)
		{
			return new Position3D(new Latitude(Latitude.DecimalDegrees - offset.Latitude.DecimalDegrees),
				new Longitude(Longitude.DecimalDegrees - offset.Longitude.DecimalDegrees),
				new Distance(_altitude.ToMeters().Value - offset.Altitude.ToMeters().Value, DistanceUnit.Meters));
		}

		/// <summary>Converts geodetic to geocentric (earth-centred, earth-fixed) coordinates on an ellipsoid.</summary>
		public CartesianPoint ToCartesianPoint(Ellipsoid ellipsoid)
		{
			double phi = Latitude.DecimalDegrees * Math.PI / 180;
			double lambda = Longitude.DecimalDegrees * Math.PI / 180;
			double h = _altitude.ToMeters().Value;
			double es = ellipsoid.EccentricitySquared;
			double sinPhi = Math.Sin(phi);
			double n = ellipsoid.SemiMajorAxisMeters / Math.Sqrt(1 - es * sinPhi * sinPhi);
			return new CartesianPoint(
				new Distance((n + h) * Math.Cos(phi) * Math.Cos(lambda), DistanceUnit.Meters),
				new Distance((n + h) * Math.Cos(phi) * Math.Sin(lambda), DistanceUnit.Meters),
				new Distance((n * (1 - es) + h) * sinPhi, DistanceUnit.Meters));
		}
	}
}
