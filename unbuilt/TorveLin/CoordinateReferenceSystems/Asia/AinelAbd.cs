/*
 * Builds a fixed set of coordinate objects on the Ain el Abd datum: one Lambert conformal conic
 * system, six transverse Mercator grids and six seven-value transformations toward WGS 84. Each is
 * a static read-only field tagged with its EPSG number. Every projected system passes 9001 and
 * uses Ellipsoid.FromEPSGNumber(7022), and every transformation starts from geographic system
 * 4204.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
  /// <summary>
  /// Callers read the fields directly, and each EPSGNumber attribute repeats the field's first
  /// constructor argument, so the two must change together.
  /// </summary>
  [IsEpsgType(true)]
  public static class AinelAbd
  {
    /// <summary>
    /// The projection takes origin latitude 25.08951, central meridian 48, latitudes 17 and 33 on
    /// either side of the origin, then zero false easting and northing.
    /// </summary>
    [EPSGNumber(19977)]
    public static readonly ProjectedCoordinateSystem AramcoLambert = new ProjectedCoordinateSystem(19977, 9001, new LambertConformalConic(
		new Latitude(25.08951),
		new Longitude(48),
		new Latitude(17),
		new Latitude(33),
		new Distance(0, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / Aramco Lambert");

	/// <summary>
	/// Uses the same projection values as UTMZone39N (central meridian 51, false easting 500000,
	/// scale 0.9996) but its own number, 20499, and its own name.
	/// </summary>
	[EPSGNumber(20499)]
    public static readonly ProjectedCoordinateSystem BahrainGrid = new ProjectedCoordinateSystem(20499, 9001, new TransverseMercator(
		Latitude.Empty,
		new Longitude(51),
		new Distance(500000, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		0.9996,
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / Bahrain Grid");

	/// <summary>
	/// UTM central meridians follow 6 × zone − 183: zone 36 gives 216 − 183 = 33, and zone 40 gives
	/// 57. The origin latitude is left as Latitude.Empty.
	/// </summary>
	[EPSGNumber(20436)]
    public static readonly ProjectedCoordinateSystem UTMZone36N = new ProjectedCoordinateSystem(20436, 9001, new TransverseMercator(
		Latitude.Empty,
		new Longitude(33),
		new Distance(500000, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		0.9996,
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / UTM zone 36N");

	[EPSGNumber(20437)]
    public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(20437, 9001, new TransverseMercator(
		Latitude.Empty,
		new Longitude(39),
		new Distance(500000, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		0.9996,
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / UTM zone 37N");

	[EPSGNumber(20438)]
    public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(20438, 9001, new TransverseMercator(
		Latitude.Empty,
		new Longitude(45),
		new Distance(500000, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		0.9996,
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / UTM zone 38N");

	[EPSGNumber(20439)]
    public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(20439, 9001, new TransverseMercator(
		Latitude.Empty,
		new Longitude(51),
		new Distance(500000, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		0.9996,
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / UTM zone 39N");

	[EPSGNumber(20440)]
    public static readonly ProjectedCoordinateSystem UTMZone40N = new ProjectedCoordinateSystem(20440, 9001, new TransverseMercator(
		Latitude.Empty,
		new Longitude(57),
		new Distance(500000, DistanceUnit.Meter),
		new Distance(0, DistanceUnit.Meter),
		0.9996,
		Ellipsoid.FromEPSGNumber(7022))
	, "Ain el Abd / UTM zone 40N");

	/// <summary>
	/// Each array holds seven values. This variant, 03 and 01 set only the first three and leave
	/// the rest zero, while 04 to 06 fill all seven with a last value near 1.
	/// </summary>
	[EPSGNumber(1111)]
    public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
			1111,
			GeographicCoordinateSystem.FromEPSGNumber(4204),
			"Ain el Abd to WGS 84 (2)",
			new double[] { -143, -236, 7, 0, 0, 0, 0 }
		);

	[EPSGNumber(1055)]
    public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(
			1055,
			GeographicCoordinateSystem.FromEPSGNumber(4204),
			"Ain el Abd to WGS 84 (3)",
			new double[] { -145.7, -249.1, 1.5, 0, 0, 0, 0 }
		);

	[EPSGNumber(1056)]
    public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(
			1056,
			GeographicCoordinateSystem.FromEPSGNumber(4204),
			"Ain el Abd to WGS 84 (4)",
			new double[] { -85.645, -273.077, -79.708, 0.0000110974, -0.0000068892, 0.0000122755, 1.000003194 }
		);

	[EPSGNumber(1058)]
    public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(
			1058,
			GeographicCoordinateSystem.FromEPSGNumber(4204),
			"Ain el Abd to WGS 84 (6)",
			new double[] { -18.944, -379.364, -24.063, 0.000000193925, -0.00000370398, 0.0000311784, 1.000003657 }
		);

	[EPSGNumber(1057)]
    public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(
			1057,
			GeographicCoordinateSystem.FromEPSGNumber(4204),
			"Ain el Abd to WGS 84 (5)",
			new double[] { -202.234, -168.351, -63.51, 0.0000171866, 0.00000319492, -0.00000942963, 1.0000021 }
		);

	[EPSGNumber(1110)]
    public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
			1110,
			GeographicCoordinateSystem.FromEPSGNumber(4204),
			"Ain el Abd to WGS 84 (1)",
			new double[] { -150, -250, -1, 0, 0, 0, 0 }
		);

	/// <summary>
	/// C# runs static field initializers before the body of an explicit static constructor, so
	/// every field above, with its ellipsoid and geographic-system lookups, is built before
	/// Activate runs on first use of the class.
	/// </summary>
	static AinelAbd()
	{
		LicenseRoot.Activate();
	}
  }
}
