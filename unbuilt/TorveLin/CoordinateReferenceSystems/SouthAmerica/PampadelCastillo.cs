/*
 * Defines one projected zone and one datum shift for a single datum, both built once by the static
 * constructor on first field access. The zone uses the same projection values as
 * HitoXVIII1963.ArgentinaZone2: origin latitude −90, central meridian −69, false easting 2500000
 * and scale 1. Only its label differs.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The Pampa del Castillo coordinate reference system.
	/// </summary>
	[IsEpsgType(true)]
	public static class PampadelCastillo
	{
		[EPSGNumber(18032)]
		public static readonly ProjectedCoordinateSystem ArgentinaZone2;
		
		[EPSGNumber(15845)]
		public static readonly CoordinateSystemTransformation Variant01;
		
		#region Static Initializer
		
		static PampadelCastillo()
		{
			ArgentinaZone2 = new ProjectedCoordinateSystem(18032, 9001,
			new TransverseMercator(new Latitude(-90), new Longitude(-69), new Distance(2500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7022)), "Pampa del Castillo / Argentina zone 2");
			// The shift pairs geographic system 4161 with three non-zero values, 27.5, 14 and
			// 186.4, and leaves indices 3 to 6 at zero.
			double[] Variant01_VToWGS84 = new double[7];
			Variant01_VToWGS84[0] = 27.5000000;
			Variant01_VToWGS84[1] = 14.0000000;
			Variant01_VToWGS84[2] = 186.4000000;
			Variant01_VToWGS84[3] = 0;
			Variant01_VToWGS84[4] = 0;
			Variant01_VToWGS84[5] = 0;
			Variant01_VToWGS84[6] = 0;
			Variant01 = new CoordinateSystemTransformation(15845, GeographicCoordinateSystem.FromEPSGNumber(4161), "Pampa del Castillo to WGS 84 (1)", Variant01_VToWGS84);
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
