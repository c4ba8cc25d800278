/*
 * Holds six projected coordinate systems as static readonly fields, built in the static
 * constructor on the ellipsoid found by EPSG number 7009 and followed by the license check.
 * Central, North and South use Lambert Conformal Conic. East, Old Central and West use Transverse
 * Mercator. All six pass 9003 as the second constructor argument, where the NAD27(76) systems pass
 * 9001.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    [IsEpsgType(true)]
    public static class NADMichigan
    {
        [EPSGNumberAttribute(26812)]
        public static readonly ProjectedCoordinateSystem MichiganCentral;

        [EPSGNumberAttribute(26801)]
        public static readonly ProjectedCoordinateSystem MichiganEast;

        [EPSGNumberAttribute(26811)]
        public static readonly ProjectedCoordinateSystem MichiganNorth;

        [EPSGNumberAttribute(26802)]
        public static readonly ProjectedCoordinateSystem MichiganOldCentral;

        [EPSGNumberAttribute(26813)]
        public static readonly ProjectedCoordinateSystem MichiganSouth;

        [EPSGNumberAttribute(26803)]
        public static readonly ProjectedCoordinateSystem MichiganWest;

        static NADMichigan()
        {
            // Lambert zones take a latitude, a longitude and then two further latitudes before the
            // two distances. The false easting 609601.219202438 m equals 2,000,000 × 1200/3937,
            // which is two million US survey feet, and all three Lambert zones share it.
            MichiganCentral = new ProjectedCoordinateSystem(26812, 9003, new LambertConformalConic(
              new Latitude(43.3166666666667), new Longitude(-84.3333333333333), new Latitude(44.1833333333333), new Latitude(45.7), new Distance(609601.219202438, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7009)), "NAD Michigan / Michigan Central");
            // The Transverse Mercator zones share first latitude 41.5 and false easting
            // 152400.30480061 m, which is 500,000 × 1200/3937. East uses scale 0.999942857, while
            // Old Central and West use 0.999909091.
            MichiganEast = new ProjectedCoordinateSystem(26801, 9003, new TransverseMercator(
              new Latitude(41.5), new Longitude(-83.6666666666667), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.999942857, Ellipsoid.FromEPSGNumber(7009)), "NAD Michigan / Michigan East");
            MichiganNorth = new ProjectedCoordinateSystem(26811, 9003, new LambertConformalConic(
              new Latitude(44.7833333333333), new Longitude(-87), new Latitude(45.4833333333333), new Latitude(47.0833333333333), new Distance(609601.219202438, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7009)), "NAD Michigan / Michigan North");
            MichiganOldCentral = new ProjectedCoordinateSystem(26802, 9003, new TransverseMercator(
              new Latitude(41.5), new Longitude(-85.75), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.999909091, Ellipsoid.FromEPSGNumber(7009)), "NAD Michigan / Michigan Old Central");
            MichiganSouth = new ProjectedCoordinateSystem(26813, 9003, new LambertConformalConic(
              new Latitude(41.5), new Longitude(-84.3333333333333), new Latitude(42.1), new Latitude(43.6666666666667), new Distance(609601.219202438, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7009)), "NAD Michigan / Michigan South");
            MichiganWest = new ProjectedCoordinateSystem(26803, 9003, new TransverseMercator(
              new Latitude(41.5), new Longitude(-88.75), new Distance(152400.30480061, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.999909091, Ellipsoid.FromEPSGNumber(7009)), "NAD Michigan / Michigan West");
            // As in the other classes, the license check runs only after all six fields are
            // assigned.
            LicenseRoot.Activate();
        }
    }
}
