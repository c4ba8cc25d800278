/*
 * Provides eight Lambert Conformal Conic projected systems on ellipsoid 7011, each passing a
 * Latitude, Longitude.Empty, two Distances and a scale factor. They form four pairs that share
 * latitude, first Distance and scale and differ only in the second Distance, where each zone
 * variant adds its zone number in millions to its regional twin. For instance, LambertNordFrance
 * uses 200000 while LambertZoneI uses 200000 + 1000000 = 1200000. Likewise, LambertCorse uses
 * 185861.369 while LambertZoneIV uses 185861.369 + 4000000 = 4185861.369. Corse and zone IV also
 * stand apart from the other six with first Distance 234.358 and scale 0.99994471.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class NTF_Paris
	{
		/// <summary>
		/// NTF (Paris) / Lambert Centre France (27562).
		/// </summary>
		[EPSGNumber(27562)]
		public static readonly ProjectedCoordinateSystem LambertCentreFrance =
			new ProjectedCoordinateSystem(27562, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(46.8), Longitude.Empty,
					new Distance(600000, DistanceUnit.Meter),
					new Distance(200000, DistanceUnit.Meter),
					0.99987742, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert Centre France");

		/// <summary>
		/// NTF (Paris) / Lambert Corse (27564).
		/// </summary>
		[EPSGNumber(27564)]
		public static readonly ProjectedCoordinateSystem LambertCorse =
			new ProjectedCoordinateSystem(27564, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(42.165), Longitude.Empty,
					new Distance(234.358, DistanceUnit.Meter),
					new Distance(185861.369, DistanceUnit.Meter),
					0.99994471, Ellipsoid.FromEPSGNumber(7011)), @"NTF (Paris) / Lambert Corse");

		/// <summary>
		/// NTF (Paris) / Lambert Nord France (27561).
		/// </summary>
		[EPSGNumber(27561)]
		public static readonly ProjectedCoordinateSystem LambertNordFrance =
			new ProjectedCoordinateSystem(27561, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(49.5), Longitude.Empty,
					new Distance(600000, DistanceUnit.Meter),
					new Distance(200000, DistanceUnit.Meter),
					0.999877341, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert Nord France");

		/// <summary>
		/// NTF (Paris) / Lambert Sud France (27563).
		/// </summary>
		[EPSGNumber(27563)]
		public static readonly ProjectedCoordinateSystem LambertSudFrance =
			new ProjectedCoordinateSystem(27563, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(44.1), Longitude.Empty,
					new Distance(600000, DistanceUnit.Meter),
					new Distance(200000, DistanceUnit.Meter),
					0.999877499, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert Sud France");

		/// <summary>
		/// NTF (Paris) / Lambert zone I (27571).
		/// </summary>
		[EPSGNumber(27571)]
		public static readonly ProjectedCoordinateSystem LambertZoneI =
			new ProjectedCoordinateSystem(27571, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(49.5), Longitude.Empty,
					new Distance(600000, DistanceUnit.Meter),
					new Distance(1200000, DistanceUnit.Meter),
					0.999877341, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert zone I");

		/// <summary>
		/// NTF (Paris) / Lambert zone II (27572).
		/// </summary>
		[EPSGNumber(27572)]
		public static readonly ProjectedCoordinateSystem LambertZoneII =
			new ProjectedCoordinateSystem(27572, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(46.8), Longitude.Empty,
					new Distance(600000, DistanceUnit.Meter),
					new Distance(2200000, DistanceUnit.Meter),
					0.99987742, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert zone II");

		/// <summary>
		/// NTF (Paris) / Lambert zone III (27573).
		/// </summary>
		[EPSGNumber(27573)]
		public static readonly ProjectedCoordinateSystem LambertZoneIII =
			new ProjectedCoordinateSystem(27573, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(44.1), Longitude.Empty,
					new Distance(600000, DistanceUnit.Meter),
					new Distance(3200000, DistanceUnit.Meter),
					0.999877499, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert zone III");

		/// <summary>
		/// NTF (Paris) / Lambert zone IV (27574).
		/// </summary>
		[EPSGNumber(27574)]
		public static readonly ProjectedCoordinateSystem LambertZoneIV =
			new ProjectedCoordinateSystem(27574, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(42.165), Longitude.Empty,
					new Distance(234.358, DistanceUnit.Meter),
					new Distance(4185861.369, DistanceUnit.Meter),
					0.99994471, Ellipsoid.FromEPSGNumber(7011)),
				@"NTF (Paris) / Lambert zone IV");

		/// <summary>
		/// The explicit static constructor ties initialization of all eight fields to the first
		/// access of any one of them. They are built in declaration order, starting with
		/// LambertCentreFrance, before this body runs.
		/// </summary>
		static NTF_Paris()
		{
			// Activation follows construction of every projection, so a failure in any
			// LambertConformalConic constructor or ellipsoid lookup ends initialization before
			// this call is reached.
			LicenseRoot.Activate();
		}
	}
}
