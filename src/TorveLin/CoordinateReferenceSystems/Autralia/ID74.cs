/*
 * Defines the ID74 projected systems and transformations as static readonly fields, all built once
 * by the static constructor the first time any member of the class is touched. Fifteen UTM zone
 * systems share one ellipsoid lookup, a 500000 m false easting and a 0.9996 scale, and differ only
 * in central meridian and false northing. Three transformations to WGS 84 share one source
 * geographic system, and each carries a seven-value parameter array. After every field is set, the
 * constructor calls LicenseRoot.Activate, so that call runs once per class load.
 */
using System;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
  /// <summary>
  /// Each field's EPSGNumber attribute holds the same number that its constructor call passes
  /// first, so a change to one must be matched in the other.
  /// </summary>
  [IsEpsgType(true)]
  public static class ID74 {
    /// <summary>ID74 / UTM zone 46N</summary>
    [EPSGNumber(23846)]
    public static readonly ProjectedCoordinateSystem UTMZone46N;

    /// <summary>ID74 / UTM zone 47N</summary>
    [EPSGNumber(23847)]
    public static readonly ProjectedCoordinateSystem UTMZone47N;

    /// <summary>ID74 / UTM zone 47S</summary>
    [EPSGNumber(23887)]
    public static readonly ProjectedCoordinateSystem UTMZone47S;

    /// <summary>ID74 / UTM zone 48N</summary>
    [EPSGNumber(23848)]
    public static readonly ProjectedCoordinateSystem UTMZone48N;

    /// <summary>ID74 / UTM zone 48S</summary>
    [EPSGNumber(23888)]
    public static readonly ProjectedCoordinateSystem UTMZone48S;

    /// <summary>ID74 / UTM zone 49N</summary>
    [EPSGNumber(23849)]
    public static readonly ProjectedCoordinateSystem UTMZone49N;

    /// <summary>ID74 / UTM zone 49S</summary>
    [EPSGNumber(23889)]
    public static readonly ProjectedCoordinateSystem UTMZone49S;

    /// <summary>ID74 / UTM zone 50N</summary>
    [EPSGNumber(23850)]
    public static readonly ProjectedCoordinateSystem UTMZone50N;

    /// <summary>ID74 / UTM zone 50S</summary>
    [EPSGNumber(23890)]
    public static readonly ProjectedCoordinateSystem UTMZone50S;

    /// <summary>ID74 / UTM zone 51N</summary>
    [EPSGNumber(23851)]
    public static readonly ProjectedCoordinateSystem UTMZone51N;

    /// <summary>ID74 / UTM zone 51S</summary>
    [EPSGNumber(23891)]
    public static readonly ProjectedCoordinateSystem UTMZone51S;

    /// <summary>ID74 / UTM zone 52N</summary>
    [EPSGNumber(23852)]
    public static readonly ProjectedCoordinateSystem UTMZone52N;

    /// <summary>ID74 / UTM zone 52S</summary>
    [EPSGNumber(23892)]
    public static readonly ProjectedCoordinateSystem UTMZone52S;

    /// <summary>ID74 / UTM zone 53S</summary>
    [EPSGNumber(23893)]
    public static readonly ProjectedCoordinateSystem UTMZone53S;

    /// <summary>ID74 / UTM zone 54S</summary>
    [EPSGNumber(23894)]
    public static readonly ProjectedCoordinateSystem UTMZone54S;

	#region Transformation Methods

    /// <summary>ID74 to WGS 84 (2). Bursa-Wolf parameters: dX=2.691, dY=-14.757, dZ=4.724.</summary>
    [EPSGNumber(1832)]
    public static readonly CoordinateSystemTransformation Variant02;

    /// <summary>ID74 to WGS 84 (3). Bursa-Wolf parameters: dX=-1.977, dY=-13.06, dZ=-9.993.</summary>
    [EPSGNumber(1833)]
    public static readonly CoordinateSystemTransformation Variant03;

    /// <summary>ID74 to WGS 84 (1). Bursa-Wolf parameters: dX=-24, dY=-15, dZ=5.</summary>
    [EPSGNumber(1248)]
    public static readonly CoordinateSystemTransformation Variant01;

    #endregion

    /// <summary>
    /// Static readonly fields can only be assigned here or at their declaration. The runtime runs
    /// this once before the first access to any member, and if any call in it throws, every later
    /// access to the class fails with a TypeInitializationException.
    /// </summary>
    static ID74() {
      // UTM central meridians follow zone × 6 − 183 degrees: zone 46 gives 46 × 6 − 183 = 93,
      // which matches the Longitude(93) here, and each following zone adds 6.
      UTMZone46N = new ProjectedCoordinateSystem(23846, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 46N");
      UTMZone47N = new ProjectedCoordinateSystem(23847, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 47N");
      // The S variants repeat the N zone's meridian and change only the false northing to 10000000
      // m, which keeps northings south of the equator positive; 47N and 47S both use 99.
      UTMZone47S = new ProjectedCoordinateSystem(23887, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 47S");
      UTMZone48N = new ProjectedCoordinateSystem(23848, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 48N");
      UTMZone48S = new ProjectedCoordinateSystem(23888, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 48S");
      UTMZone49N = new ProjectedCoordinateSystem(23849, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 49N");
      UTMZone49S = new ProjectedCoordinateSystem(23889, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 49S");
      // Zone 50 gives 50 × 6 − 183 = 117, the same meridian as Luzon 1911 zone I, but here with
      // the 0.9996 scale and a different ellipsoid lookup.
      UTMZone50N = new ProjectedCoordinateSystem(23850, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 50N");
      UTMZone50S = new ProjectedCoordinateSystem(23890, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 50S");
      UTMZone51N = new ProjectedCoordinateSystem(23851, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 51N");
      UTMZone51S = new ProjectedCoordinateSystem(23891, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 51S");
      UTMZone52N = new ProjectedCoordinateSystem(23852, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 52N");
      UTMZone52S = new ProjectedCoordinateSystem(23892, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 52S");
      // Zones 53 and 54 have only southern variants here, at 135 and 141 degrees.
      UTMZone53S = new ProjectedCoordinateSystem(23893, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 53S");
      UTMZone54S = new ProjectedCoordinateSystem(23894, 9001, new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters),
        new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7021)), "ID74 / UTM zone 54S");

      // The first three array entries are the dX, dY and dZ translations named in the summary, and
      // the remaining four are given to the constructor as listed.
      Variant02 = new CoordinateSystemTransformation(1832, GeographicCoordinateSystem.FromEPSGNumber(4238), "ID74 to WGS 84 (2)",
        new Double[] { 2.691, -14.757, 4.724, 0.0, 0.0, 3.75246E-06, 0.9999994 });
      Variant03 = new CoordinateSystemTransformation(1833, GeographicCoordinateSystem.FromEPSGNumber(4238), "ID74 to WGS 84 (3)",
        new Double[] { -1.977, -13.06, -9.993, 1.76472E-06, 1.23143E-06, 3.34037E-06, 0.999998963 });
      // Variant01 is assigned last although its EPSG number 1248 is the lowest. Assignment order
      // does not matter because no field here reads another, and this array carries only
      // translations, with zeros in the other four slots.
      Variant01 = new CoordinateSystemTransformation(1248, GeographicCoordinateSystem.FromEPSGNumber(4238), "ID74 to WGS 84 (1)",
        new Double[] { -24, -15, 5, 0.0, 0.0, 0.0, 0.0 });

	  // Placed at the end so it runs after every field is assigned; it runs once per load of this
	  // class, not once per field access.
	  LicenseRoot.Activate();
    }
  }
}
