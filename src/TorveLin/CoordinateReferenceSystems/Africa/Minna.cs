using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
  /// <summary>
  /// Minna / UTM zone 31N (EPSG::26331)
  /// Minna / UTM zone 32N (EPSG::26332)
  /// Minna / Nigeria West Belt (EPSG::26391)
  /// Minna / Nigeria Mid Belt (EPSG::26392)
  /// Minna / Nigeria East Belt (EPSG::26393)
  /// </summary>
  [IsEpsgType(true)]
  public static class Minna {
		/// <summary>
    /// Minna / UTM zone 31N
		/// </summary>
    [EPSGNumber(26331)]
    public static readonly ProjectedCoordinateSystem UTMZone31N = 
      new ProjectedCoordinateSystem(26331, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(3), // 3 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meters), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Minna / UTM zone 31N");

		/// <summary>
    /// Minna / UTM zone 32N
		/// </summary>
    [EPSGNumber(26332)]
    public static readonly ProjectedCoordinateSystem UTMZone32N = 
      new ProjectedCoordinateSystem(26332, 9001,
        new TransverseMercator(
          Latitude.Empty, // 0 latitude of natural origin (N)
          new Longitude(9), // 9 longitude of natural origin (E)
          new Distance(500000, DistanceUnit.Meters), // 500000 false easting (Metre)
          new Distance(0, DistanceUnit.Meters), // 0 false northing (Metre)
          0.9996, // 0.9996 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Minna / UTM zone 32N");

		/// <summary>
    /// Minna / Nigeria West Belt
		/// </summary>
    [EPSGNumber(26391)]
    public static readonly ProjectedCoordinateSystem NigeriaWestBelt = 
      new ProjectedCoordinateSystem(26391, 9001,
        new TransverseMercator(
          new Latitude(4), // 4 latitude of natural origin (N)
          new Longitude(4.5), // 4.5 longitude of natural origin (E)
          new Distance(230738.26, DistanceUnit.Meters), // 230738.26 false easting (Metre)
          new Distance(0, DistanceUnit.Meters), // 0 false northing (Metre)
          0.99975, // 0.99975 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Minna / Nigeria West Belt");

		/// <summary>
    /// Minna / Nigeria Mid Belt
		/// </summary>
    [EPSGNumber(26392)]
    public static readonly ProjectedCoordinateSystem NigeriaMidBelt = 
      new ProjectedCoordinateSystem(26392, 9001,
        new TransverseMercator(
          new Latitude(4), // 4 latitude of natural origin (N)
          new Longitude(8.5), // 8.5 longitude of natural origin (E)
          new Distance(670553.98, DistanceUnit.Meters), // 670553.98 false easting (Metre)
          new Distance(0, DistanceUnit.Meters), // 0 false northing (Metre)
          0.99975, // 0.99975 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Minna / Nigeria Mid Belt");

		/// <summary>
    /// Minna / Nigeria East Belt
		/// </summary>
    [EPSGNumber(26393)]
    public static readonly ProjectedCoordinateSystem NigeriaEastBelt = 
      new ProjectedCoordinateSystem(26393, 9001,
        new TransverseMercator(
          new Latitude(4),
          new Longitude(12.5), // 12.5 longitude of natural origin (E)
          new Distance(1110369.70, DistanceUnit.Meters), // 1110369.70 false easting (Metre)
          new Distance(0, DistanceUnit.Meters), // 0 false northing (Metre)
          0.99975, // 0.99975 scale factor at natural origin (unity)
          Ellipsoid.FromEPSGNumber(7012)),
        //Prime Meridian (EPSG:8901): 0 degrees (8901)
        "Minna / Nigeria East Belt");

		/// <summary>
    /// Minna to WGS 84 (1)
		/// </summary>
    [EPSGNumber(1167)]
    public static readonly CoordinateSystemTransformation Variant01 = 
      new CoordinateSystemTransformation(1167,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (1)",
					// accuracy: 2.0
          new double[]{-81.0, -84.0, 115.0, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (7)
		/// </summary>
    [EPSGNumber(1821)]
    public static readonly CoordinateSystemTransformation Variant07 = 
      new CoordinateSystemTransformation(1821,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (7)",
					// accuracy: 2.0
          new double[]{-88.98, -83.23, 113.55, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (8)
		/// </summary>
    [EPSGNumber(1822)]
    public static readonly CoordinateSystemTransformation Variant08 = 
      new CoordinateSystemTransformation(1822,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (8)",
					// accuracy: 2.0
          new double[]{-92.726, -90.304, 115.735, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (9)
		/// </summary>
    [EPSGNumber(1823)]
    public static readonly CoordinateSystemTransformation Variant09 = 
      new CoordinateSystemTransformation(1823,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (9)",
					// accuracy: 2.0
          new double[]{-93.134, -86.647, 114.196, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (12)
		/// </summary>
    [EPSGNumber(15705)]
    public static readonly CoordinateSystemTransformation Variant12 = 
      new CoordinateSystemTransformation(15705,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (12)",
					// accuracy: 2.0
          new double[]{-83.13, -104.95, 114.63, 0, 0, 2.68587E-06, 1.0 });

		/// <summary>
    /// Minna to WGS 84 (4)
		/// </summary>
    [EPSGNumber(1818)]
    public static readonly CoordinateSystemTransformation Variant04 = 
      new CoordinateSystemTransformation(1818,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (4)",
					// accuracy: 2.0
          new double[]{-89.0, -112.0, 125.9, 0, 0, 3.946380E-06, 0.999999620});

		/// <summary>
    /// Minna to WGS 84 (10)
		/// </summary>
    [EPSGNumber(1824)]
    public static readonly CoordinateSystemTransformation Variant10 = 
      new CoordinateSystemTransformation(1824,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (10)",
					// accuracy: 2.0
					new double[]{-93.0, -94.0, 124.0, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (6)
		/// </summary>
    [EPSGNumber(1820)]
    public static readonly CoordinateSystemTransformation Variant06 = 
      new CoordinateSystemTransformation(1820,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (6)",
					// accuracy: 2.0
					new double[]{-93.200, -93.310, 121.156, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (14)
		/// </summary>
    [EPSGNumber(15755)]
    public static readonly CoordinateSystemTransformation Variant14 = 
      new CoordinateSystemTransformation(15755,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (14)",
					// accuracy: 3.0
					new double[]{-90.200, -87.320, 114.170, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (2)
		/// </summary>
    [EPSGNumber(1168)]
    public static readonly CoordinateSystemTransformation Variant02 = 
      new CoordinateSystemTransformation(1168,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (2)",
					// accuracy: 2.0
					new double[]{-92.0, -93.0, 122.0, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (11)
		/// </summary>
    [EPSGNumber(1067)]
    public static readonly CoordinateSystemTransformation Variant11 = 
      new CoordinateSystemTransformation(1067,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (11)",
					// accuracy: 2.0
					new double[]{-92.1, -89.9, 114.9, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (13)
		/// </summary>
    [EPSGNumber(15706)]
    public static readonly CoordinateSystemTransformation Variant13 = 
      new CoordinateSystemTransformation(15706,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (13)",
					// accuracy: 3.0
					new double[]{-93.60, -83.70, 113.80, 0, 0, 0, 0});

		/// <summary>
    /// Minna to WGS 84 (3)
		/// </summary>
    [EPSGNumber(1754)]
    public static readonly CoordinateSystemTransformation Variant03 = 
      new CoordinateSystemTransformation(1754,
            GeographicCoordinateSystem.FromEPSGNumber(4263), // Source CRS Minna
            "Minna to WGS 84 (3)",
					// accuracy: 3.0
					new double[]{-111.92, -87.85, 114.50, 9.09026e-06, 9.79324e-07, 1.06174e-06, 1.000000032});

    static Minna() {
      LicenseRoot.Activate();
    }
  }
}
