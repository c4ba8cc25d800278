/*
 * Builds a fixed table of WGS 72 projected coordinate systems and datum shifts as static readonly
 * fields that callers read directly. Each of the 120 UTM entries takes a registry code, a
 * TransverseMercator projection on the ellipsoid fetched by code 7043, and a display name. The
 * code appears twice, in an EPSGNumber attribute and as the first constructor argument. The zones
 * follow fixed rules: code 32200 + zone for north and 32300 + zone for south, central meridian
 * 6*zone - 183 degrees, false easting 500,000 m, scale 0.9996, and false northing 0 or 10,000,000
 * m. The two transformations at the end start from the geographic system fetched by code 4322 and
 * differ in a single value. All objects are built once; no call order is needed.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
  using TorveLin;
  using TorveLin.Projections;

  /// <summary>
  /// The class itself carries the IsEpsgType(true) marker, and each field carries its own
  /// EPSGNumber code. Every member is a static readonly field with an initializer and there is no
  /// static constructor, so the type initializer builds all 122 objects no later than the first
  /// read of any field. If any constructor or FromEPSGNumber lookup throws, the whole type fails to
  /// initialize, and every later field access raises TypeInitializationException. Fields are in
  /// name order, so UTMZone1N follows UTMZone19S. No initializer reads another field, so this order
  /// does not change any result.
  /// </summary>
  [IsEpsgType(true)]
  public static class WGS72
  {

    //
    //  Projected coordinate systems
    //

    [EPSGNumber(32210)]
    public static readonly ProjectedCoordinateSystem
      UTMZone10N = new ProjectedCoordinateSystem(
        32210,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-123), // |10
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 10N");


    /// <summary>
    /// Southern twin of zone 10N above: same meridian, 6*10 - 183 = -123, but code 32300 + 10 =
    /// 32310 and a 10,000,000 m false northing. That offset keeps southern-hemisphere northings
    /// positive: a point 1 km south of the equator on the meridian gets about 10,000,000 -
    /// 0.9996*1000 = 9,999,000.4 m. The north and south entries of one zone differ only in code,
    /// name and this value.
    /// </summary>
    [EPSGNumber(32310)]
    public static readonly ProjectedCoordinateSystem
      UTMZone10S = new ProjectedCoordinateSystem(
        32310,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-123), // |10
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 10S");


    /// <summary>
    /// Zone 11 north: code 32200 + 11 = 32211, meridian 6*11 - 183 = -117, six degrees east of zone
    /// 10. With a false northing of 0 the equator maps to northing 0, and northings grow toward the
    /// pole.
    /// </summary>
    [EPSGNumber(32211)]
    public static readonly ProjectedCoordinateSystem
      UTMZone11N = new ProjectedCoordinateSystem(
        32211,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-117), // |11
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 11N");


    /// <summary>
    /// Zone 11 south: code 32311, on the same -117 meridian as 11N. The 10,000,000 m false northing
    /// marks it as southern, like every 323xx entry.
    /// </summary>
    [EPSGNumber(32311)]
    public static readonly ProjectedCoordinateSystem
      UTMZone11S = new ProjectedCoordinateSystem(
        32311,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-117), // |11
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 11S");


    /// <summary>
    /// Zone 12 north: 32200 + 12 = 32212, meridian 6*12 - 183 = -111. A point on this meridian gets
    /// easting 500,000 m. A point about 100 km east of it on the equator gets roughly 500,000 +
    /// 0.9996*100,000, about 599,960 m.
    /// </summary>
    [EPSGNumber(32212)]
    public static readonly ProjectedCoordinateSystem
      UTMZone12N = new ProjectedCoordinateSystem(
        32212,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-111), // |12
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 12N");


    /// <summary>
    /// Zone 12 south: code 32312, meridian -111. Easting works as in 12N; only the northing origin
    /// moves, to 10,000,000 m.
    /// </summary>
    [EPSGNumber(32312)]
    public static readonly ProjectedCoordinateSystem
      UTMZone12S = new ProjectedCoordinateSystem(
        32312,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-111), // |12
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 12S");


    /// <summary>
    /// Zone 13 north: 32213, meridian 6*13 - 183 = -105. Under the usual 6-degree UTM width its
    /// band runs 3 degrees either side, from -108 to -102.
    /// </summary>
    [EPSGNumber(32213)]
    public static readonly ProjectedCoordinateSystem
      UTMZone13N = new ProjectedCoordinateSystem(
        32213,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-105), // |13
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 13N");


    /// <summary>
    /// Zone 13 south: 32313, meridian -105. Because of the southern false northing, northings here
    /// fall from 10,000,000 m toward the south pole instead of rising from 0.
    /// </summary>
    [EPSGNumber(32313)]
    public static readonly ProjectedCoordinateSystem
      UTMZone13S = new ProjectedCoordinateSystem(
        32313,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-105), // |13
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 13S");


    /// <summary>
    /// Zone 14 north: 32214, meridian 6*14 - 183 = -99. The third digit of the code, 2 here, is the
    /// only part of the code that separates northern entries from the 323xx southern ones.
    /// </summary>
    [EPSGNumber(32214)]
    public static readonly ProjectedCoordinateSystem
      UTMZone14N = new ProjectedCoordinateSystem(
        32214,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-99), // |14
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 14N");


    /// <summary>
    /// Zone 14 south: 32314, meridian -99. Like every entry it looks up the ellipsoid by code 7043
    /// on its own, so changing the ellipsoid means editing all 120 fields alike.
    /// </summary>
    [EPSGNumber(32314)]
    public static readonly ProjectedCoordinateSystem
      UTMZone14S = new ProjectedCoordinateSystem(
        32314,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-99), // |14
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 14S");


    /// <summary>
    /// Zone 15 north: 32215, meridian 6*15 - 183 = -93, with a band from -96 to -90 under the
    /// 6-degree rule. Scale 0.9996 applies on that meridian.
    /// </summary>
    [EPSGNumber(32215)]
    public static readonly ProjectedCoordinateSystem
      UTMZone15N = new ProjectedCoordinateSystem(
        32215,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-93), // |15
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 15N");


    /// <summary>
    /// Zone 15 south: 32315, meridian -93, false northing 10,000,000 m. The name string ends in S
    /// to match the 323xx code.
    /// </summary>
    [EPSGNumber(32315)]
    public static readonly ProjectedCoordinateSystem
      UTMZone15S = new ProjectedCoordinateSystem(
        32315,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-93), // |15
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 15S");


    /// <summary>
    /// Zone 16 north: 32216, meridian 6*16 - 183 = -87. The attribute and the first constructor
    /// argument both hold 32216; editing one without the other leaves them disagreeing.
    /// </summary>
    [EPSGNumber(32216)]
    public static readonly ProjectedCoordinateSystem
      UTMZone16N = new ProjectedCoordinateSystem(
        32216,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-87), // |16
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 16N");


    /// <summary>
    /// Zone 16 south: 32316, meridian -87. Its zone number, hemisphere letter and code must agree
    /// across the field name, attribute, constructor and display name.
    /// </summary>
    [EPSGNumber(32316)]
    public static readonly ProjectedCoordinateSystem
      UTMZone16S = new ProjectedCoordinateSystem(
        32316,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-87), // |16
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 16S");


    /// <summary>
    /// Zone 17 north: 32217, meridian 6*17 - 183 = -81, with a band from -84 to -78. The equator
    /// maps to northing 0 through the zero false northing.
    /// </summary>
    [EPSGNumber(32217)]
    public static readonly ProjectedCoordinateSystem
      UTMZone17N = new ProjectedCoordinateSystem(
        32217,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-81), // |17
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 17N");


    /// <summary>
    /// Zone 17 south: 32317, meridian -81. Northings are offset by 10,000,000 m, so the equator
    /// sits at the top of the northing range rather than the bottom.
    /// </summary>
    [EPSGNumber(32317)]
    public static readonly ProjectedCoordinateSystem
      UTMZone17S = new ProjectedCoordinateSystem(
        32317,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-81), // |17
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 17S");


    /// <summary>
    /// Zone 18 north: 32218, meridian 6*18 - 183 = -75, with a band from -78 to -72. The negative
    /// Longitude places it west of Greenwich.
    /// </summary>
    [EPSGNumber(32218)]
    public static readonly ProjectedCoordinateSystem
      UTMZone18N = new ProjectedCoordinateSystem(
        32218,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-75), // |18
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 18N");


    /// <summary>
    /// Zone 18 south: 32318, meridian -75. It uses the same false easting of 500,000 m as its
    /// northern twin, so eastings on both sides of the equator agree.
    /// </summary>
    [EPSGNumber(32318)]
    public static readonly ProjectedCoordinateSystem
      UTMZone18S = new ProjectedCoordinateSystem(
        32318,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-75), // |18
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 18S");


    /// <summary>
    /// Zone 19 north: 32219, meridian 6*19 - 183 = -69. It is the last field whose name starts with
    /// UTMZone1 plus a second digit. In name order, zone 1N follows its southern twin, not zone
    /// 20N.
    /// </summary>
    [EPSGNumber(32219)]
    public static readonly ProjectedCoordinateSystem
      UTMZone19N = new ProjectedCoordinateSystem(
        32219,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-69), // |19
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 19N");


    /// <summary>
    /// Zone 19 south: 32319, meridian -69, false northing 10,000,000 m. Zone 1N comes after it in
    /// the file.
    /// </summary>
    [EPSGNumber(32319)]
    public static readonly ProjectedCoordinateSystem
      UTMZone19S = new ProjectedCoordinateSystem(
        32319,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-69), // |19
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 19S");


    /// <summary>
    /// Zone 1 north: 32200 + 1 = 32201, meridian 6*1 - 183 = -177. This is the westernmost zone;
    /// its band from -180 to -174 meets zone 60 across the antimeridian. It sits after 19S only
    /// because the fields are ordered by name.
    /// </summary>
    [EPSGNumber(32201)]
    public static readonly ProjectedCoordinateSystem
      UTMZone1N = new ProjectedCoordinateSystem(
        32201,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-177), // |1
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 1N");


    /// <summary>
    /// Zone 1 south: 32301, meridian -177. The zone number is added to 32300 rather than appended
    /// as text, so zone 1 gives 32301, not 3231.
    /// </summary>
    [EPSGNumber(32301)]
    public static readonly ProjectedCoordinateSystem
      UTMZone1S = new ProjectedCoordinateSystem(
        32301,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-177), // |1
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 1S");


    /// <summary>
    /// Zone 20 north: 32220, meridian 6*20 - 183 = -63, with a band from -66 to -60. It resumes the
    /// two-digit run after the single-digit zone 1 entries.
    /// </summary>
    [EPSGNumber(32220)]
    public static readonly ProjectedCoordinateSystem
      UTMZone20N = new ProjectedCoordinateSystem(
        32220,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-63), // |20
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 20N");


    /// <summary>
    /// Zone 20 south: 32320, meridian -63. Only the code, the name and the 10,000,000 m false
    /// northing differ from 20N.
    /// </summary>
    [EPSGNumber(32320)]
    public static readonly ProjectedCoordinateSystem
      UTMZone20S = new ProjectedCoordinateSystem(
        32320,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-63), // |20
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 20S");


    /// <summary>
    /// Zone 21 north: 32221, meridian 6*21 - 183 = -57, with a band from -60 to -54. Easting at the
    /// meridian is 500,000 m.
    /// </summary>
    [EPSGNumber(32221)]
    public static readonly ProjectedCoordinateSystem
      UTMZone21N = new ProjectedCoordinateSystem(
        32221,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-57), // |21
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 21N");


    /// <summary>
    /// Zone 21 south: 32321, meridian -57. A point 10 km south of the equator on the meridian gets
    /// about 10,000,000 - 9,996 = 9,990,004 m.
    /// </summary>
    [EPSGNumber(32321)]
    public static readonly ProjectedCoordinateSystem
      UTMZone21S = new ProjectedCoordinateSystem(
        32321,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-57), // |21
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 21S");


    /// <summary>
    /// Zone 22 north: 32222, meridian 6*22 - 183 = -51, with a band from -54 to -48. Its code's
    /// last two digits repeat the zone number.
    /// </summary>
    [EPSGNumber(32222)]
    public static readonly ProjectedCoordinateSystem
      UTMZone22N = new ProjectedCoordinateSystem(
        32222,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-51), // |22
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 22N");


    /// <summary>
    /// Zone 22 south: 32322, meridian -51, false northing 10,000,000 m, on the same ellipsoid code
    /// 7043 as every other entry.
    /// </summary>
    [EPSGNumber(32322)]
    public static readonly ProjectedCoordinateSystem
      UTMZone22S = new ProjectedCoordinateSystem(
        32322,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-51), // |22
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 22S");


    /// <summary>
    /// Zone 23 north: 32223, meridian 6*23 - 183 = -45, with a band from -48 to -42. The zero false
    /// northing means the equator maps to 0.
    /// </summary>
    [EPSGNumber(32223)]
    public static readonly ProjectedCoordinateSystem
      UTMZone23N = new ProjectedCoordinateSystem(
        32223,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-45), // |23
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 23N");


    /// <summary>
    /// Zone 23 south: 32323, meridian -45. The hemisphere shows both in the hundreds of the code,
    /// 323 against 322, and in the trailing S of the name.
    /// </summary>
    [EPSGNumber(32323)]
    public static readonly ProjectedCoordinateSystem
      UTMZone23S = new ProjectedCoordinateSystem(
        32323,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-45), // |23
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 23S");


    /// <summary>
    /// Zone 24 north: 32224, meridian 6*24 - 183 = -39, with a band from -42 to -36. Six degrees
    /// separate it from zones 23 and 25.
    /// </summary>
    [EPSGNumber(32224)]
    public static readonly ProjectedCoordinateSystem
      UTMZone24N = new ProjectedCoordinateSystem(
        32224,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-39), // |24
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 24N");


    /// <summary>
    /// Zone 24 south: 32324, meridian -39. Its projection matches 24N's in every argument but the
    /// false northing.
    /// </summary>
    [EPSGNumber(32324)]
    public static readonly ProjectedCoordinateSystem
      UTMZone24S = new ProjectedCoordinateSystem(
        32324,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-39), // |24
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 24S");


    /// <summary>
    /// Zone 25 north: 32225, meridian 6*25 - 183 = -33, with a band from -36 to -30. Scale 0.9996
    /// holds on the meridian, as in every zone.
    /// </summary>
    [EPSGNumber(32225)]
    public static readonly ProjectedCoordinateSystem
      UTMZone25N = new ProjectedCoordinateSystem(
        32225,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-33), // |25
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 25N");


    /// <summary>
    /// Zone 25 south: 32325, meridian -33, with the 10,000,000 m southern false northing keeping
    /// northings positive.
    /// </summary>
    [EPSGNumber(32325)]
    public static readonly ProjectedCoordinateSystem
      UTMZone25S = new ProjectedCoordinateSystem(
        32325,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-33), // |25
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 25S");


    /// <summary>
    /// Zone 26 north: 32226, meridian 6*26 - 183 = -27, with a band from -30 to -24. The second
    /// constructor argument, 9001, is the same for every entry.
    /// </summary>
    [EPSGNumber(32226)]
    public static readonly ProjectedCoordinateSystem
      UTMZone26N = new ProjectedCoordinateSystem(
        32226,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-27), // |26
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 26N");


    /// <summary>
    /// Zone 26 south: 32326, meridian -27. Eastings use the same 500,000 m false easting as all
    /// other zones.
    /// </summary>
    [EPSGNumber(32326)]
    public static readonly ProjectedCoordinateSystem
      UTMZone26S = new ProjectedCoordinateSystem(
        32326,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-27), // |26
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 26S");


    /// <summary>
    /// Zone 27 north: 32227, meridian 6*27 - 183 = -21, with a band from -24 to -18. Latitude.Empty
    /// is passed as the projection's latitude argument, as in all entries.
    /// </summary>
    [EPSGNumber(32227)]
    public static readonly ProjectedCoordinateSystem
      UTMZone27N = new ProjectedCoordinateSystem(
        32227,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-21), // |27
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 27N");


    /// <summary>
    /// Zone 27 south: 32327, meridian -21, false northing 10,000,000 m. The name reads "UTM zone
    /// 27S" to match.
    /// </summary>
    [EPSGNumber(32327)]
    public static readonly ProjectedCoordinateSystem
      UTMZone27S = new ProjectedCoordinateSystem(
        32327,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-21), // |27
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 27S");


    /// <summary>
    /// Zone 28 north: 32228, meridian 6*28 - 183 = -15, with a band from -18 to -12. The equator
    /// maps to northing 0.
    /// </summary>
    [EPSGNumber(32228)]
    public static readonly ProjectedCoordinateSystem
      UTMZone28N = new ProjectedCoordinateSystem(
        32228,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-15), // |28
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 28N");


    /// <summary>
    /// Zone 28 south: 32328, meridian -15. A point on the equator and on the meridian here maps to
    /// easting 500,000 and northing 10,000,000.
    /// </summary>
    [EPSGNumber(32328)]
    public static readonly ProjectedCoordinateSystem
      UTMZone28S = new ProjectedCoordinateSystem(
        32328,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-15), // |28
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 28S");


    /// <summary>
    /// Zone 29 north: 32229, meridian 6*29 - 183 = -9, with a band from -12 to -6. Name ordering
    /// puts zone 2N after its southern twin, not zone 30N.
    /// </summary>
    [EPSGNumber(32229)]
    public static readonly ProjectedCoordinateSystem
      UTMZone29N = new ProjectedCoordinateSystem(
        32229,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-9), // |29
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 29N");


    /// <summary>
    /// Zone 29 south: 32329, meridian -9, false northing 10,000,000 m. The single-digit zone 2
    /// fields follow.
    /// </summary>
    [EPSGNumber(32329)]
    public static readonly ProjectedCoordinateSystem
      UTMZone29S = new ProjectedCoordinateSystem(
        32329,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-9), // |29
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 29S");


    /// <summary>
    /// Zone 2 north: 32200 + 2 = 32202, meridian 6*2 - 183 = -171, six degrees east of zone 1. Its
    /// band runs from -174 to -168.
    /// </summary>
    [EPSGNumber(32202)]
    public static readonly ProjectedCoordinateSystem
      UTMZone2N = new ProjectedCoordinateSystem(
        32202,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-171), // |2
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 2N");


    /// <summary>
    /// Zone 2 south: 32302, meridian -171. Its name holds the bare digit, "zone 2S", with no
    /// leading zero, which is why it sorts after 29S.
    /// </summary>
    [EPSGNumber(32302)]
    public static readonly ProjectedCoordinateSystem
      UTMZone2S = new ProjectedCoordinateSystem(
        32302,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-171), // |2
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 2S");


    /// <summary>
    /// Zone 30 north: 32230, meridian 6*30 - 183 = -3. This is the last zone with a negative
    /// meridian; its band runs from -6 up to 0.
    /// </summary>
    [EPSGNumber(32230)]
    public static readonly ProjectedCoordinateSystem
      UTMZone30N = new ProjectedCoordinateSystem(
        32230,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-3), // |30
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 30N");


    /// <summary>
    /// Zone 30 south: 32330, meridian -3, false northing 10,000,000 m. Its eastern edge, 0, is
    /// shared with zone 31.
    /// </summary>
    [EPSGNumber(32330)]
    public static readonly ProjectedCoordinateSystem
      UTMZone30S = new ProjectedCoordinateSystem(
        32330,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-3), // |30
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 30S");


    /// <summary>
    /// Zone 31 north: 32231, meridian 6*31 - 183 = +3, the first positive meridian. Zones 30 and 31
    /// meet at 0, so under the UTM band rule a point just west of Greenwich belongs to zone 30 and
    /// one just east to zone 31.
    /// </summary>
    [EPSGNumber(32231)]
    public static readonly ProjectedCoordinateSystem
      UTMZone31N = new ProjectedCoordinateSystem(
        32231,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(3), // |31
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 31N");


    /// <summary>
    /// Zone 31 south: 32331, meridian 3. The positive Longitude places it east of Greenwich, with a
    /// band from 0 to 6.
    /// </summary>
    [EPSGNumber(32331)]
    public static readonly ProjectedCoordinateSystem
      UTMZone31S = new ProjectedCoordinateSystem(
        32331,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(3), // |31
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 31S");


    /// <summary>
    /// Zone 32 north: 32232, meridian 6*32 - 183 = 9, with a band from 6 to 12. A point 3 degrees
    /// east of the meridian sits near the band's edge.
    /// </summary>
    [EPSGNumber(32232)]
    public static readonly ProjectedCoordinateSystem
      UTMZone32N = new ProjectedCoordinateSystem(
        32232,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(9), // |32
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 32N");


    /// <summary>
    /// Zone 32 south: 32332, meridian 9. It uses the 10,000,000 m false northing used by every
    /// southern entry.
    /// </summary>
    [EPSGNumber(32332)]
    public static readonly ProjectedCoordinateSystem
      UTMZone32S = new ProjectedCoordinateSystem(
        32332,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(9), // |32
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 32S");


    /// <summary>
    /// Zone 33 north: 32233, meridian 6*33 - 183 = 15, with a band from 12 to 18. Easting is
    /// 500,000 m on that meridian.
    /// </summary>
    [EPSGNumber(32233)]
    public static readonly ProjectedCoordinateSystem
      UTMZone33N = new ProjectedCoordinateSystem(
        32233,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(15), // |33
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 33N");


    /// <summary>
    /// Zone 33 south: 32333, meridian 15. It keeps the same scale 0.9996 and false easting as its
    /// northern twin.
    /// </summary>
    [EPSGNumber(32333)]
    public static readonly ProjectedCoordinateSystem
      UTMZone33S = new ProjectedCoordinateSystem(
        32333,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(15), // |33
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 33S");


    /// <summary>
    /// Zone 34 north: 32234, meridian 6*34 - 183 = 21, with a band from 18 to 24. The zero false
    /// northing places the equator at 0.
    /// </summary>
    [EPSGNumber(32234)]
    public static readonly ProjectedCoordinateSystem
      UTMZone34N = new ProjectedCoordinateSystem(
        32234,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(21), // |34
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 34N");


    /// <summary>
    /// Zone 34 south: 32334, meridian 21. A point 100 km south of the equator on the meridian gets
    /// about 10,000,000 - 99,960 = 9,900,040 m.
    /// </summary>
    [EPSGNumber(32334)]
    public static readonly ProjectedCoordinateSystem
      UTMZone34S = new ProjectedCoordinateSystem(
        32334,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(21), // |34
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 34S");


    /// <summary>
    /// Zone 35 north: 32235, meridian 6*35 - 183 = 27, with a band from 24 to 30. Its code's final
    /// digits 35 match the name.
    /// </summary>
    [EPSGNumber(32235)]
    public static readonly ProjectedCoordinateSystem
      UTMZone35N = new ProjectedCoordinateSystem(
        32235,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(27), // |35
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 35N");


    /// <summary>
    /// Zone 35 south: 32335, meridian 27, false northing 10,000,000 m. It uses ellipsoid code 7043,
    /// looked up again for this field.
    /// </summary>
    [EPSGNumber(32335)]
    public static readonly ProjectedCoordinateSystem
      UTMZone35S = new ProjectedCoordinateSystem(
        32335,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(27), // |35
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 35S");


    /// <summary>
    /// Zone 36 north: 32236, meridian 6*36 - 183 = 33, with a band from 30 to 36. It is six degrees
    /// east of zone 35.
    /// </summary>
    [EPSGNumber(32236)]
    public static readonly ProjectedCoordinateSystem
      UTMZone36N = new ProjectedCoordinateSystem(
        32236,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(33), // |36
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 36N");


    /// <summary>
    /// Zone 36 south: 32336, meridian 33. Only the northing origin and the identifiers differ from
    /// 36N.
    /// </summary>
    [EPSGNumber(32336)]
    public static readonly ProjectedCoordinateSystem
      UTMZone36S = new ProjectedCoordinateSystem(
        32336,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(33), // |36
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 36S");


    /// <summary>
    /// Zone 37 north: 32237, meridian 6*37 - 183 = 39, with a band from 36 to 42. The equator maps
    /// to northing 0.
    /// </summary>
    [EPSGNumber(32237)]
    public static readonly ProjectedCoordinateSystem
      UTMZone37N = new ProjectedCoordinateSystem(
        32237,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(39), // |37
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 37N");


    /// <summary>
    /// Zone 37 south: 32337, meridian 39, false northing 10,000,000 m. The attribute and
    /// constructor argument both hold 32337.
    /// </summary>
    [EPSGNumber(32337)]
    public static readonly ProjectedCoordinateSystem
      UTMZone37S = new ProjectedCoordinateSystem(
        32337,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(39), // |37
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 37S");


    /// <summary>
    /// Zone 38 north: 32238, meridian 6*38 - 183 = 45, with a band from 42 to 48. Scale 0.9996
    /// applies on the meridian.
    /// </summary>
    [EPSGNumber(32238)]
    public static readonly ProjectedCoordinateSystem
      UTMZone38N = new ProjectedCoordinateSystem(
        32238,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(45), // |38
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 38N");


    /// <summary>
    /// Zone 38 south: 32338, meridian 45. Its eastings match 38N's for the same longitude offset
    /// from the meridian.
    /// </summary>
    [EPSGNumber(32338)]
    public static readonly ProjectedCoordinateSystem
      UTMZone38S = new ProjectedCoordinateSystem(
        32338,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(45), // |38
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 38S");


    /// <summary>
    /// Zone 39 north: 32239, meridian 6*39 - 183 = 51, with a band from 48 to 54. Name ordering
    /// places zone 3N after this zone's southern twin.
    /// </summary>
    [EPSGNumber(32239)]
    public static readonly ProjectedCoordinateSystem
      UTMZone39N = new ProjectedCoordinateSystem(
        32239,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(51), // |39
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 39N");


    /// <summary>
    /// Zone 39 south: 32339, meridian 51, false northing 10,000,000 m. The single-digit zone 3
    /// fields follow.
    /// </summary>
    [EPSGNumber(32339)]
    public static readonly ProjectedCoordinateSystem
      UTMZone39S = new ProjectedCoordinateSystem(
        32339,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(51), // |39
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 39S");


    /// <summary>
    /// Zone 3 north: 32200 + 3 = 32203, meridian 6*3 - 183 = -165, with a band from -168 to -162.
    /// It sits here by name order, between 39S and 40N.
    /// </summary>
    [EPSGNumber(32203)]
    public static readonly ProjectedCoordinateSystem
      UTMZone3N = new ProjectedCoordinateSystem(
        32203,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-165), // |3
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 3N");


    /// <summary>
    /// Zone 3 south: 32303, meridian -165. Its southern false northing of 10,000,000 m matches the
    /// other 323xx entries.
    /// </summary>
    [EPSGNumber(32303)]
    public static readonly ProjectedCoordinateSystem
      UTMZone3S = new ProjectedCoordinateSystem(
        32303,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-165), // |3
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 3S");


    /// <summary>
    /// Zone 40 north: 32240, meridian 6*40 - 183 = 57, with a band from 54 to 60. Easting is
    /// 500,000 m on the meridian.
    /// </summary>
    [EPSGNumber(32240)]
    public static readonly ProjectedCoordinateSystem
      UTMZone40N = new ProjectedCoordinateSystem(
        32240,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(57), // |40
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 40N");


    /// <summary>
    /// Zone 40 south: 32340, meridian 57. Only the code, the name and the false northing differ
    /// from 40N.
    /// </summary>
    [EPSGNumber(32340)]
    public static readonly ProjectedCoordinateSystem
      UTMZone40S = new ProjectedCoordinateSystem(
        32340,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(57), // |40
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 40S");


    /// <summary>
    /// Zone 41 north: 32241, meridian 6*41 - 183 = 63, with a band from 60 to 66. The equator maps
    /// to northing 0.
    /// </summary>
    [EPSGNumber(32241)]
    public static readonly ProjectedCoordinateSystem
      UTMZone41N = new ProjectedCoordinateSystem(
        32241,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(63), // |41
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 41N");


    /// <summary>
    /// Zone 41 south: 32341, meridian 63, false northing 10,000,000 m, on the shared ellipsoid code
    /// 7043.
    /// </summary>
    [EPSGNumber(32341)]
    public static readonly ProjectedCoordinateSystem
      UTMZone41S = new ProjectedCoordinateSystem(
        32341,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(63), // |41
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 41S");


    /// <summary>
    /// Zone 42 north: 32242, meridian 6*42 - 183 = 69, with a band from 66 to 72. It is six degrees
    /// east of zone 41.
    /// </summary>
    [EPSGNumber(32242)]
    public static readonly ProjectedCoordinateSystem
      UTMZone42N = new ProjectedCoordinateSystem(
        32242,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(69), // |42
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 42N");


    /// <summary>
    /// Zone 42 south: 32342, meridian 69. The name "UTM zone 42S" agrees with the 323xx code.
    /// </summary>
    [EPSGNumber(32342)]
    public static readonly ProjectedCoordinateSystem
      UTMZone42S = new ProjectedCoordinateSystem(
        32342,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(69), // |42
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 42S");


    /// <summary>
    /// Zone 43 north: 32243, meridian 6*43 - 183 = 75, with a band from 72 to 78. Scale 0.9996
    /// holds along that meridian.
    /// </summary>
    [EPSGNumber(32243)]
    public static readonly ProjectedCoordinateSystem
      UTMZone43N = new ProjectedCoordinateSystem(
        32243,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(75), // |43
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 43N");


    /// <summary>
    /// Zone 43 south: 32343, meridian 75. A point 1 km south of the equator on the meridian gets
    /// about 9,999,000.4 m.
    /// </summary>
    [EPSGNumber(32343)]
    public static readonly ProjectedCoordinateSystem
      UTMZone43S = new ProjectedCoordinateSystem(
        32343,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(75), // |43
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 43S");


    /// <summary>
    /// Zone 44 north: 32244, meridian 6*44 - 183 = 81, with a band from 78 to 84. The zero false
    /// northing places the equator at 0.
    /// </summary>
    [EPSGNumber(32244)]
    public static readonly ProjectedCoordinateSystem
      UTMZone44N = new ProjectedCoordinateSystem(
        32244,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(81), // |44
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 44N");


    /// <summary>
    /// Zone 44 south: 32344, meridian 81, false northing 10,000,000 m. Eastings are as in 44N.
    /// </summary>
    [EPSGNumber(32344)]
    public static readonly ProjectedCoordinateSystem
      UTMZone44S = new ProjectedCoordinateSystem(
        32344,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(81), // |44
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 44S");


    /// <summary>
    /// Zone 45 north: 32245, meridian 6*45 - 183 = 87, with a band from 84 to 90. The attribute and
    /// first argument both hold 32245.
    /// </summary>
    [EPSGNumber(32245)]
    public static readonly ProjectedCoordinateSystem
      UTMZone45N = new ProjectedCoordinateSystem(
        32245,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(87), // |45
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 45N");


    /// <summary>
    /// Zone 45 south: 32345, meridian 87. Its arguments match 45N's except the second Distance.
    /// </summary>
    [EPSGNumber(32345)]
    public static readonly ProjectedCoordinateSystem
      UTMZone45S = new ProjectedCoordinateSystem(
        32345,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(87), // |45
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 45S");


    /// <summary>
    /// Zone 46 north: 32246, meridian 6*46 - 183 = 93, with a band from 90 to 96. Easting is
    /// 500,000 m on the meridian.
    /// </summary>
    [EPSGNumber(32246)]
    public static readonly ProjectedCoordinateSystem
      UTMZone46N = new ProjectedCoordinateSystem(
        32246,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(93), // |46
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 46N");


    /// <summary>
    /// Zone 46 south: 32346, meridian 93, with the 10,000,000 m false northing used by southern
    /// zones.
    /// </summary>
    [EPSGNumber(32346)]
    public static readonly ProjectedCoordinateSystem
      UTMZone46S = new ProjectedCoordinateSystem(
        32346,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(93), // |46
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 46S");


    /// <summary>
    /// Zone 47 north: 32247, meridian 6*47 - 183 = 99, with a band from 96 to 102. It is six
    /// degrees east of zone 46.
    /// </summary>
    [EPSGNumber(32247)]
    public static readonly ProjectedCoordinateSystem
      UTMZone47N = new ProjectedCoordinateSystem(
        32247,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(99), // |47
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 47N");


    /// <summary>
    /// Zone 47 south: 32347, meridian 99. Only the hemisphere-dependent values change from 47N.
    /// </summary>
    [EPSGNumber(32347)]
    public static readonly ProjectedCoordinateSystem
      UTMZone47S = new ProjectedCoordinateSystem(
        32347,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(99), // |47
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 47S");


    /// <summary>
    /// Zone 48 north: 32248, meridian 6*48 - 183 = 105, with a band from 102 to 108. The equator
    /// maps to northing 0.
    /// </summary>
    [EPSGNumber(32248)]
    public static readonly ProjectedCoordinateSystem
      UTMZone48N = new ProjectedCoordinateSystem(
        32248,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(105), // |48
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 48N");


    /// <summary>
    /// Zone 48 south: 32348, meridian 105, false northing 10,000,000 m, on ellipsoid code 7043.
    /// </summary>
    [EPSGNumber(32348)]
    public static readonly ProjectedCoordinateSystem
      UTMZone48S = new ProjectedCoordinateSystem(
        32348,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(105), // |48
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 48S");


    /// <summary>
    /// Zone 49 north: 32249, meridian 6*49 - 183 = 111, with a band from 108 to 114. Name ordering
    /// puts zone 4N after this zone's southern twin.
    /// </summary>
    [EPSGNumber(32249)]
    public static readonly ProjectedCoordinateSystem
      UTMZone49N = new ProjectedCoordinateSystem(
        32249,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(111), // |49
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 49N");


    /// <summary>
    /// Zone 49 south: 32349, meridian 111. The single-digit zone 4 fields follow it.
    /// </summary>
    [EPSGNumber(32349)]
    public static readonly ProjectedCoordinateSystem
      UTMZone49S = new ProjectedCoordinateSystem(
        32349,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(111), // |49
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 49S");


    /// <summary>
    /// Zone 4 north: 32200 + 4 = 32204, meridian 6*4 - 183 = -159, with a band from -162 to -156.
    /// It is placed between 49S and 50N by name.
    /// </summary>
    [EPSGNumber(32204)]
    public static readonly ProjectedCoordinateSystem
      UTMZone4N = new ProjectedCoordinateSystem(
        32204,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-159), // |4
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 4N");


    /// <summary>
    /// Zone 4 south: 32304, meridian -159, false northing 10,000,000 m, like every southern entry.
    /// </summary>
    [EPSGNumber(32304)]
    public static readonly ProjectedCoordinateSystem
      UTMZone4S = new ProjectedCoordinateSystem(
        32304,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-159), // |4
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 4S");


    /// <summary>
    /// Zone 50 north: 32250, meridian 6*50 - 183 = 117, with a band from 114 to 120. Easting is
    /// 500,000 m on the meridian.
    /// </summary>
    [EPSGNumber(32250)]
    public static readonly ProjectedCoordinateSystem
      UTMZone50N = new ProjectedCoordinateSystem(
        32250,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(117), // |50
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 50N");


    /// <summary>
    /// Zone 50 south: 32350, meridian 117. Only the code, the name and the northing origin differ
    /// from 50N.
    /// </summary>
    [EPSGNumber(32350)]
    public static readonly ProjectedCoordinateSystem
      UTMZone50S = new ProjectedCoordinateSystem(
        32350,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(117), // |50
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 50S");


    /// <summary>
    /// Zone 51 north: 32251, meridian 6*51 - 183 = 123, with a band from 120 to 126. It mirrors
    /// zone 10's -123 across Greenwich.
    /// </summary>
    [EPSGNumber(32251)]
    public static readonly ProjectedCoordinateSystem
      UTMZone51N = new ProjectedCoordinateSystem(
        32251,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(123), // |51
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 51N");


    /// <summary>
    /// Zone 51 south: 32351, meridian 123, false northing 10,000,000 m. The name ends in S.
    /// </summary>
    [EPSGNumber(32351)]
    public static readonly ProjectedCoordinateSystem
      UTMZone51S = new ProjectedCoordinateSystem(
        32351,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(123), // |51
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 51S");


    /// <summary>
    /// Zone 52 north: 32252, meridian 6*52 - 183 = 129, with a band from 126 to 132. The equator
    /// maps to northing 0.
    /// </summary>
    [EPSGNumber(32252)]
    public static readonly ProjectedCoordinateSystem
      UTMZone52N = new ProjectedCoordinateSystem(
        32252,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(129), // |52
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 52N");


    /// <summary>
    /// Zone 52 south: 32352, meridian 129. It uses the same 0.9996 scale and 500,000 m easting as
    /// 52N.
    /// </summary>
    [EPSGNumber(32352)]
    public static readonly ProjectedCoordinateSystem
      UTMZone52S = new ProjectedCoordinateSystem(
        32352,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(129), // |52
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 52S");


    /// <summary>
    /// Zone 53 north: 32253, meridian 6*53 - 183 = 135, with a band from 132 to 138. The attribute
    /// and first argument both hold 32253.
    /// </summary>
    [EPSGNumber(32253)]
    public static readonly ProjectedCoordinateSystem
      UTMZone53N = new ProjectedCoordinateSystem(
        32253,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(135), // |53
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 53N");


    /// <summary>
    /// Zone 53 south: 32353, meridian 135. A point 10 km south of the equator on the meridian gets
    /// about 9,990,004 m.
    /// </summary>
    [EPSGNumber(32353)]
    public static readonly ProjectedCoordinateSystem
      UTMZone53S = new ProjectedCoordinateSystem(
        32353,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(135), // |53
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 53S");


    /// <summary>
    /// Zone 54 north: 32254, meridian 6*54 - 183 = 141, with a band from 138 to 144. It is six
    /// degrees east of zone 53.
    /// </summary>
    [EPSGNumber(32254)]
    public static readonly ProjectedCoordinateSystem
      UTMZone54N = new ProjectedCoordinateSystem(
        32254,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(141), // |54
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 54N");


    /// <summary>
    /// Zone 54 south: 32354, meridian 141, false northing 10,000,000 m, on ellipsoid code 7043.
    /// </summary>
    [EPSGNumber(32354)]
    public static readonly ProjectedCoordinateSystem
      UTMZone54S = new ProjectedCoordinateSystem(
        32354,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(141), // |54
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 54S");


    /// <summary>
    /// Zone 55 north: 32255, meridian 6*55 - 183 = 147, with a band from 144 to 150. Easting is
    /// 500,000 m on the meridian.
    /// </summary>
    [EPSGNumber(32255)]
    public static readonly ProjectedCoordinateSystem
      UTMZone55N = new ProjectedCoordinateSystem(
        32255,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(147), // |55
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 55N");


    /// <summary>
    /// Zone 55 south: 32355, meridian 147. Only the hemisphere values differ from 55N.
    /// </summary>
    [EPSGNumber(32355)]
    public static readonly ProjectedCoordinateSystem
      UTMZone55S = new ProjectedCoordinateSystem(
        32355,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(147), // |55
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 55S");


    /// <summary>
    /// Zone 56 north: 32256, meridian 6*56 - 183 = 153, with a band from 150 to 156. The equator
    /// maps to northing 0.
    /// </summary>
    [EPSGNumber(32256)]
    public static readonly ProjectedCoordinateSystem
      UTMZone56N = new ProjectedCoordinateSystem(
        32256,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(153), // |56
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 56N");


    /// <summary>
    /// Zone 56 south: 32356, meridian 153, false northing 10,000,000 m. Its name and code agree on
    /// 56S.
    /// </summary>
    [EPSGNumber(32356)]
    public static readonly ProjectedCoordinateSystem
      UTMZone56S = new ProjectedCoordinateSystem(
        32356,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(153), // |56
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 56S");


    /// <summary>
    /// Zone 57 north: 32257, meridian 6*57 - 183 = 159, with a band from 156 to 162. It mirrors
    /// zone 4's -159.
    /// </summary>
    [EPSGNumber(32257)]
    public static readonly ProjectedCoordinateSystem
      UTMZone57N = new ProjectedCoordinateSystem(
        32257,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(159), // |57
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 57N");


    /// <summary>
    /// Zone 57 south: 32357, meridian 159. It uses the same projection arguments as 57N except the
    /// false northing.
    /// </summary>
    [EPSGNumber(32357)]
    public static readonly ProjectedCoordinateSystem
      UTMZone57S = new ProjectedCoordinateSystem(
        32357,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(159), // |57
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 57S");


    /// <summary>
    /// Zone 58 north: 32258, meridian 6*58 - 183 = 165, with a band from 162 to 168. Scale 0.9996
    /// holds on the meridian.
    /// </summary>
    [EPSGNumber(32258)]
    public static readonly ProjectedCoordinateSystem
      UTMZone58N = new ProjectedCoordinateSystem(
        32258,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(165), // |58
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 58N");


    /// <summary>
    /// Zone 58 south: 32358, meridian 165, false northing 10,000,000 m, with the shared false
    /// easting.
    /// </summary>
    [EPSGNumber(32358)]
    public static readonly ProjectedCoordinateSystem
      UTMZone58S = new ProjectedCoordinateSystem(
        32358,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(165), // |58
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 58S");


    /// <summary>
    /// Zone 59 north: 32259, meridian 6*59 - 183 = 171, with a band from 168 to 174. Name ordering
    /// puts zone 5N after this zone's southern twin.
    /// </summary>
    [EPSGNumber(32259)]
    public static readonly ProjectedCoordinateSystem
      UTMZone59N = new ProjectedCoordinateSystem(
        32259,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(171), // |59
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 59N");


    /// <summary>
    /// Zone 59 south: 32359, meridian 171. The single-digit zone 5 fields follow.
    /// </summary>
    [EPSGNumber(32359)]
    public static readonly ProjectedCoordinateSystem
      UTMZone59S = new ProjectedCoordinateSystem(
        32359,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(171), // |59
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 59S");


    /// <summary>
    /// Zone 5 north: 32200 + 5 = 32205, meridian 6*5 - 183 = -153, with a band from -156 to -150.
    /// It sits between 59S and 60N by name.
    /// </summary>
    [EPSGNumber(32205)]
    public static readonly ProjectedCoordinateSystem
      UTMZone5N = new ProjectedCoordinateSystem(
        32205,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-153), // |5
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 5N");


    /// <summary>
    /// Zone 5 south: 32305, meridian -153, false northing 10,000,000 m, like the other southern
    /// entries.
    /// </summary>
    [EPSGNumber(32305)]
    public static readonly ProjectedCoordinateSystem
      UTMZone5S = new ProjectedCoordinateSystem(
        32305,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-153), // |5
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 5S");


    /// <summary>
    /// Zone 60 north: 32260, meridian 6*60 - 183 = 177, the easternmost zone. Its band from 174 to
    /// 180 meets zone 1's western edge at the antimeridian, so 180 and -180 name the same boundary.
    /// </summary>
    [EPSGNumber(32260)]
    public static readonly ProjectedCoordinateSystem
      UTMZone60N = new ProjectedCoordinateSystem(
        32260,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(177), // |60
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 60N");


    /// <summary>
    /// Zone 60 south: 32360, meridian 177. It is the highest code in the southern run, 32301 to
    /// 32360.
    /// </summary>
    [EPSGNumber(32360)]
    public static readonly ProjectedCoordinateSystem
      UTMZone60S = new ProjectedCoordinateSystem(
        32360,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(177), // |60
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 60S");


    /// <summary>
    /// Zone 6 north: 32200 + 6 = 32206, meridian 6*6 - 183 = -147, with a band from -150 to -144.
    /// It follows 60S by name order.
    /// </summary>
    [EPSGNumber(32206)]
    public static readonly ProjectedCoordinateSystem
      UTMZone6N = new ProjectedCoordinateSystem(
        32206,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-147), // |6
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 6N");


    /// <summary>
    /// Zone 6 south: 32306, meridian -147, false northing 10,000,000 m. Its eastings are as in 6N.
    /// </summary>
    [EPSGNumber(32306)]
    public static readonly ProjectedCoordinateSystem
      UTMZone6S = new ProjectedCoordinateSystem(
        32306,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-147), // |6
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 6S");


    /// <summary>
    /// Zone 7 north: 32207, meridian 6*7 - 183 = -141, with a band from -144 to -138. The equator
    /// maps to northing 0.
    /// </summary>
    [EPSGNumber(32207)]
    public static readonly ProjectedCoordinateSystem
      UTMZone7N = new ProjectedCoordinateSystem(
        32207,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-141), // |7
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 7N");


    /// <summary>
    /// Zone 7 south: 32307, meridian -141. Only the code, the name and the northing origin differ
    /// from 7N.
    /// </summary>
    [EPSGNumber(32307)]
    public static readonly ProjectedCoordinateSystem
      UTMZone7S = new ProjectedCoordinateSystem(
        32307,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-141), // |7
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 7S");


    /// <summary>
    /// Zone 8 north: 32208, meridian 6*8 - 183 = -135, with a band from -138 to -132. Easting is
    /// 500,000 m on the meridian.
    /// </summary>
    [EPSGNumber(32208)]
    public static readonly ProjectedCoordinateSystem
      UTMZone8N = new ProjectedCoordinateSystem(
        32208,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-135), // |8
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 8N");


    /// <summary>
    /// Zone 8 south: 32308, meridian -135, false northing 10,000,000 m, on ellipsoid code 7043.
    /// </summary>
    [EPSGNumber(32308)]
    public static readonly ProjectedCoordinateSystem
      UTMZone8S = new ProjectedCoordinateSystem(
        32308,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-135), // |8
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 8S");


    /// <summary>
    /// Zone 9 north: 32209, meridian 6*9 - 183 = -129, with a band from -132 to -126. It borders
    /// zone 10 at -126, completing the set of 60 northern zones.
    /// </summary>
    [EPSGNumber(32209)]
    public static readonly ProjectedCoordinateSystem
      UTMZone9N = new ProjectedCoordinateSystem(
        32209,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-129), // |9
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(0.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 9N");


    /// <summary>
    /// Zone 9 south: 32309, meridian -129. This is the last UTM field; with it the southern codes
    /// 32301 to 32360 are all present once.
    /// </summary>
    [EPSGNumber(32309)]
    public static readonly ProjectedCoordinateSystem
      UTMZone9S = new ProjectedCoordinateSystem(
        32309,
        9001,
        new TransverseMercator(
          Latitude.Empty, new Longitude(-129), // |9
          new Distance(500000.0, DistanceUnit.Meters),
          new Distance(10000000.0, DistanceUnit.Meters),
          0.9996, Ellipsoid.FromEPSGNumber(7043)),
        "WGS 72 / UTM zone 9S");



    //
    // Coordinate Transformations
    //

    [EPSGNumber(1237)]
    public static readonly CoordinateSystemTransformation Variant01 =
      new CoordinateSystemTransformation(
        1237, // EPSG number
        GeographicCoordinateSystem.FromEPSGNumber(4322),
        "WGS 72 to WGS 84 (1)",
        new double[] {
          0.0, 0.0, 4.5, 0.0, 0.0, 2.68587e-06, 1.00000022600000 });


    /// <summary>
    /// Second WGS 72 to WGS 84 shift, code 1238. It is built like Variant01 above, from the
    /// geographic system fetched by code 4322 and a seven-value array. The two arrays match in
    /// every position except the last: 1.000000219 here against 1.000000226 there, a gap of 7e-9,
    /// or 2.19e-7 against 2.26e-7 above 1. Both share the third value, 4.5, and the sixth,
    /// 2.68587e-06; the other four are zero. Both fields stay available side by side; nothing in
    /// this class picks one of them for a caller.
    /// </summary>
    [EPSGNumber(1238)]
    public static readonly CoordinateSystemTransformation Variant02 =
      new CoordinateSystemTransformation(
        1238, // EPSG number
        GeographicCoordinateSystem.FromEPSGNumber(4322),
        "WGS 72 to WGS 84 (2)",
        new double[] {
          0.0, 0.0, 4.5, 0.0, 0.0, 2.68587e-06, 1.00000021900000 });

  }

}
