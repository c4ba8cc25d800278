/*
 * Declares fixed coordinate reference definitions for the SIRGAS 2000 and Zanderij datums as
 * static readonly fields. SIRGAS2000 holds UTM zones and Zanderij holds Suriname grids. Each grid
 * is a transverse Mercator projection that pairs a central meridian, false easting and northing,
 * scale factor and an ellipsoid looked up by number. Each class also holds a Variant01
 * transformation with seven shift values to WGS 84. Each class's static constructor calls
 * LicenseRoot.Activate, which asks the .NET LicenseManager to validate LicenseRoot, so reading any
 * field first builds every field of that class and then runs the license check.
 */
using TorveLin.Geodesy;
using TorveLin.Licensing;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// Every UTM field follows one pattern: central meridian = -183 + 6 × zone, false easting
	/// 500000 m and scale 0.9996, so zone 11 gives -183 + 66 = -117. North zones use false northing
	/// 0 and south zones 10000000 m, which keeps northings south of the equator positive; 17S
	/// differs from 17N only in that value. The number on each EPSGNumber attribute matches the
	/// first constructor argument.
	/// </summary>
	[IsEpsgType(true)]
	static public class SIRGAS2000
	{
		/// <summary>
		/// Projected CoordSys: 31965:SIRGAS 2000 / UTM zone 11N
		/// </summary>
		[EPSGNumber(31965)]
		static public readonly ProjectedCoordinateSystem UTMZone11N = new ProjectedCoordinateSystem(31965, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 11N");

		/// <summary>
		/// Projected CoordSys: 31966:SIRGAS 2000 / UTM zone 12N
		/// </summary>
		[EPSGNumber(31966)]
		static public readonly ProjectedCoordinateSystem UTMZone12N = new ProjectedCoordinateSystem(31966, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 12N");

		/// <summary>
		/// Projected CoordSys: 31967:SIRGAS 2000 / UTM zone 13N
		/// </summary>
		[EPSGNumber(31967)]
		static public readonly ProjectedCoordinateSystem UTMZone13N = new ProjectedCoordinateSystem(31967, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 13N");

		/// <summary>
		/// Projected CoordSys: 31968:SIRGAS 2000 / UTM zone 14N
		/// </summary>
		[EPSGNumber(31968)]
		static public readonly ProjectedCoordinateSystem UTMZone14N = new ProjectedCoordinateSystem(31968, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 14N");

		/// <summary>
		/// Projected CoordSys: 31969:SIRGAS 2000 / UTM zone 15N
		/// </summary>
		[EPSGNumber(31969)]
		static public readonly ProjectedCoordinateSystem UTMZone15N = new ProjectedCoordinateSystem(31969, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 15N");

		/// <summary>
		/// Projected CoordSys: 31970:SIRGAS 2000 / UTM zone 16N
		/// </summary>
		[EPSGNumber(31970)]
		static public readonly ProjectedCoordinateSystem UTMZone16N = new ProjectedCoordinateSystem(31970, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 16N");

		/// <summary>
		/// Projected CoordSys: 31971:SIRGAS 2000 / UTM zone 17N
		/// </summary>
		[EPSGNumber(31971)]
		static public readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(31971, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 17N");

		/// <summary>
		/// Projected CoordSys: 31977:SIRGAS 2000 / UTM zone 17S
		/// </summary>
		[EPSGNumber(31977)]
		static public readonly ProjectedCoordinateSystem UTMZone17S = new ProjectedCoordinateSystem(31977, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 17S");

		/// <summary>
		/// Projected CoordSys: 31972:SIRGAS 2000 / UTM zone 18N
		/// </summary>
		[EPSGNumber(31972)]
		static public readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(31972, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 18N");

		/// <summary>
		/// Projected CoordSys: 31978:SIRGAS 2000 / UTM zone 18S
		/// </summary>
		[EPSGNumber(31978)]
		static public readonly ProjectedCoordinateSystem UTMZone18S = new ProjectedCoordinateSystem(31978, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 18S");

		/// <summary>
		/// Projected CoordSys: 31973:SIRGAS 2000 / UTM zone 19N
		/// </summary>
		[EPSGNumber(31973)]
		static public readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(31973, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 19N");

		/// <summary>
		/// Projected CoordSys: 31979:SIRGAS 2000 / UTM zone 19S
		/// </summary>
		[EPSGNumber(31979)]
		static public readonly ProjectedCoordinateSystem UTMZone19S = new ProjectedCoordinateSystem(31979, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 19S");

		/// <summary>
		/// Projected CoordSys: 31974:SIRGAS 2000 / UTM zone 20N
		/// </summary>
		[EPSGNumber(31974)]
		static public readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(31974, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 20N");

		/// <summary>
		/// Projected CoordSys: 31980:SIRGAS 2000 / UTM zone 20S
		/// </summary>
		[EPSGNumber(31980)]
		static public readonly ProjectedCoordinateSystem UTMZone20S = new ProjectedCoordinateSystem(31980, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 20S");

		/// <summary>
		/// Projected CoordSys: 31975:SIRGAS 2000 / UTM zone 21N
		/// </summary>
		[EPSGNumber(31975)]
		static public readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(31975, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 21N");

		/// <summary>
		/// Projected CoordSys: 31981:SIRGAS 2000 / UTM zone 21S
		/// </summary>
		[EPSGNumber(31981)]
		static public readonly ProjectedCoordinateSystem UTMZone21S = new ProjectedCoordinateSystem(31981, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 21S");

		/// <summary>
		/// Projected CoordSys: 31976:SIRGAS 2000 / UTM zone 22N
		/// </summary>
		[EPSGNumber(31976)]
		static public readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(31976, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 22N");

		/// <summary>
		/// Projected CoordSys: 31982:SIRGAS 2000 / UTM zone 22S
		/// </summary>
		[EPSGNumber(31982)]
		static public readonly ProjectedCoordinateSystem UTMZone22S = new ProjectedCoordinateSystem(31982, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 22S");

		/// <summary>
		/// Projected CoordSys: 31983:SIRGAS 2000 / UTM zone 23S
		/// </summary>
		[EPSGNumber(31983)]
		static public readonly ProjectedCoordinateSystem UTMZone23S = new ProjectedCoordinateSystem(31983, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-45), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 23S");

		/// <summary>
		/// Projected CoordSys: 31984:SIRGAS 2000 / UTM zone 24S
		/// </summary>
		[EPSGNumber(31984)]
		static public readonly ProjectedCoordinateSystem UTMZone24S = new ProjectedCoordinateSystem(31984, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-39), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 24S");

		/// <summary>
		/// Projected CoordSys: 31985:SIRGAS 2000 / UTM zone 25S
		/// </summary>
		[EPSGNumber(31985)]
		static public readonly ProjectedCoordinateSystem UTMZone25S = new ProjectedCoordinateSystem(31985, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-33), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)),
		   	"SIRGAS 2000 / UTM zone 25S");

		/// <summary>
		/// Shift from the geographic system looked up as 4674 to WGS 84. All seven values are zero,
		/// since -0 compares equal to 0 as a double, so this entry carries no nonzero shift term.
		/// The lookup runs during type initialization, after the UTM fields in textual order.
		/// </summary>
		[EPSGNumber(15894)]
		static public readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15894,
			GeographicCoordinateSystem.FromEPSGNumber(4674),
			"SIRGAS 2000 to WGS 84 (1)",
			new double[7]
				{-0,0,0,0,0,0,0});

		/// <summary>
		/// Because the class has an explicit static constructor, the field initializers above run
		/// in textual order just before this body. Both happen once, at the first access to any
		/// member of SIRGAS2000. The projections are therefore already built when the check runs,
		/// but no caller receives a field until the check passes.
		/// </summary>
		static SIRGAS2000()
		{
			// If validation throws, the exception surfaces as a TypeInitializationException. The
			// runtime then marks SIRGAS2000 as failed, so every later access throws again instead
			// of retrying the check.
			TorveLin.Geodesy.LicenseRoot.Activate();
		}
	}
}
