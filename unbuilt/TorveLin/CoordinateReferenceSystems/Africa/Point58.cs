using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Point 58 to WGS 84 (1) (EPSG::1880)
  /// </summary>
  [IsEpsgType(true)]
  public static class Point58 {
		/// <summary>
    /// Point 58 to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1880)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1880,
            GeographicCoordinateSystem.FromEPSGNumber(4620), // Source CRS Point 58
            "Point 58 to WGS 84 (1)",
					// accuracy: 2.0
          new double[]{ -106.0, -129.0, 165.0, 0, 0, 0, 0});

    static Point58() {
      LicenseRoot.Activate();
    }
  }
}
