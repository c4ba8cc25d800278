/*
 * Holds one Bonne projected system, built by the static constructor before LicenseRoot.Activate
 * runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class Lisbon1890_Lisbon {
        [EPSGNumber(19979)]
        public static readonly ProjectedCoordinateSystem PortugalBonne;

        static Lisbon1890_Lisbon() {
            // The Bonne constructor takes no scale argument. Here it uses origin 39.6666666666667,
            // longitude 1 and both Distances at 0.
            PortugalBonne = new ProjectedCoordinateSystem(19979, 9001, new Bonne(new Latitude(39.6666666666667), new Longitude(1), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7004)), "Lisbon 1890 (Lisbon) / Portugal Bonne");
            LicenseRoot.Activate();
        }
    }
}
