/*
 * Exposes a fixed catalogue of projected coordinate systems and two datum transformations as
 * read-only static fields. Each field is built eagerly from literal parameters and tagged with an
 * EPSGNumber attribute equal to the code passed as its first constructor argument, so changing one
 * means changing the other. Every projected entry pairs unit code 9001 with the ellipsoid from
 * Ellipsoid.FromEPSGNumber(7019), so besides code and name the entries differ only in projection
 * kind and parameters. Because the class declares a static constructor, all field initializers run
 * in textual order on first access to any member, and LicenseRoot.Activate runs only after they
 * finish.
 */
using System.Runtime.CompilerServices;
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
  /// <summary>
  /// Callers read the fields directly; being static readonly, each reference is fixed once type
  /// initialization completes.
  /// </summary>
  [IsEpsgType(true)]
  public static class NAD83_CSRS
  {

    /// <summary>
    /// The two Alberta 10-TM entries share central longitude -115 and scale 0.9992 and differ only
    /// in the first Distance argument, 500000 m here against 0 m in the Resource entry, so any
    /// other parameter edit applies to both.
    /// </summary>
    [EPSGNumber(19881)]
    public readonly static ProjectedCoordinateSystem Alberta10_TM_Forest = new ProjectedCoordinateSystem(19881, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-115), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9992, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / Alberta 10-TM (Forest)");

    /// <summary>
    /// Same projection as the Forest entry but with 0 m as the first Distance, so its projected
    /// values differ from the Forest entry's by 500000 m in that component.
    /// </summary>
    [EPSGNumber(19882)]
    public readonly static ProjectedCoordinateSystem Alberta10_TM_Resource = new ProjectedCoordinateSystem(19882, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-115), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9992, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / Alberta 10-TM (Resource)");

    /// <summary>
    /// Argument order differs from the TransverseMercator entries: an origin of latitude 45 and
    /// longitude -126, then two further latitudes 50 and 58.5, then distances of 1000000 m and 0 m,
    /// with no scale factor.
    /// </summary>
    [EPSGNumber(19984)]
    public readonly static ProjectedCoordinateSystem BCAlbers = new ProjectedCoordinateSystem(19984, 9001, new AlbersEqualArea(new Latitude(45), new Longitude(-126), new Latitude(50), new Latitude(58.5), new Distance(1000000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / BC Albers");

    /// <summary>
    /// The MTM zones share scale 0.9999 and a first Distance of 304800 m. Their central longitudes
    /// step by 3 degrees per zone, so zone N sits at -58.5 - 3 × (N - 3): zone 10 gives -58.5 - 21
    /// = -79.5, and its code is 17700 + N = 17710. Fields are declared in name order, so zone 10
    /// precedes zone 3.
    /// </summary>
    [EPSGNumber(17710)]
    public readonly static ProjectedCoordinateSystem MTMZone10 = new ProjectedCoordinateSystem(17710, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-79.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 10");

    /// <summary>
    /// Zone 3 is the base of the longitude rule: -58.5 - 3 × 0 = -58.5, with code 17703.
    /// </summary>
    [EPSGNumber(17703)]
    public readonly static ProjectedCoordinateSystem MTMZone3 = new ProjectedCoordinateSystem(17703, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-58.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 3");

    [EPSGNumber(17704)]
    public readonly static ProjectedCoordinateSystem MTMZone4 = new ProjectedCoordinateSystem(17704, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-61.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 4");

    [EPSGNumber(17705)]
    public readonly static ProjectedCoordinateSystem MTMZone5 = new ProjectedCoordinateSystem(17705, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-64.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 5");

    [EPSGNumber(17706)]
    public readonly static ProjectedCoordinateSystem MTMZone6 = new ProjectedCoordinateSystem(17706, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-67.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 6");

    [EPSGNumber(17707)]
    public readonly static ProjectedCoordinateSystem MTMZone7 = new ProjectedCoordinateSystem(17707, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-70.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 7");

    [EPSGNumber(17708)]
    public readonly static ProjectedCoordinateSystem MTMZone8 = new ProjectedCoordinateSystem(17708, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-73.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 8");

    [EPSGNumber(17709)]
    public readonly static ProjectedCoordinateSystem MTMZone9 = new ProjectedCoordinateSystem(17709, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-76.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / MTM zone 9");

    /// <summary>
    /// Both Stereographic entries take an origin latitude and longitude, two Distance values and
    /// the scale 0.999912. Here the origin is 46.5, -66.5 and the distances are 2500000 m and
    /// 7500000 m.
    /// </summary>
    [EPSGNumber(19946)]
    public readonly static ProjectedCoordinateSystem NewBrunswickStereo = new ProjectedCoordinateSystem(19946, 9001, new Stereographic(new Latitude(46.5), new Longitude(-66.5), new Distance(2500000, DistanceUnit.Meters), new Distance(7500000, DistanceUnit.Meters), 0.999912, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / New Brunswick Stereo");

    /// <summary>
    /// Unlike the Statistics Canada Lambert entry, this one passes Latitude.Empty as the first
    /// latitude argument, with longitude -85, further latitudes 44.5 and 53.5, and distances 930000
    /// m and 6430000 m.
    /// </summary>
    [EPSGNumber(19875)]
    public readonly static ProjectedCoordinateSystem OntarioMNRLambert = new ProjectedCoordinateSystem(19875, 9001, new LambertConformalConic(Latitude.Empty, new Longitude(-85), new Latitude(44.5), new Latitude(53.5), new Distance(930000, DistanceUnit.Meters), new Distance(6430000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / Ontario MNR Lambert");

    /// <summary>
    /// Shares the Stereographic scale 0.999912 with the New Brunswick entry but uses origin 47.25,
    /// -63 and distances 400000 m and 800000 m.
    /// </summary>
    [EPSGNumber(19960)]
    public readonly static ProjectedCoordinateSystem PrinceEdwardIslStereographic_NAD83 = new ProjectedCoordinateSystem(19960, 9001, new Stereographic(new Latitude(47.25), new Longitude(-63), new Distance(400000, DistanceUnit.Meters), new Distance(800000, DistanceUnit.Meters), 0.999912, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / Prince Edward Isl. Stereographic (NAD83)");

    /// <summary>
    /// Its longitude -55.5 fits the MTM rule with N = 2 (-58.5 + 3), and it uses the same 304800 m
    /// and 0.9999 as the MTM zones, yet its code is 17700.
    /// </summary>
    [EPSGNumber(17700)]
    public readonly static ProjectedCoordinateSystem SCoPQZone2 = new ProjectedCoordinateSystem(17700, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-55.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / SCoPQ zone 2");

    /// <summary>
    /// The origin longitude is written as the 13-digit decimal -91.8666666666667, and projected
    /// results follow that literal exactly. The further latitudes are 49 and 77, and the distances
    /// are 6200000 m and 3000000 m.
    /// </summary>
    [EPSGNumber(19897)]
    public readonly static ProjectedCoordinateSystem StatisticsCanadaLambert = new ProjectedCoordinateSystem(19897, 9001, new LambertConformalConic(new Latitude(63.390675), new Longitude(-91.8666666666667), new Latitude(49), new Latitude(77), new Distance(6200000, DistanceUnit.Meters), new Distance(3000000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / Statistics Canada Lambert");

    /// <summary>
    /// The UTM zones share scale 0.9996 and a first Distance of 500000 m. Zone N has central
    /// longitude -183 + 6 × N and code 16000 + N, so zone 10 gives -183 + 60 = -123 and code 16010.
    /// </summary>
    [EPSGNumber(16010)]
    public readonly static ProjectedCoordinateSystem UTMZone10N = new ProjectedCoordinateSystem(16010, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 10N");

    [EPSGNumber(16011)]
    public readonly static ProjectedCoordinateSystem UTMZone11N = new ProjectedCoordinateSystem(16011, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 11N");

    [EPSGNumber(16012)]
    public readonly static ProjectedCoordinateSystem UTMZone12N = new ProjectedCoordinateSystem(16012, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 12N");

    [EPSGNumber(16013)]
    public readonly static ProjectedCoordinateSystem UTMZone13N = new ProjectedCoordinateSystem(16013, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 13N");

    [EPSGNumber(16014)]
    public readonly static ProjectedCoordinateSystem UTMZone14N = new ProjectedCoordinateSystem(16014, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 14N");

    [EPSGNumber(16015)]
    public readonly static ProjectedCoordinateSystem UTMZone15N = new ProjectedCoordinateSystem(16015, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 15N");

    [EPSGNumber(16016)]
    public readonly static ProjectedCoordinateSystem UTMZone16N = new ProjectedCoordinateSystem(16016, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 16N");

    [EPSGNumber(16017)]
    public readonly static ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(16017, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 17N");

    [EPSGNumber(16018)]
    public readonly static ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(16018, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 18N");

    [EPSGNumber(16019)]
    public readonly static ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(16019, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 19N");

    [EPSGNumber(16020)]
    public readonly static ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(16020, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 20N");

    [EPSGNumber(16021)]
    public readonly static ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(16021, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 21N");

    /// <summary>
    /// Zones 7 to 9 follow the same rule although they are declared last: zone 7 gives -183 + 42 =
    /// -141 and code 16007.
    /// </summary>
    [EPSGNumber(16007)]
    public readonly static ProjectedCoordinateSystem UTMZone7N = new ProjectedCoordinateSystem(16007, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 7N");

    [EPSGNumber(16008)]
    public readonly static ProjectedCoordinateSystem UTMZone8N = new ProjectedCoordinateSystem(16008, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 8N");

    [EPSGNumber(16009)]
    public readonly static ProjectedCoordinateSystem UTMZone9N = new ProjectedCoordinateSystem(16009, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "NAD83(CSRS) / UTM zone 9N");

    /// <summary>
    /// Both transformations start from the geographic system returned by
    /// GeographicCoordinateSystem.FromEPSGNumber(4617) and take a seven-element double array. This
    /// one passes a freshly allocated array, whose elements C# initializes to 0.
    /// </summary>
    [EPSGNumber(1842)]
    public readonly static CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1842, GeographicCoordinateSystem.FromEPSGNumber(4617), "NAD83(CSRS) to WGS 84 (1)", new double[7]);

    /// <summary>
    /// The seven values are passed in the order written, matching the length of Variant01's array.
    /// </summary>
    [EPSGNumber(1946)]
    public readonly static CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1946, GeographicCoordinateSystem.FromEPSGNumber(4617), "NAD83(CSRS) to WGS 84 (2)", new double[] {-.991, 1.9072, .5129, 0.000000125033, 0.000000046785, 0.000000056529, 1});

    /// <summary>
    /// Declaring a static constructor makes the runtime run type initialization at the first access
    /// to a static member rather than at a time of its own choosing. All the field initializers
    /// above execute before this body.
    /// </summary>
    static NAD83_CSRS()
    {
      // Runs at most once, after every catalogue object above has been constructed, so each of
      // those constructors and FromEPSGNumber lookups runs before activation.
      LicenseRoot.Activate();
    }
  }
}
