using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Nord Sahara 1959 / UTM zone 29N (EPSG::30729)
  /// Nord Sahara 1959 / UTM zone 30N (EPSG::30730)
  /// Nord Sahara 1959 / UTM zone 31N (EPSG::30731)
  /// Nord Sahara 1959 / UTM zone 32N (EPSG::30732)
  /// Nord Sahara 1959 / Voirol Unifie Nord (EPSG::30791)
  /// Nord Sahara 1959 / Voirol Unifie Sud (EPSG::30792)
  /// </summary>
  [IsEpsgType(true)]
  public static class NordSahara1959 {
		/// <summary>
    /// Nord Sahara 1959 / UTM zone 29N
		/// </summary>
    [EPSGNumber(30729)]
    public static readonly ProjectedCoordinateSystem UTMZone29N = 
      new ProjectedCoordinateSystem(30729, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(-9), // -9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meter), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meter), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Nord Sahara 1959 / UTM zone 29N");

		/// <summary>
    /// Nord Sahara 1959 / UTM zone 30N
		/// </summary>
    [EPSGNumber(30730)]
    public static readonly ProjectedCoordinateSystem UTMZone30N = 
      new ProjectedCoordinateSystem(30730, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(-3), // -3 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meter), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meter), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Nord Sahara 1959 / UTM zone 30N");

		/// <summary>
    /// Nord Sahara 1959 / UTM zone 31N
		/// </summary>
    [EPSGNumber(30731)]
    public static readonly ProjectedCoordinateSystem UTMZone31N = 
      new ProjectedCoordinateSystem(30731, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(3), // 3 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meter), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meter), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Nord Sahara 1959 / UTM zone 31N");

		/// <summary>
    /// Nord Sahara 1959 / UTM zone 32N
		/// </summary>
    [EPSGNumber(30732)]
    public static readonly ProjectedCoordinateSystem UTMZone32N = 
      new ProjectedCoordinateSystem(30732, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(9), // 9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meter), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meter), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Nord Sahara 1959 / UTM zone 32N");

		/// <summary>
    /// Nord Sahara 1959 / Voirol Unifie Nord
		/// </summary>
    [EPSGNumber(30791)]
    public static readonly ProjectedCoordinateSystem VoirolUnifieNord = 
      new ProjectedCoordinateSystem(30791, 9001,
        new LambertConformalConic(
          new Latitude(36), // 36 latitude of natural origin (N)
          new Longitude(2.7), // 2.7 longitude of natural origin (E)
          new Distance(500135, DistanceUnit.Meter), // 500135 false easting (Metre)
          new Distance(300090, DistanceUnit.Meter), // 300090 false northing (Metre)
          0.999625544, // 0.999625544 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Nord Sahara 1959 / Voirol Unifie Nord");

		/// <summary>
    /// Nord Sahara 1959 / Voirol Unifie Sud
		/// </summary>
    [EPSGNumber(30792)]
    public static readonly ProjectedCoordinateSystem VoirolUnifieSud = 
      new ProjectedCoordinateSystem(30792, 9001,
        new LambertConformalConic(
          new Latitude(33.3), // 33.3 latitude of natural origin (N)
          new Longitude(2.7), // 2.7 longitude of natural origin (E)
          new Distance(500135, DistanceUnit.Meter), // 500135 false easting (Metre)
          new Distance(300090, DistanceUnit.Meter), // 300090 false northing (Metre)
          0.999625769, // 0.999625769 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Nord Sahara 1959 / Voirol Unifie Sud");

		/// <summary>
    /// Nord Sahara 1959 to WGS 84 (4)
		/// </summary>
    [EPSGNumber(1815)]
    public static readonly CoordinateSystemTransformation Variant04 = 
      new CoordinateSystemTransformation(1815,
            GeographicCoordinateSystem.FromEPSGNumber(4307), // Source CRS Nord Sahara 1959
            "Nord Sahara 1959 to WGS 84 (4)",
					// accuracy: 3.0
          new double[]{ -152.9, 43.8, 358.3, 1.31578E-05, 0.00000671952000, -0.000013516600, 0.999993257});

		/// <summary>
    /// Nord Sahara 1959 to WGS 84 (5)
		/// </summary>
    [EPSGNumber(1816)]
    public static readonly CoordinateSystemTransformation Variant05 = 
      new CoordinateSystemTransformation(1816,
            GeographicCoordinateSystem.FromEPSGNumber(4307), // Source CRS Nord Sahara 1959
            "Nord Sahara 1959 to WGS 84 (5)",
					// accuracy: 3.0
					new double[]{-95.7, 10.2, 158.9, 0, 0, 0, 0});

		/// <summary>
    /// Nord Sahara 1959 to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1253)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1253,
            GeographicCoordinateSystem.FromEPSGNumber(4307), // Source CRS Nord Sahara 1959
            "Nord Sahara 1959 to WGS 84 (1)",
					// accuracy: 2.0
					new double[]{-186.0, -93.0, 310.0, 0, 0, 0, 0});

		/// <summary>
    /// Nord Sahara 1959 to WGS 84 (6)
		/// </summary>
    [EPSGNumber(1817)]
    public static readonly CoordinateSystemTransformation Variant06 = 
      new CoordinateSystemTransformation(1817,
            GeographicCoordinateSystem.FromEPSGNumber(4307), // Source CRS Nord Sahara 1959
            "Nord Sahara 1959 to WGS 84 (6)",
					// accuracy: 3.0
					new double[]{-165.914, -70.607, 305.009, 0, 0, 0, 0});

		/// <summary>
    /// Nord Sahara 1959 to WGS 84 (2)
		/// </summary>
    [EPSGNumber(1255)]
    public static readonly CoordinateSystemTransformation Variant02 = 
      new CoordinateSystemTransformation(1255,
            GeographicCoordinateSystem.FromEPSGNumber(4307), // Source CRS Nord Sahara 1959
            "Nord Sahara 1959 to WGS 84 (2)",
					// accuracy: 2.0
					new double[]{-123.0, -206.0, 219.0, 0, 0, 0, 0});

		/// <summary>
    /// Nord Sahara 1959 to WGS 84 (7)
		/// </summary>
    [EPSGNumber(15874)]
    public static readonly CoordinateSystemTransformation Variant07 = 
      new CoordinateSystemTransformation(15874,
            GeographicCoordinateSystem.FromEPSGNumber(4307), // Source CRS Nord Sahara 1959
            "Nord Sahara 1959 to WGS 84 (7)",
					// accuracy: 3.0
					new double[]{-169.559, -72.34, 303.102, 0, 0, 0, 0});

    static NordSahara1959() {
      LicenseRoot.Activate();
    }
  }
}
