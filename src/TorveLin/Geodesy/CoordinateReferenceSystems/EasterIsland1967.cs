namespace TorveLin.Geodesy.CoordinateReferenceSystems {

  using Projections;

  [IsEpsgType(true)]
  public static class EasterIsland1967 {
  
    [EPSGNumber(15806)]
    public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
      15806,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4719), // Source
      "Easter Island 1967 to WGS 84 (1)", // Name
      new double[] {
        211, // X axis translation
        147, // Y axis translation
        111, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
  
  }

}
