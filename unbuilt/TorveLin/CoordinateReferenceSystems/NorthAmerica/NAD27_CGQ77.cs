/*
 * Publishes fifteen read-only projected coordinate systems (one Quebec Lambert, nine SCoPQ zones
 * and five northern UTM zones) that all pass ellipsoid code 7008 and unit code 9001. Each field is
 * tagged with an EPSG number, and the static constructor builds every system with that same number
 * as its first argument. The constructor then calls LicenseRoot.Activate once, after all fields
 * are set, so the first use of any field runs all of it.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    [IsEpsgType(true)]
    public static class NAD27_CGQ77
    {
        /// <summary>
        /// The number in each attribute must equal the first constructor argument for the same
        /// field; nothing here checks that they agree.
        /// </summary>
        [EPSGNumberAttribute(19944)]
        public static readonly ProjectedCoordinateSystem QuebecLambert;

        [EPSGNumberAttribute(17710)]
        public static readonly ProjectedCoordinateSystem SCoPQZone10;

        /// <summary>
        /// Zone 2 is 17700, while zones 3 to 10 run 17703 to 17710, so the code cannot be derived
        /// as 17700 plus the zone number.
        /// </summary>
        [EPSGNumberAttribute(17700)]
        public static readonly ProjectedCoordinateSystem SCoPQZone2;

        [EPSGNumberAttribute(17703)]
        public static readonly ProjectedCoordinateSystem SCoPQZone3;

        [EPSGNumberAttribute(17704)]
        public static readonly ProjectedCoordinateSystem SCoPQZone4;

        [EPSGNumberAttribute(17705)]
        public static readonly ProjectedCoordinateSystem SCoPQZone5;

        [EPSGNumberAttribute(17706)]
        public static readonly ProjectedCoordinateSystem SCoPQZone6;

        [EPSGNumberAttribute(17707)]
        public static readonly ProjectedCoordinateSystem SCoPQZone7;

        [EPSGNumberAttribute(17708)]
        public static readonly ProjectedCoordinateSystem SCoPQZone8;

        [EPSGNumberAttribute(17709)]
        public static readonly ProjectedCoordinateSystem SCoPQZone9;

        /// <summary>
        /// The UTM codes follow 16000 plus the zone number, for example 16017 for zone 17.
        /// </summary>
        [EPSGNumberAttribute(16017)]
        public static readonly ProjectedCoordinateSystem UTMZone17N;

        [EPSGNumberAttribute(16018)]
        public static readonly ProjectedCoordinateSystem UTMZone18N;

        [EPSGNumberAttribute(16019)]
        public static readonly ProjectedCoordinateSystem UTMZone19N;

        [EPSGNumberAttribute(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N;

        [EPSGNumberAttribute(16021)]
        public static readonly ProjectedCoordinateSystem UTMZone21N;

        /// <summary>
        /// Assignment order here does not follow declaration order, and no field reads another. If
        /// any constructor or Ellipsoid.FromEPSGNumber call throws, the runtime raises
        /// TypeInitializationException and every later access to this class fails too.
        /// </summary>
        static NAD27_CGQ77()
        {
            // The Lambert system passes latitude 44 and longitude -68.5, then latitudes 60 and 46,
            // with both offsets zero.
            QuebecLambert = new ProjectedCoordinateSystem(19944, 9001, new LambertConformalConic(
              new Latitude(44), new Longitude(-68.5), new Latitude(60), new Latitude(46), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / Quebec Lambert");
            // Every SCoPQ zone uses false easting 304800 m, scale 0.9999 and Latitude.Empty as the
            // first argument. Only the longitude changes, by 3 degrees per zone: -55.5 - 3 × (zone
            // - 2). For zone 10 that is -55.5 - 24 = -79.5.
            SCoPQZone10 = new ProjectedCoordinateSystem(17710, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-79.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 10");
            SCoPQZone2 = new ProjectedCoordinateSystem(17700, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-55.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 2");
            SCoPQZone3 = new ProjectedCoordinateSystem(17703, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-58.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 3");
            SCoPQZone4 = new ProjectedCoordinateSystem(17704, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-61.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 4");
            SCoPQZone5 = new ProjectedCoordinateSystem(17705, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-64.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 5");
            SCoPQZone6 = new ProjectedCoordinateSystem(17706, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-67.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 6");
            SCoPQZone7 = new ProjectedCoordinateSystem(17707, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-70.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 7");
            SCoPQZone8 = new ProjectedCoordinateSystem(17708, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-73.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 8");
            SCoPQZone9 = new ProjectedCoordinateSystem(17709, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-76.5), new Distance(304800, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / SCoPQ zone 9");
            // The UTM zones use false easting 500000 m and scale 0.9996. Their longitude is -183 +
            // 6 × zone, for example -183 + 102 = -81 for zone 17.
            UTMZone17N = new ProjectedCoordinateSystem(16017, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / UTM zone 17N");
            UTMZone18N = new ProjectedCoordinateSystem(16018, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / UTM zone 18N");
            UTMZone19N = new ProjectedCoordinateSystem(16019, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / UTM zone 19N");
            UTMZone20N = new ProjectedCoordinateSystem(16020, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / UTM zone 20N");
            UTMZone21N = new ProjectedCoordinateSystem(16021, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(CGQ77) / UTM zone 21N");
            // Runs only after all fifteen fields are set, so an exception from any earlier
            // construction skips it.
            LicenseRoot.Activate();
        }
    }
}
