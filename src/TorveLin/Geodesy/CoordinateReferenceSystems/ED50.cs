namespace TorveLin.Geodesy.CoordinateReferenceSystems {

  using Projections;

  [IsEpsgType(true)]
  public static class ED50 {
  
    [EPSGNumber(16270)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone10 = new ProjectedCoordinateSystem(
      16270, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(30), // Longitude of natural origin
        new Distance(10500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 10" // Name
    );
    
    [EPSGNumber(16271)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone11 = new ProjectedCoordinateSystem(
      16271, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(33), // Longitude of natural origin
        new Distance(11500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 11" // Name
    );
    
    [EPSGNumber(16272)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone12 = new ProjectedCoordinateSystem(
      16272, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(36), // Longitude of natural origin
        new Distance(12500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 12" // Name
    );
    
    [EPSGNumber(16273)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone13 = new ProjectedCoordinateSystem(
      16273, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(39), // Longitude of natural origin
        new Distance(13500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 13" // Name
    );
    
    [EPSGNumber(16274)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone14 = new ProjectedCoordinateSystem(
      16274, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(42), // Longitude of natural origin
        new Distance(14500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 14" // Name
    );
    
    [EPSGNumber(16275)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone15 = new ProjectedCoordinateSystem(
      16275, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(45), // Longitude of natural origin
        new Distance(15500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 15" // Name
    );
    
    [EPSGNumber(16269)]
    public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone9 = new ProjectedCoordinateSystem(
      16269, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(27), // Longitude of natural origin
        new Distance(9500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / 3-degree Gauss-Kruger zone 9" // Name
    );
    
    [EPSGNumber(18086)]
    public static readonly ProjectedCoordinateSystem FranceEuroLambert = new ProjectedCoordinateSystem(
      18086, // Code
      9001, // Authority
      new LambertConformalConic( // Projection
        new Latitude(46.8), // Latitude of natural origin
        new Longitude(2.33722916666667), // Longitude of natural origin
        new Distance(600000, DistanceUnit.Meters), // False easting
        new Distance(2200000, DistanceUnit.Meters), // False northing
        0.99987742, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / France EuroLambert" // Name
    );
    
    [EPSGNumber(19995)]
    public static readonly ProjectedCoordinateSystem JordanTM = new ProjectedCoordinateSystem(
      19995, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(37), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(-3000000, DistanceUnit.Meters), // False northing
        0.9998, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / Jordan TM" // Name
    );
    
    [EPSGNumber(23090)]
    public static readonly ProjectedCoordinateSystem TM0N = new ProjectedCoordinateSystem(
      23090, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        Longitude.Empty, // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM 0 N" // Name
    );
    
    [EPSGNumber(23095)]
    public static readonly ProjectedCoordinateSystem TM5NE = new ProjectedCoordinateSystem(
      23095, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(5), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM 5 NE" // Name
    );
    
    [EPSGNumber(16305)]
    public static readonly ProjectedCoordinateSystem TM27 = new ProjectedCoordinateSystem(
      16305, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(27), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM27" // Name
    );
    
    [EPSGNumber(16370)]
    public static readonly ProjectedCoordinateSystem TM30 = new ProjectedCoordinateSystem(
      16370, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(30), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM30" // Name
    );
    
    [EPSGNumber(16306)]
    public static readonly ProjectedCoordinateSystem TM33 = new ProjectedCoordinateSystem(
      16306, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(33), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM33" // Name
    );
    
    [EPSGNumber(16372)]
    public static readonly ProjectedCoordinateSystem TM36 = new ProjectedCoordinateSystem(
      16372, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(36), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM36" // Name
    );
    
    [EPSGNumber(16307)]
    public static readonly ProjectedCoordinateSystem TM39 = new ProjectedCoordinateSystem(
      16307, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(39), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM39" // Name
    );
    
    [EPSGNumber(16374)]
    public static readonly ProjectedCoordinateSystem TM42 = new ProjectedCoordinateSystem(
      16374, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(42), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM42" // Name
    );
    
    [EPSGNumber(16308)]
    public static readonly ProjectedCoordinateSystem TM45 = new ProjectedCoordinateSystem(
      16308, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(45), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        1, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / TM45" // Name
    );
    
    [EPSGNumber(23028)]
    public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(
      23028, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(-15), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 28N" // Name
    );
    
    [EPSGNumber(23029)]
    public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
      23029, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(-9), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 29N" // Name
    );
    
    [EPSGNumber(23030)]
    public static readonly ProjectedCoordinateSystem UTMZone30N = new ProjectedCoordinateSystem(
      23030, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(-3), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 30N" // Name
    );
    
    [EPSGNumber(23031)]
    public static readonly ProjectedCoordinateSystem UTMZone31N = new ProjectedCoordinateSystem(
      23031, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(3), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 31N" // Name
    );
    
    [EPSGNumber(23032)]
    public static readonly ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(
      23032, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(9), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 32N" // Name
    );
    
    [EPSGNumber(23033)]
    public static readonly ProjectedCoordinateSystem UTMZone33N = new ProjectedCoordinateSystem(
      23033, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(15), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 33N" // Name
    );
    
    [EPSGNumber(23034)]
    public static readonly ProjectedCoordinateSystem UTMZone34N = new ProjectedCoordinateSystem(
      23034, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(21), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 34N" // Name
    );
    
    [EPSGNumber(23035)]
    public static readonly ProjectedCoordinateSystem UTMZone35N = new ProjectedCoordinateSystem(
      23035, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(27), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 35N" // Name
    );
    
    [EPSGNumber(23036)]
    public static readonly ProjectedCoordinateSystem UTMZone36N = new ProjectedCoordinateSystem(
      23036, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(33), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 36N" // Name
    );
    
    [EPSGNumber(23037)]
    public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(
      23037, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(39), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 37N" // Name
    );
    
    [EPSGNumber(23038)]
    public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(
      23038, // Code
      9001, // Authority
      new TransverseMercator( // Projection
        Latitude.Empty, // Latitude of natural origin
        new Longitude(45), // Longitude of natural origin
        new Distance(500000, DistanceUnit.Meters), // False easting
        new Distance(0, DistanceUnit.Meters), // False northing
        0.9996, // Scale factor at natural origin
        Ellipsoid.FromEPSGNumber(7022) // Ellipsoid
      ),
      "ED50 / UTM zone 38N" // Name
    );
    
    [EPSGNumber(1135)]
    public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(
      1135,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (3)", // Name
      new double[] {
        -103, // X axis translation
        -106, // Y axis translation
        -141, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1136)]
    public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(
      1136,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (4)", // Name
      new double[] {
        -104, // X axis translation
        -101, // Y axis translation
        -140, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1137)]
    public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(
      1137,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (5)", // Name
      new double[] {
        -130, // X axis translation
        -117, // Y axis translation
        -151, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1134)]
    public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
      1134,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (2)", // Name
      new double[] {
        -87, // X axis translation
        -96, // Y axis translation
        -120, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1138)]
    public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(
      1138,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (6)", // Name
      new double[] {
        -86, // X axis translation
        -96, // Y axis translation
        -120, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1139)]
    public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(
      1139,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (7)", // Name
      new double[] {
        -87, // X axis translation
        -95, // Y axis translation
        -120, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1245)]
    public static readonly CoordinateSystemTransformation Variant16 = new CoordinateSystemTransformation(
      1245,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (16)", // Name
      new double[] {
        -112, // X axis translation
        -77, // Y axis translation
        -145, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1311)]
    public static readonly CoordinateSystemTransformation Variant18 = new CoordinateSystemTransformation(
      1311,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (18)", // Name
      new double[] {
        -89.5, // X axis translation
        -93.8, // Y axis translation
        -123.1, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        -7.56309e-07, // Z axis rotation
        1.0000012 // Scale difference
      }
    );
    
    [EPSGNumber(1133)]
    public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
      1133,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (1)", // Name
      new double[] {
        -87, // X axis translation
        -98, // Y axis translation
        -121, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1142)]
    public static readonly CoordinateSystemTransformation Variant10 = new CoordinateSystemTransformation(
      1142,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (10)", // Name
      new double[] {
        -97, // X axis translation
        -103, // Y axis translation
        -120, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1140)]
    public static readonly CoordinateSystemTransformation Variant08 = new CoordinateSystemTransformation(
      1140,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (8)", // Name
      new double[] {
        -84, // X axis translation
        -95, // Y axis translation
        -130, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1087)]
    public static readonly CoordinateSystemTransformation Variant37 = new CoordinateSystemTransformation(
      1087,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (37)", // Name
      new double[] {
        -112, // X axis translation
        -110.3, // Y axis translation
        -140.2, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1145)]
    public static readonly CoordinateSystemTransformation Variant13 = new CoordinateSystemTransformation(
      1145,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (13)", // Name
      new double[] {
        -84, // X axis translation
        -107, // Y axis translation
        -120, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1999)]
    public static readonly CoordinateSystemTransformation Variant32 = new CoordinateSystemTransformation(
      1999,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (32)", // Name
      new double[] {
        -83.11, // X axis translation
        -97.38, // Y axis translation
        -117.22, // Z axis translation
        2.76004e-08, // X axis rotation
        -2.16663e-07, // Y axis rotation
        2.14675e-07, // Z axis rotation
        1.000001218 // Scale difference
      }
    );
    
    [EPSGNumber(1144)]
    public static readonly CoordinateSystemTransformation Variant12 = new CoordinateSystemTransformation(
      1144,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (12)", // Name
      new double[] {
        -107, // X axis translation
        -88, // Y axis translation
        -149, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1075)]
    public static readonly CoordinateSystemTransformation Variant38 = new CoordinateSystemTransformation(
      1075,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (38)", // Name
      new double[] {
        -89.05, // X axis translation
        -87.03, // Y axis translation
        -124.56, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1143)]
    public static readonly CoordinateSystemTransformation Variant11 = new CoordinateSystemTransformation(
      1143,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (11)", // Name
      new double[] {
        -97, // X axis translation
        -88, // Y axis translation
        -135, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1275)]
    public static readonly CoordinateSystemTransformation Variant17 = new CoordinateSystemTransformation(
      1275,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (17)", // Name
      new double[] {
        -84, // X axis translation
        -97, // Y axis translation
        -117, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1853)]
    public static readonly CoordinateSystemTransformation Variant39 = new CoordinateSystemTransformation(
      1853,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (39)", // Name
      new double[] {
        -82.31, // X axis translation
        -95.23, // Y axis translation
        -114.96, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1440)]
    public static readonly CoordinateSystemTransformation Variant19 = new CoordinateSystemTransformation(
      1440,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (19)", // Name
      new double[] {
        -86, // X axis translation
        -92.2, // Y axis translation
        -127.5, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1612)]
    public static readonly CoordinateSystemTransformation Variant23 = new CoordinateSystemTransformation(
      1612,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (23)", // Name
      new double[] {
        -116.641, // X axis translation
        -56.931, // Y axis translation
        -110.559, // Z axis translation
        4.32939e-06, // X axis rotation
        4.46513e-06, // Y axis rotation
        -4.44574e-06, // Z axis rotation
        0.99999648 // Scale difference
      }
    );
    
    [EPSGNumber(1613)]
    public static readonly CoordinateSystemTransformation Variant24 = new CoordinateSystemTransformation(
      1613,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (24)", // Name
      new double[] {
        -90.365, // X axis translation
        -101.13, // Y axis translation
        -123.384, // Z axis translation
        1.61443e-06, // X axis rotation
        3.73307e-07, // Y axis rotation
        4.33423e-06, // Z axis rotation
        1.000001994 // Scale difference
      }
    );
    
    [EPSGNumber(1985)]
    public static readonly CoordinateSystemTransformation Variant33 = new CoordinateSystemTransformation(
      1985,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (33)", // Name
      new double[] {
        -87.987, // X axis translation
        -108.639, // Y axis translation
        -121.593, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1627)]
    public static readonly CoordinateSystemTransformation Variant25 = new CoordinateSystemTransformation(
      1627,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (25)", // Name
      new double[] {
        -81.1, // X axis translation
        -89.4, // Y axis translation
        -115.8, // Z axis translation
        2.35135e-06, // X axis rotation
        1.16355e-07, // Y axis rotation
        2.00228e-06, // Z axis rotation
        0.99999946 // Scale difference
      }
    );
    
    [EPSGNumber(1629)]
    public static readonly CoordinateSystemTransformation Variant26 = new CoordinateSystemTransformation(
      1629,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (26)", // Name
      new double[] {
        -116.8, // X axis translation
        -106.4, // Y axis translation
        -154.4, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        0, // Z axis rotation
        0 // Scale difference
      }
    );
    
    [EPSGNumber(1631)]
    public static readonly CoordinateSystemTransformation Variant27 = new CoordinateSystemTransformation(
      1631,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (27)", // Name
      new double[] {
        -181.5, // X axis translation
        -90.3, // Y axis translation
        -187.2, // Z axis translation
        6.98132e-07, // X axis rotation
        2.38528e-06, // Y axis rotation
        -1.91017e-06, // Z axis rotation
        1.00001757 // Scale difference
      }
    );
    
    [EPSGNumber(1989)]
    public static readonly CoordinateSystemTransformation Variant34 = new CoordinateSystemTransformation(
      1989,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (34)", // Name
      new double[] {
        -74.292, // X axis translation
        -135.889, // Y axis translation
        -104.967, // Z axis translation
        -2.54042e-06, // X axis rotation
        -6.59347e-07, // Y axis rotation
        2.95736e-06, // Z axis rotation
        0.999996239 // Scale difference
      }
    );
    
    [EPSGNumber(1633)]
    public static readonly CoordinateSystemTransformation Variant28 = new CoordinateSystemTransformation(
      1633,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (28)", // Name
      new double[] {
        -131, // X axis translation
        -100.3, // Y axis translation
        -163.4, // Z axis translation
        -6.03108e-06, // X axis rotation
        -9.69627e-08, // Y axis rotation
        -5.54627e-06, // Z axis rotation
        1.00000939 // Scale difference
      }
    );
    
    [EPSGNumber(1635)]
    public static readonly CoordinateSystemTransformation Variant29 = new CoordinateSystemTransformation(
      1635,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (29)", // Name
      new double[] {
        -178.4, // X axis translation
        -83.2, // Y axis translation
        -221.3, // Z axis translation
        2.61799e-06, // X axis rotation
        -2.57921e-06, // Y axis rotation
        -6.10865e-07, // Z axis rotation
        1.0000212 // Scale difference
      }
    );
    
    [EPSGNumber(1998)]
    public static readonly CoordinateSystemTransformation Variant36 = new CoordinateSystemTransformation(
      1998,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (36)", // Name
      new double[] {
        -157.89, // X axis translation
        -17.16, // Y axis translation
        -78.41, // Z axis translation
        1.02684e-05, // X axis rotation
        1.30754e-05, // Y axis rotation
        -6.95223e-06, // Z axis rotation
        0.99999462 // Scale difference
      }
    );
    
    [EPSGNumber(1784)]
    public static readonly CoordinateSystemTransformation Variant30 = new CoordinateSystemTransformation(
      1784,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (30)", // Name
      new double[] {
        -84.1, // X axis translation
        -101.8, // Y axis translation
        -129.7, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        2.26893e-06, // Z axis rotation
        1.00000105 // Scale difference
      }
    );
    
    [EPSGNumber(1810)]
    public static readonly CoordinateSystemTransformation Variant31 = new CoordinateSystemTransformation(
      1810,  // Code
      GeographicCoordinateSystem.FromEPSGNumber(4230), // Source
      "ED50 to WGS 84 (31)", // Name
      new double[] {
        -84, // X axis translation
        -103, // Y axis translation
        -122.5, // Z axis translation
        0, // X axis rotation
        0, // Y axis rotation
        2.68587e-06, // Z axis rotation
        1.000000226 // Scale difference
      }
    );

  }

}
