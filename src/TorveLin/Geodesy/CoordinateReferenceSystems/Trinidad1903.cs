/*
 * Defines the Trinidad 1903 Cassini grid twice, plus two transformations from geographic system
 * 4302. All of them are static read-only fields, built the first time the class is used.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Trinidad1903
	{
		[EPSGNumber(30200)]
		public static readonly ProjectedCoordinateSystem TrinidadGrid = new ProjectedCoordinateSystem(30200, 9039, new TorveLin.Projections.Cassini(new Latitude(10.4416666666667), new Longitude(-61.3333333333333), new Distance(86501.4638396653, DistanceUnit.Meters), new Distance(65379.0133671889, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7007)), "Trinidad 1903 / Trinidad Grid");

		[EPSGNumber(19975)]
		public static readonly ProjectedCoordinateSystem TrinidadGrid_ftCla = new ProjectedCoordinateSystem(19975, 9005, new TorveLin.Projections.Cassini(new Latitude(10.4416666666667), new Longitude(-61.3333333333333), new Distance(86501.4638396653, DistanceUnit.Meters), new Distance(65379.0133671889, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7007)), "Trinidad 1903 / Trinidad Grid (ftCla)");

		/// <summary>
		/// Variant02 and Variant01 both start from system 4302. Each of their first three values
		/// differs by less than one, for example -61.0 against -61.702, and their last four values
		/// are all zero.
		/// </summary>
		[EPSGNumber(10085)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(10085, GeographicCoordinateSystem.FromEPSGNumber(4302), "Trinidad 1903 to WGS 84 (2)", new double[] { -61.0000000000000, 285.200000000000, 471.600000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
		[EPSGNumber(1296)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1296, GeographicCoordinateSystem.FromEPSGNumber(4302), "Trinidad 1903 to WGS 84 (1)", new double[] { -61.7020000000000, 284.488000000000, 472.052000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
