using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Pointe Noire / UTM zone 32S (EPSG::28232)
  /// Pointe Noire to WGS 84 (1) (EPSG::1200)
  /// </summary>
  [IsEpsgType(true)]
  public static class PointeNoire {
		/// <summary>
    /// Pointe Noire / UTM zone 32S
		/// </summary>
    [EPSGNumber(28232)]
    public static readonly ProjectedCoordinateSystem UTMZone32S = 
      new ProjectedCoordinateSystem(28232, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(9), // 9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meter), // 500000 false easting (Metre)
          new Distance(10000000, DistanceUnit.Meter), // 10000000 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7011)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Pointe Noire / UTM zone 32S");

		/// <summary>
    /// Pointe Noire to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1200)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1200,
            GeographicCoordinateSystem.FromEPSGNumber(4282), // Source CRS Pointe Noire
            "Pointe Noire to WGS 84 (1)",
					// accuracy: 2.0
          new double[]{-148.0, 51.0, -291.0, 0, 0, 0, 0});

		/// <summary>
    /// Pointe Noire to WGS 84 (2)
		/// </summary>
    [EPSGNumber(1801)]
    public static readonly CoordinateSystemTransformation Variant02 = 
      new CoordinateSystemTransformation(1801,
            GeographicCoordinateSystem.FromEPSGNumber(4282), // Source CRS Pointe Noire
            "Pointe Noire to WGS 84 (2)",
					// accuracy: 1.0
          new double[]{-145.0, 52.7, -291.6, 0, 0, 0, 0});

		/// <summary>
    /// Pointe Noire to WGS 84 (3)
		/// </summary>
    [EPSGNumber(1802)]
    public static readonly CoordinateSystemTransformation Variant03 = 
      new CoordinateSystemTransformation(1802,
            GeographicCoordinateSystem.FromEPSGNumber(4282), // Source CRS Pointe Noire
            "Pointe Noire to WGS 84 (3)",
					// accuracy: 4.0
          new double[]{-178.3, -316.7, -131.5, 2.55885E-05, 2.94621E-05, 5.32277E-05, 1.000019166});

    static PointeNoire() {
      LicenseRoot.Activate();
    }
  }
}
