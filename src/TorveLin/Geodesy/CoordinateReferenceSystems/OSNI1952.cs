/*
 * Defines the OSNI 1952 Irish National Grid, with origin 53.5, -8, offsets of 200000 and 250000 m,
 * scale 1 and ellipsoid 7001, the same ellipsoid as OSGB1936. It also defines one seven-entry
 * transformation to WGS 84 from geographic code 4188, whose last entry is 1.00000815.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class OSNI1952
	{
		[EPSGNumber(29901)]
		public static readonly ProjectedCoordinateSystem IrishNationalGrid = new ProjectedCoordinateSystem(29901, 9001, new TransverseMercator(new Latitude(53.5), new Longitude(-8), new Distance(200000, DistanceUnit.Meters), new Distance(250000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7001)), "OSNI 1952 / Irish National Grid");

		[EPSGNumber(1955)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1955, GeographicCoordinateSystem.FromEPSGNumber(4188), "OSNI 1952 to WGS 84 (1)", new double[] { 482.5, -130.6, 564.6, -5.05176e-06, -1.0375e-06, -3.05917e-06, 1.00000815 });
	}
}
