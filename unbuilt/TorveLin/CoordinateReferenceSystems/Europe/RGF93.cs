/*
 * Pairs the Lambert-93 projection with one transformation from geographic system 4171 whose seven
 * array elements are all 0. The projection uses a different LambertConformalConic overload from
 * NTF_Paris. It takes a Latitude and a Longitude, then two more Latitudes (49 and 44) in place of
 * a scale factor, then Distances 700000 and 6600000 and ellipsoid 7019.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class RGF93
	{
		/// <summary>
		/// RGF93 / Lambert-93 (18085).
		/// </summary>
		[EPSGNumber(18085)]
		public static readonly ProjectedCoordinateSystem Lambert_93 =
			new ProjectedCoordinateSystem(18085, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(46.5), new Longitude(3),
					new Latitude(49), new Latitude(44),
					new Distance(700000, DistanceUnit.Meter),
					new Distance(6600000, DistanceUnit.Meter),
					Ellipsoid.FromEPSGNumber(7019)),
				@"RGF93 / Lambert-93");

		/// <summary>
		/// RGF93 to WGS 84 (1) (1671).
		/// </summary>
		[EPSGNumber(1671)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1671,
				GeographicCoordinateSystem.FromEPSGNumber(4171),
				"RGF93 to WGS 84 (1)",
				new double[7]
				{
					0,
					0,
					0,
					0,
					0,
					0,
					0,
				});

		static RGF93()
		{
			LicenseRoot.Activate();
		}
	}
}
