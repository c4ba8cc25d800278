/*
 * Holds a single Krovak projected system for S-JTSK (Ferro), built once by the static constructor
 * before LicenseRoot.Activate runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class S_JTSK_Ferro {
        [EPSGNumber(19952)]
        public static readonly ProjectedCoordinateSystem Krovak;

        static S_JTSK_Ferro() {
            // The qualified TorveLin.Projections.Krovak names the projection type, not the field
            // of the same name that receives it.
            Krovak = new ProjectedCoordinateSystem(19952, 9001, new TorveLin.Projections.Krovak(new Latitude(78.5000000000), new Longitude(42.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999000, 30.2881397222222, Ellipsoid.FromEPSGNumber(7004)), "S-JTSK (Ferro) / Krovak");
            LicenseRoot.Activate();
        }
    }
}
