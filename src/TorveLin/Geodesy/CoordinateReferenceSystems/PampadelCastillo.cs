/*
 * Defines Pampa del Castillo's Argentina zone 2 as a Transverse Mercator projection on ellipsoid
 * 7022, plus one transformation to WGS 84 from geographic code 4161.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class PampadelCastillo
	{
		/// <summary>
		/// The origin latitude is passed as -90 rather than Latitude.Empty. The zone uses central
		/// meridian -69, a false easting of 2500000 m, zero false northing and scale 1.
		/// </summary>
		[EPSGNumber(18032)]
		public static readonly ProjectedCoordinateSystem ArgentinaZone2 = new ProjectedCoordinateSystem(18032, 9001, new TransverseMercator(new Latitude(-90), new Longitude(-69), new Distance(2500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Pampa del Castillo / Argentina zone 2");
		
		/// <summary>
		/// Only the first three entries (27.5, 14, 186.4) are set; the remaining four, including
		/// the last, are 0.
		/// </summary>
		[EPSGNumber(15845)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15845, GeographicCoordinateSystem.FromEPSGNumber(4161), "Pampa del Castillo to WGS 84 (1)", new double[] { 27.5, 14, 186.4, 0, 0, 0, 0 });
	}
}
