using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class Madrid1870_Madrid {
        [EPSGNumber(19921)]
        public static readonly ProjectedCoordinateSystem Spain;

        static Madrid1870_Madrid() {
            // This LambertConformalConic call takes one latitude, Longitude.Empty, two Distances
            // of 600,000 m and a scale of 0.998808529. It has no pair of extra latitudes as in the
            // MGI Lambert system.
            Spain = new ProjectedCoordinateSystem(19921, 9001, new LambertConformalConic(new Latitude(40), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(600000, DistanceUnit.Meters), 0.998808529, Ellipsoid.FromEPSGNumber(7028)), "Madrid 1870 (Madrid) / Spain");
            LicenseRoot.Activate();
        }
    }
}
