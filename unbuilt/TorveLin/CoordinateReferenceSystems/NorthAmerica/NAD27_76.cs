/*
 * Defines fourteen projected coordinate systems as static readonly fields, each tagged with its
 * EPSG number and all built once in the static constructor before any field is first read. Ten are
 * MTM zones 8 to 17 and four are UTM zones 15N to 18N. Every one is a Transverse Mercator on the
 * ellipsoid fetched by EPSG number 7008. The license check runs only after every field is
 * assigned, so a failed check leaves the whole class unusable.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    /// <summary>
    /// The number in each field's EPSGNumberAttribute repeats the first argument passed to that
    /// field's ProjectedCoordinateSystem constructor, so keep the two equal when editing a zone.
    /// </summary>
    [IsEpsgType(true)]
    public static class NAD27_76
    {
        /// <summary>
        /// The fields are declared as zones 10 to 17 and then 8 and 9. This order has no effect,
        /// because the static constructor assigns every field explicitly.
        /// </summary>
        [EPSGNumberAttribute(17710)]
        public static readonly ProjectedCoordinateSystem MTMZone10;

        [EPSGNumberAttribute(17711)]
        public static readonly ProjectedCoordinateSystem MTMZone11;

        [EPSGNumberAttribute(17712)]
        public static readonly ProjectedCoordinateSystem MTMZone12;

        [EPSGNumberAttribute(17713)]
        public static readonly ProjectedCoordinateSystem MTMZone13;

        [EPSGNumberAttribute(17714)]
        public static readonly ProjectedCoordinateSystem MTMZone14;

        [EPSGNumberAttribute(17715)]
        public static readonly ProjectedCoordinateSystem MTMZone15;

        [EPSGNumberAttribute(17716)]
        public static readonly ProjectedCoordinateSystem MTMZone16;

        [EPSGNumberAttribute(17717)]
        public static readonly ProjectedCoordinateSystem MTMZone17;

        [EPSGNumberAttribute(17708)]
        public static readonly ProjectedCoordinateSystem MTMZone8;

        [EPSGNumberAttribute(17709)]
        public static readonly ProjectedCoordinateSystem MTMZone9;

        /// <summary>
        /// UTM fields use EPSG numbers 16015 to 16018, which is 160 followed by the zone number.
        /// </summary>
        [EPSGNumberAttribute(16015)]
        public static readonly ProjectedCoordinateSystem UTMZone15N;

        [EPSGNumberAttribute(16016)]
        public static readonly ProjectedCoordinateSystem UTMZone16N;

        [EPSGNumberAttribute(16017)]
        public static readonly ProjectedCoordinateSystem UTMZone17N;

        [EPSGNumberAttribute(16018)]
        public static readonly ProjectedCoordinateSystem UTMZone18N;

        /// <summary>
        /// Runs once, before the first access to any field. If anything here throws, every later
        /// access to the class fails with a TypeInitializationException.
        /// </summary>
        static NAD27_76()
        {
            // MTM central meridians step 3 degrees west per zone, starting from -73.5 for zone 8.
            // Zone 10 is therefore -73.5 - 3×2 = -79.5. All ten MTM zones share false easting
            // 304800 m, false northing 0 and scale 0.9999; only the longitude, the numbers and the
            // name differ.
            MTMZone10 = new ProjectedCoordinateSystem(17710, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-79.5), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 10");
            MTMZone11 = new ProjectedCoordinateSystem(17711, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-82.5), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 11");
            MTMZone12 = new ProjectedCoordinateSystem(17712, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-81), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 12");
            MTMZone13 = new ProjectedCoordinateSystem(17713, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-84), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 13");
            MTMZone14 = new ProjectedCoordinateSystem(17714, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-87), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 14");
            MTMZone15 = new ProjectedCoordinateSystem(17715, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-90), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 15");
            // The longitude -93 matches UTMZone15N. The two systems differ only in false easting
            // (304800 against 500000), scale (0.9999 against 0.9996), numbers and name.
            MTMZone16 = new ProjectedCoordinateSystem(17716, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-93), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 16");
            MTMZone17 = new ProjectedCoordinateSystem(17717, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-96), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 17");
            MTMZone8 = new ProjectedCoordinateSystem(17708, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-73.5), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 8");
            MTMZone9 = new ProjectedCoordinateSystem(17709, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-76.5), new Distance(304800, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / MTM zone 9");
            // UTM central meridians follow 6n - 183, so zone 15 gives 6×15 - 183 = -93 and zone 18
            // gives -75. All four UTM zones use false easting 500000 m and scale 0.9996.
            UTMZone15N = new ProjectedCoordinateSystem(16015, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-93), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / UTM zone 15N");
            UTMZone16N = new ProjectedCoordinateSystem(16016, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-87), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / UTM zone 16N");
            UTMZone17N = new ProjectedCoordinateSystem(16017, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / UTM zone 17N");
            UTMZone18N = new ProjectedCoordinateSystem(16018, 9001, new TransverseMercator(
              Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27(76) / UTM zone 18N");
            // This call comes last, after all fourteen fields are set. If it throws, the type
            // initializer fails and none of these fields can be read.
            LicenseRoot.Activate();
        }
    }
}
