using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Schwarzeck / UTM zone 33S (EPSG::29333)
  /// </summary>
  [IsEpsgType(true)]
  public static class Schwarzeck {
    /// <summary>
    /// Schwarzeck / UTM zone 33S
    /// </summary>
    [EPSGNumber(29333)]
    public static readonly ProjectedCoordinateSystem UTMZone33S =
      new ProjectedCoordinateSystem(29333, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(15), // 15 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meter), // 500000 false easting (Metre)
          new Distance(10000000, DistanceUnit.Meter), // 10000000 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7046)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Schwarzeck / UTM zone 33S");

		/// <summary>
    /// Schwarzeck to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1226)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1226,
            GeographicCoordinateSystem.FromEPSGNumber(4293), // Source CRS Schwarzeck
            "Schwarzeck to WGS 84 (1)",
					// accuracy: 3.0
          new double[]{ 616.0, 97.0, -251.0, 0, 0, 0, 0});

		/// <summary>
    /// Schwarzeck to WGS 84 (2)
		/// </summary>
    [EPSGNumber(1271)]
    public static readonly CoordinateSystemTransformation Variant02 = 
      new CoordinateSystemTransformation(1271,
            GeographicCoordinateSystem.FromEPSGNumber(4293), // Source CRS Schwarzeck
            "Schwarzeck to WGS 84 (2)",
					// accuracy: 2.0
          new double[]{ 615.64, 102.08, -255.81, 0, 0, 0, 0});

    static Schwarzeck() {
      LicenseRoot.Activate();
    }
  }
}
