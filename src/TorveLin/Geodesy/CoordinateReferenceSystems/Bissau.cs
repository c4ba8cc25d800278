/*
 * Pairs one Transverse Mercator projected system on ellipsoid 7022 with one transformation from
 * geographic system 4313's neighbour 4165, both static readonly fields built when the class is
 * first initialized.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Bissau.
	/// </summary>
	[IsEpsgType(true)]
	public static class Bissau
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// Longitude -15 fits the UTM rule 6 × zone − 183 for zone 28 (168 − 183); the second
		/// distance is 0, as in the other N zones here, where S zones use 10000000.
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(16028, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7022)), "Bissau / UTM zone 28N");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// Only the first three of the seven values are non-zero.
		/// </summary>
		[EPSGNumber(1547)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1547, GeographicCoordinateSystem.FromEPSGNumber(4165) , "Bissau to WGS 84 (1)", new double[] { -173 , 253 , 27 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
