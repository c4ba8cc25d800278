using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Mhast_onshore / UTM zone 32S (EPSG::16132)
  /// </summary>
  [IsEpsgType(true)]
  public static class Mhast_onshore {
    /// <summary>
    /// Mhast (onshore) / UTM zone 32S
    /// </summary>
    [EPSGNumber(16132)]
    public static readonly ProjectedCoordinateSystem UTMZone32S =
      new ProjectedCoordinateSystem(16132, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(9), // 9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(10000000, DistanceUnit.Meters), // 10000000 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7022)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Mhast (onshore) / UTM zone 32S");

    static Mhast_onshore() {
      LicenseRoot.Activate();
    }
  }
}
