/*
 * Holds two Transverse Mercator grids for Lisbon (Lisbon) as static readonly fields. The static
 * constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class Lisbon_Lisbon {
        [EPSGNumber(20790)]
        public static readonly ProjectedCoordinateSystem PortugueseNationalGrid;
        [EPSGNumber(20791)]
        public static readonly ProjectedCoordinateSystem PortugueseGrid;

        static Lisbon_Lisbon() {
            // Both grids share origin 39.6666666666667, meridian 1, scale 1 and the same
            // ellipsoid. They differ only in the Distances: 0 and 0 here, 200,000 and 300,000 m on
            // the next line.
            PortugueseGrid = new ProjectedCoordinateSystem(20791, 9001, new TransverseMercator(new Latitude(39.6666666666667), new Longitude(1), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7022)), "Lisbon (Lisbon)/Portuguese Grid");
            PortugueseNationalGrid = new ProjectedCoordinateSystem(20790, 9001, new TransverseMercator(new Latitude(39.6666666666667), new Longitude(1), new Distance(200000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7022)), "Lisbon (Lisbon)/Portuguese National Grid");
            LicenseRoot.Activate();
        }
    }
}
