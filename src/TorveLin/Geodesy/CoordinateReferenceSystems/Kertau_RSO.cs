/*
 * Defines two projected systems on one Oblique Mercator projection, each built during static
 * initialization with its own ellipsoid lookup.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Kertau_RSO
    {
        /// <summary>
        /// Origin latitude 4, longitude 102.25, false easting 804670.24 m, false northing 0, scale
        /// 0.99984 and 323.1301025 as the next argument, on ellipsoid 7056; the offsets are given
        /// in metres even though the second argument here is 9301.
        /// </summary>
        [EPSGNumber(19871)]
        public static readonly ProjectedCoordinateSystem RSOMalaya_ch =
            new ProjectedCoordinateSystem(
                19871,
                9301,
                new ObliqueMercator(new Latitude(4),
                                    new Longitude(102.25),
                                    new Distance(804670.24, DistanceUnit.Meters),
                                    new Distance(0, DistanceUnit.Meters),
                                    0.99984,
                                    323.1301025,
                                    Ellipsoid.FromEPSGNumber(7056)),
                "Kertau (RSO) / RSO Malaya (ch)");

        /// <summary>
        /// Identical projection arguments to RSOMalaya_ch; only the number, the second argument
        /// (9001) and the name differ, so changing the parameters means changing both fields.
        /// </summary>
        [EPSGNumber(19872)]
        public static readonly ProjectedCoordinateSystem RSOMalaya_m =
            new ProjectedCoordinateSystem(
                19872,
                9001,
                new ObliqueMercator(new Latitude(4),
                                    new Longitude(102.25),
                                    new Distance(804670.24, DistanceUnit.Meters),
                                    new Distance(0, DistanceUnit.Meters),
                                    0.99984,
                                    323.1301025,
                                    Ellipsoid.FromEPSGNumber(7056)),
                "Kertau (RSO) / RSO Malaya (m)");
    }
}
