/*
 * Builds five Transverse Mercator zone systems and five transformations from the geographic system
 * with EPSG number 4135, all in the static constructor, then runs the license check. The zones
 * share false easting 152400.30480061 m, which is 500,000 × 1200/3937, and ellipsoid 7008. They
 * differ in latitude, central meridian and scale factor. Each transformation carries a seven-value
 * array in which only the first three entries are nonzero.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    [IsEpsgType(true)]
    public static class OldHawaiian
    {
        [EPSGNumberAttribute(15101)]
        public static readonly ProjectedCoordinateSystem HawaiiZone1;

        [EPSGNumberAttribute(15102)]
        public static readonly ProjectedCoordinateSystem HawaiiZone2;

        [EPSGNumberAttribute(15103)]
        public static readonly ProjectedCoordinateSystem HawaiiZone3;

        [EPSGNumberAttribute(15104)]
        public static readonly ProjectedCoordinateSystem HawaiiZone4;

        [EPSGNumberAttribute(15105)]
        public static readonly ProjectedCoordinateSystem HawaiiZone5;

        /// <summary>
        /// The Variant fields are declared in the order 06, 03, 04, 05, 07. Their EPSG numbers
        /// still follow the suffix, from 15824 for 03 up to 15828 for 07, and each name string ends
        /// with the same digit.
        /// </summary>
        [EPSGNumberAttribute(15827)]
        public static readonly CoordinateSystemTransformation Variant06;

        [EPSGNumberAttribute(15824)]
        public static readonly CoordinateSystemTransformation Variant03;

        [EPSGNumberAttribute(15825)]
        public static readonly CoordinateSystemTransformation Variant04;

        [EPSGNumberAttribute(15826)]
        public static readonly CoordinateSystemTransformation Variant05;

        [EPSGNumberAttribute(15828)]
        public static readonly CoordinateSystemTransformation Variant07;

        static OldHawaiian()
        {
            // Zones 1 and 2 use scale 0.999966667 and zones 3 and 4 use 0.99999. Zone 5 uses
            // exactly 1, so it has no scale reduction along its central meridian.
            HawaiiZone1 = new ProjectedCoordinateSystem(15101, 9003, new TransverseMercator(
              new Latitude(18.8333333333333), new Longitude(-155.5), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "Old Hawaiian / Hawaii zone 1");
            HawaiiZone2 = new ProjectedCoordinateSystem(15102, 9003, new TransverseMercator(
              new Latitude(20.3333333333333), new Longitude(-156.666666666667), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "Old Hawaiian / Hawaii zone 2");
            HawaiiZone3 = new ProjectedCoordinateSystem(15103, 9003, new TransverseMercator(
              new Latitude(21.1666666666667), new Longitude(-158), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.99999, Ellipsoid.FromEPSGNumber(7008)), "Old Hawaiian / Hawaii zone 3");
            HawaiiZone4 = new ProjectedCoordinateSystem(15104, 9003, new TransverseMercator(
              new Latitude(21.8333333333333), new Longitude(-159.5), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.99999, Ellipsoid.FromEPSGNumber(7008)), "Old Hawaiian / Hawaii zone 4");
            HawaiiZone5 = new ProjectedCoordinateSystem(15105, 9003, new TransverseMercator(
              new Latitude(21.6666666666667), new Longitude(-160.166666666667), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7008)), "Old Hawaiian / Hawaii zone 5");

            // Each transformation fetches system 4135 again through FromEPSGNumber. Each array has
            // seven entries, and only the first three change between variants; variant 6, for
            // example, is 65, -290, -190.
            Variant06 = new CoordinateSystemTransformation(15827, GeographicCoordinateSystem.FromEPSGNumber(4135), "Old Hawaiian to WGS 84 (6)", new double[] { 65, -290, -190, 0, 0, 0, 0 });
            Variant03 = new CoordinateSystemTransformation(15824, GeographicCoordinateSystem.FromEPSGNumber(4135), "Old Hawaiian to WGS 84 (3)", new double[] { 61, -285, -181, 0, 0, 0, 0 });
            Variant04 = new CoordinateSystemTransformation(15825, GeographicCoordinateSystem.FromEPSGNumber(4135), "Old Hawaiian to WGS 84 (4)", new double[] { 89, -279, -183, 0, 0, 0, 0 });
            Variant05 = new CoordinateSystemTransformation(15826, GeographicCoordinateSystem.FromEPSGNumber(4135), "Old Hawaiian to WGS 84 (5)", new double[] { 45, -290, -172, 0, 0, 0, 0 });
            Variant07 = new CoordinateSystemTransformation(15828, GeographicCoordinateSystem.FromEPSGNumber(4135), "Old Hawaiian to WGS 84 (7)", new double[] { 58, -283, -182, 0, 0, 0, 0 });
            // The license check runs after both the zones and the transformations exist, so a
            // failure makes all ten fields unreadable.
            LicenseRoot.Activate();
        }
    }
}
