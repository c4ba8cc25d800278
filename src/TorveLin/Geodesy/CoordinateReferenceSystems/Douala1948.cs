namespace TorveLin.Geodesy.CoordinateReferenceSystems {

  using Projections;

  [IsEpsgType(true)]
  public static class Douala1948 {
  
    [EPSGNumber(18415)]
    public static readonly ProjectedCoordinateSystem AEFwest = new ProjectedCoordinateSystem(
      18415, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(10.5), // Longitude of natural origin
        new Distance(1000000, DistanceUnit.Meters), // False easting
        new Distance(1000000, DistanceUnit.Meters), // False northing
        0.999, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "Douala 1948 / AEF west" // Name
    );
    
    [EPSGNumber(15873)]
    public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
      15873,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4192), // Source
      "Douala 1948 to WGS 84 (1)", // Name
      new double[] {
        -206.1, // X axis translation
        -174.7, // Y axis translation
        -87.7, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
  
  }

}
