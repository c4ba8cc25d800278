/*
 * Publishes a fixed set of SIRGAS coordinate reference systems as read-only static fields. There
 * are fourteen Transverse Mercator UTM grids, north zones 17 to 22 and south zones 17 to 25, plus
 * one transformation to WGS 84. Each projected system passes the same 9001 unit code, scale 0.9996
 * and ellipsoid code 7019, and is built once when the class is first touched. The UTM zones differ
 * only in central meridian, false northing, EPSG code and display name. The static constructor
 * runs after every field initializer has finished.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
  /// <summary>
  /// Static holder whose fields are the only public surface; each field is tagged with its EPSG
  /// code, and that same number is also the first constructor argument. North zone codes here
  /// follow 31969 plus the zone number (17 gives 31986, 22 gives 31991), and south zones follow
  /// 31975 plus the zone number (17 gives 31992, 25 gives 32000).
  /// </summary>
  [IsEpsgType(true)]
  public static class SIRGAS
  {
    #region Public Static Readonly Fields

    /// <summary>
    /// The central meridian follows the UTM rule of 6 times the zone number minus 183 degrees, so
    /// zone 17 gives 102 - 183 = -81. North zones use a false northing of 0, so grid northing
    /// equals the distance north of the equator after scaling. The 500000 m false easting keeps
    /// eastings positive across the zone's width.
    /// </summary>
    [EPSGNumber(31986)]
    public readonly static ProjectedCoordinateSystem
      UTMZone17N =
        new ProjectedCoordinateSystem(
          31986,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-81),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(0, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 17N");

    /// <summary>
    /// The south variant keeps zone 17's meridian and easting but uses a false northing of 10000000
    /// m. A point 1000 km south of the equator then reads about 9000000 m instead of a negative
    /// value.
    /// </summary>
    [EPSGNumber(31992)]
    public readonly static ProjectedCoordinateSystem
      UTMZone17S = 
        new ProjectedCoordinateSystem(
            31992,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-81),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),
            "SIRGAS / UTM zone 17S");

    /// <summary>
    /// Zone 18: 6 times 18 minus 183 gives -75, shared by the 18S field below.
    /// </summary>
    [EPSGNumber(31987)]
    public readonly static ProjectedCoordinateSystem
      UTMZone18N =
        new ProjectedCoordinateSystem(
          31987,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-75),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(0, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 18N");

    [EPSGNumber(31993)]
    public readonly static ProjectedCoordinateSystem
      UTMZone18S =
        new ProjectedCoordinateSystem(
          31993,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-75),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 18S");

    /// <summary>
    /// Zone 19 uses central meridian -69, i.e. 114 - 183; the 19S field below differs only in false
    /// northing and code.
    /// </summary>
    [EPSGNumber(31988)]
    public readonly static ProjectedCoordinateSystem
        UTMZone19N =
            new ProjectedCoordinateSystem(
                31988,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(-69),
                    new Distance(500000, DistanceUnit.Meters),
                    new Distance(0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7019)),
                "SIRGAS / UTM zone 19N");

    [EPSGNumber(31994)]
    public readonly static ProjectedCoordinateSystem
      UTMZone19S =
        new ProjectedCoordinateSystem(
          31994,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-69),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 19S");

    /// <summary>
    /// Zone 20 uses central meridian -63 (120 - 183).
    /// </summary>
    [EPSGNumber(31989)]
    public readonly static ProjectedCoordinateSystem
      UTMZone20N =
        new ProjectedCoordinateSystem(
          31989,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-63),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(0, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 20N");

    [EPSGNumber(31995)]
    public readonly static ProjectedCoordinateSystem
      UTMZone20S =
        new ProjectedCoordinateSystem(
          31995,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-63),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 20S");

    /// <summary>
    /// Zone 21 uses central meridian -57 (126 - 183).
    /// </summary>
    [EPSGNumber(31990)]
    public readonly static ProjectedCoordinateSystem
      UTMZone21N =
        new ProjectedCoordinateSystem(
          31990,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-57),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(0, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 21N");

    [EPSGNumber(31996)]
    public readonly static ProjectedCoordinateSystem
      UTMZone21S =
        new ProjectedCoordinateSystem(
          31996,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-57),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 21S");

    /// <summary>
    /// Zone 22 uses central meridian -51 (132 - 183); it is the last north zone in this class.
    /// </summary>
    [EPSGNumber(31991)]
    public readonly static ProjectedCoordinateSystem
      UTMZone22N =
        new ProjectedCoordinateSystem(
          31991,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-51),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(0, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 22N");

    [EPSGNumber(31997)]
    public readonly static ProjectedCoordinateSystem
        UTMZone22S =
            new ProjectedCoordinateSystem(
                31997,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(-51),
                    new Distance(500000, DistanceUnit.Meters),
                    new Distance(10000000, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7019)),
                "SIRGAS / UTM zone 22S");

    /// <summary>
    /// From zone 23 onward only south variants are declared, each with the 10000000 m false
    /// northing; zone 23 gives 138 - 183 = -45.
    /// </summary>
    [EPSGNumber(31998)]
    public readonly static ProjectedCoordinateSystem
      UTMZone23S =
        new ProjectedCoordinateSystem(
          31998,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-45),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 23S");

    [EPSGNumber(31999)]
    public readonly static ProjectedCoordinateSystem
      UTMZone24S =
        new ProjectedCoordinateSystem(
          31999,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-39),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 24S");

    /// <summary>
    /// Zone 25 is the easternmost grid here: 150 - 183 = -33.
    /// </summary>
    [EPSGNumber(32000)]
    public readonly static ProjectedCoordinateSystem
      UTMZone25S =
        new ProjectedCoordinateSystem(
          32000,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-33),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(10000000, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "SIRGAS / UTM zone 25S");

    /// <summary>
    /// Transformation from the geographic system looked up by code 4170 to WGS 84, carrying seven
    /// parameters that are all zero here. Unlike the projected fields it takes no unit code or
    /// projection.
    /// </summary>
    [EPSGNumber(1581)]
    public readonly static CoordinateSystemTransformation
        Variant01 =
            new CoordinateSystemTransformation(
                1581,
                GeographicCoordinateSystem.FromEPSGNumber(4170),
                "SIRGAS to WGS 84 (1)",
                new double[] { 0, 0, 0, 0, 0, 0, 0 });

    #endregion

    #region Private Static Constructors

    /// <summary>
    /// An explicit static constructor makes the runtime run type initialization just before the
    /// first access to any static member, not at an earlier, runtime-chosen moment. The field
    /// initializers above run in textual order before this body, so every field is already built
    /// when Activate is called.
    /// </summary>
    static SIRGAS()
    {
      LicenseRoot.Activate();
    }

    #endregion
  }
}
