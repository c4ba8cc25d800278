using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Nouakchott 1965 to WGS 84 (1) (EPSG::15709)
  /// </summary>
  [IsEpsgType(true)]
  public static class Nouakchott1965 {
		/// <summary>
    /// Nouakchott 1965 to WGS 84 (1)
		/// </summary>
    [EPSGNumber(15709)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(15709,
            GeographicCoordinateSystem.FromEPSGNumber(4680), // Source CRS Nouakchott 1965
            "Nouakchott 1965 to WGS 84 (1)",
					// accuracy: 2.0
          new double[]{124.5, -63.5, -281.0, 0, 0, 0, 0});

    static Nouakchott1965() {
      LicenseRoot.Activate();
    }
  }
}
