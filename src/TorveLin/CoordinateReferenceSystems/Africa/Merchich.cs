/*
 * Builds a fixed set of coordinate definitions once, as static readonly fields, for lookup by the
 * EPSG numbers in their attributes. Four fields are Lambert conformal conic projected systems that
 * share ellipsoid 7011, central longitude -5.4 and code 9001, and differ only in origin latitude,
 * false easting and northing, and scale factor. The fifth is a transformation from geographic
 * system 4261, whose seven-element array carries three non-zero leading values followed by four
 * zeros. All fields are built together the first time the class is touched, then the static
 * constructor runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Merchich / Sahara Nord (EPSG::26194)
  /// Merchich / Nord Maroc (EPSG::26191)
  /// Merchich / Sud Maroc (EPSG::26192)
  /// Merchich / Sahara Sud (EPSG::26195)
  /// </summary>
  [IsEpsgType(true)]
  public static class Merchich {
    /// <summary>
    /// Merchich / Nord Maroc
    /// </summary>
    [EPSGNumber(26191)]
    public static readonly ProjectedCoordinateSystem NordMaroc =
      new ProjectedCoordinateSystem(26191, 9001,
        new LambertConformalConic(
          new Latitude(33.3),
          new Longitude(-5.4),
          new Distance(500000, DistanceUnit.Meters),
          new Distance(300000, DistanceUnit.Meters),
          0.999625769,
          Ellipsoid.FromEPSGNumber(7011)),
          "Merchich / Nord Maroc");
    /// <summary>
    /// Merchich / Sahara Nord
    /// </summary>
    [EPSGNumber(26194)]
    public static readonly ProjectedCoordinateSystem SaharaNord =
      new ProjectedCoordinateSystem(26194, 9001,
        new LambertConformalConic(
          new Latitude(26.1),
          new Longitude(-5.4),
          new Distance(1200000, DistanceUnit.Meters),
          new Distance(400000, DistanceUnit.Meters),
          0.999616304,
          Ellipsoid.FromEPSGNumber(7011)),
          "Merchich / Sahara Nord");
				
    /// <summary>
    /// Merchich / Sahara Sud
    /// </summary>
    [EPSGNumber(26195)]
    public static readonly ProjectedCoordinateSystem SaharaSud =
      new ProjectedCoordinateSystem(26195, 9001,
        new LambertConformalConic(
          new Latitude(22.5),
          new Longitude(-5.4),
          new Distance(1500000, DistanceUnit.Meters),
          new Distance(400000, DistanceUnit.Meters),
          0.999616437,
          Ellipsoid.FromEPSGNumber(7011)),
          "Merchich / Sahara Sud");
				
    /// <summary>
    /// Merchich / Sud Maroc
    /// </summary>
    [EPSGNumber(26192)]
    public static readonly ProjectedCoordinateSystem SudMaroc =
      new ProjectedCoordinateSystem(26192, 9001,
        new LambertConformalConic(
          new Latitude(29.7),
          new Longitude(-5.4),
          new Distance(500000, DistanceUnit.Meters),
          new Distance(300000, DistanceUnit.Meters),
          0.999615596,
          Ellipsoid.FromEPSGNumber(7011)),
          "Merchich / Sud Maroc");

		/// <summary>
    /// Merchich to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1166)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1166,
            GeographicCoordinateSystem.FromEPSGNumber(4261), // Source CRS Merchich
            "Merchich to WGS 84 (1)",
					// accuracy: 3.0
          new double[]{ 31.0, 146.0, 47.0, 0, 0, 0, 0 });

    /// <summary>
    /// Because this explicit static constructor exists, the field initializers above run in textual
    /// order on first access to any member of the class, directly before this body.
    /// </summary>
    static Merchich() {
      // Runs only after all five fields have been built, so their construction cannot rely on this
      // call having happened.
      LicenseRoot.Activate();
    }
  }
}
