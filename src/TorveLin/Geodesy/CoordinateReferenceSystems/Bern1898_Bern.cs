/*
 * Holds one Oblique Mercator projected system as a static readonly field on the ellipsoid from
 * Ellipsoid.FromEPSGNumber(7004).
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Bern 1898 (Bern).
	/// </summary>
	[IsEpsgType(true)]
	public static class Bern1898_Bern
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// Same latitude, scale 1 and 90 as CH1903.LV03, but with Longitude.Empty and both
		/// distances zero instead of an explicit longitude and the 600000 and 200000 offsets.
		/// </summary>
		[EPSGNumber(21780)]
		public static readonly ProjectedCoordinateSystem LV03C = new ProjectedCoordinateSystem(21780, 9001, new TorveLin.Projections.ObliqueMercator(new Latitude(46.9524055555556), Longitude.Empty, new Distance(0,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, 90.00000000, Ellipsoid.FromEPSGNumber(7004)), "Bern 1898 (Bern) / LV03C");
		#endregion
	}
}
