using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Moznet / UTM zone 36S (EPSG::16136)
  /// Moznet / UTM zone 37S (EPSG::16137)
  /// </summary>
  [IsEpsgType(true)]
  public static class Moznet {
    /// <summary>
    /// Moznet / UTM zone 36S
    /// </summary>
    [EPSGNumber(16136)]
    public static readonly ProjectedCoordinateSystem UTMZone36S =
      new ProjectedCoordinateSystem(16136, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(33), // 33 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(10000000, DistanceUnit.Meters), // 10000000 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7030)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Moznet / UTM zone 36S");

		/// <summary>
    /// Moznet / UTM zone 37S
		/// </summary>
    [EPSGNumber(16137)]
    public static readonly ProjectedCoordinateSystem UTMZone37S = 
      new ProjectedCoordinateSystem(16137, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(39), // 39 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(10000000, DistanceUnit.Meters), // 10000000 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7030)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Moznet / UTM zone 37S");

		/// <summary>
    /// Moznet to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1302)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1302,
            GeographicCoordinateSystem.FromEPSGNumber(4130), // Source CRS Moznet
            "Moznet to WGS 84 (1)",
					// accuracy: 3.0
          new double[]{ 0, 0, 0, 0, 0, 0, 1.0});

    static Moznet() {
      LicenseRoot.Activate();
    }
  }
}
