namespace TorveLin.Geodesy.CoordinateReferenceSystems {

  using Projections;

  [IsEpsgType(true)]
  public static class Dominica1945 {
  
    [EPSGNumber(19942)]
    public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid = new ProjectedCoordinateSystem(
      19942, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(-62), // Longitude of natural origin
        new Distance(400000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9995, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7012) // Ellipsoid
      ),
      "Dominica 1945 / British West Indies Grid" // Name
    );
    
    [EPSGNumber(1442)]
    public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
      1442,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4602), // Source
      "Dominica 1945 to WGS 84 (1)", // Name
      new double[] {
        725, // X axis translation
        685, // Y axis translation
        536, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );

  }
  
}
