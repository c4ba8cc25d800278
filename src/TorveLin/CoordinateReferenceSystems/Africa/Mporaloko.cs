using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// M'poraloko / UTM zone 32N (EPSG::26632)
  /// M'poraloko / UTM zone 32S (EPSG::26692)
  /// </summary>
  [IsEpsgType(true)]
  public static class Mporaloko {
		/// <summary>
    /// M'poraloko / UTM zone 32N
		/// </summary>
    [EPSGNumber(26632)]
    public static readonly ProjectedCoordinateSystem UTMZone32N = 
      new ProjectedCoordinateSystem(26632, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(9), // 9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meters), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7011)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "M'poraloko / UTM zone 32N");

		/// <summary>
    /// M'poraloko / UTM zone 32S
		/// </summary>
    [EPSGNumber(26692)]
    public static readonly ProjectedCoordinateSystem UTMZone32S = 
      new ProjectedCoordinateSystem(26692, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(9), // 9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(10000000, DistanceUnit.Meters), // 10000000 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7011)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "M'poraloko / UTM zone 32S");

		/// <summary>
    /// M'poraloko to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1163)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1163,
            GeographicCoordinateSystem.FromEPSGNumber(4266), // Source CRS M'poraloko
            "M'poraloko to WGS 84 (1)",
					// accuracy: 2.0
          new double[]{-74.0, -130.0, 42.0, 0, 0, 0, 0});

		/// <summary>
    /// M'poraloko to WGS 84 (2)
		/// </summary>
    [EPSGNumber(1532)]
    public static readonly CoordinateSystemTransformation Variant02 = 
      new CoordinateSystemTransformation(1532,
            GeographicCoordinateSystem.FromEPSGNumber(4266), // Source CRS M'poraloko
            "M'poraloko to WGS 84 (2)",
					// accuracy: 2.0
          new double[]{-80.7, -132.5, 41.1, 0, 0, 0, 0});

    static Mporaloko() {
      LicenseRoot.Activate();
    }
  }
}
