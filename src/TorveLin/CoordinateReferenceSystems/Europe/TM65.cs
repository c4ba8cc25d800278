/*
 * Defines the Irish Grid projection: a Transverse Mercator with latitude 53.5, longitude -8,
 * Distances 200000 and 250000, scale 1.000035 and ellipsoid 7002. It also defines one seven-value
 * transformation from system 4299 whose values match OSNI1952.Variant01 exactly.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class TM65
	{
		/// <summary>
		/// TM65 / Irish Grid (29902).
		/// </summary>
		[EPSGNumber(29902)]
		public static readonly ProjectedCoordinateSystem IrishGrid =
			new ProjectedCoordinateSystem(29902, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(53.5), new Longitude(-8),
					new Distance(200000, DistanceUnit.Meters),
					new Distance(250000, DistanceUnit.Meters),
					1.000035, Ellipsoid.FromEPSGNumber(7002)), @"TM65 / Irish Grid");

		/// <summary>
		/// TM65 to WGS 84 (2) (1641).
		/// </summary>
		[EPSGNumber(1641)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1641,
				GeographicCoordinateSystem.FromEPSGNumber(4299),
				"TM65 to WGS 84 (2)",
				new double[7]
				{
					482.5,
					-130.6,
					564.6,
					-0.00000505176,
					-0.0000010375,
					-0.00000305917,
					1.00000815,
				});

		/// <summary>
		/// Because this constructor exists, both fields are initialized at the first access to the
		/// class.
		/// </summary>
		static TM65()
		{
			// Runs after both fields have been built.
			LicenseRoot.Activate();
		}
	}
}
