using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    [IsEpsgTypeAttribute(true)]
    public static class NTF_Paris
    {
        /// <summary>
        /// LambertConformalConic takes, in this order, the latitude, the longitude, two distances
        /// in metres, a scale factor and the ellipsoid.
        /// </summary>
        [EPSGNumberAttribute(27562)]
        public readonly static ProjectedCoordinateSystem LambertCentreFrance = new ProjectedCoordinateSystem(27562, 9001, new LambertConformalConic(new Latitude(46.8), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), 0.99987742, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert Centre France");
        /// <summary>
        /// Corse uses its own first distance, 234.358 m, instead of the 600000 m shared by the
        /// other regions.
        /// </summary>
        [EPSGNumberAttribute(27564)]
        public readonly static ProjectedCoordinateSystem LambertCorse = new ProjectedCoordinateSystem(27564, 9001, new LambertConformalConic(new Latitude(42.165), Longitude.Empty, new Distance(234.358, DistanceUnit.Meters), new Distance(185861.369, DistanceUnit.Meters), 0.99994471, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert Corse");
        [EPSGNumberAttribute(27561)]
        public readonly static ProjectedCoordinateSystem LambertNordFrance = new ProjectedCoordinateSystem(27561, 9001, new LambertConformalConic(new Latitude(49.5), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), 0.999877341, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert Nord France");
        [EPSGNumberAttribute(27563)]
        public readonly static ProjectedCoordinateSystem LambertSudFrance = new ProjectedCoordinateSystem(27563, 9001, new LambertConformalConic(new Latitude(44.1), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), 0.999877499, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert Sud France");
        /// <summary>
        /// Each numbered zone adds its zone number in millions of metres to the second distance of
        /// its regional twin. For example, Nord France 200000 plus 1 × 1000000 gives zone I
        /// 1200000, and Corse 185861.369 plus 4000000 gives zone IV 4185861.369.
        /// </summary>
        [EPSGNumberAttribute(27571)]
        public readonly static ProjectedCoordinateSystem LambertZoneI = new ProjectedCoordinateSystem(27571, 9001, new LambertConformalConic(new Latitude(49.5), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(1200000, DistanceUnit.Meters), 0.999877341, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert zone I");
        [EPSGNumberAttribute(27572)]
        public readonly static ProjectedCoordinateSystem LambertZoneII = new ProjectedCoordinateSystem(27572, 9001, new LambertConformalConic(new Latitude(46.8), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(2200000, DistanceUnit.Meters), 0.99987742, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert zone II");
        [EPSGNumberAttribute(27573)]
        public readonly static ProjectedCoordinateSystem LambertZoneIII = new ProjectedCoordinateSystem(27573, 9001, new LambertConformalConic(new Latitude(44.1), Longitude.Empty, new Distance(600000, DistanceUnit.Meters), new Distance(3200000, DistanceUnit.Meters), 0.999877499, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert zone III");
        /// <summary>
        /// Zone IV repeats every Corse argument except the second distance, so any edit to the
        /// Corse parameters must be made here as well.
        /// </summary>
        [EPSGNumberAttribute(27574)]
        public readonly static ProjectedCoordinateSystem LambertZoneIV = new ProjectedCoordinateSystem(27574, 9001, new LambertConformalConic(new Latitude(42.165), Longitude.Empty, new Distance(234.358, DistanceUnit.Meters), new Distance(4185861.369, DistanceUnit.Meters), 0.99994471, Ellipsoid.FromEPSGNumber(7011)), "NTF (Paris) / Lambert zone IV");
    }
    #pragma warning restore 1591
}
