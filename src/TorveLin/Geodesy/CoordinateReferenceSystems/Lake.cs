
/*
 * Groups four projected systems that share one Lambert conformal conic setup (origin
 * 10.1666666666667, -71.5943822222222, scale 1, ellipsoid 7022) and differ only in false easting
 * and northing. Each field is built once during static initialization.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lake {
        /// <summary>
        /// Base offsets: 200000 m east and 147315.028 m north; the M1 and M3 grids below are this
        /// one shifted by the same amount on both axes.
        /// </summary>
        [EPSGNumber(18261)]
        public static readonly ProjectedCoordinateSystem MaracaiboGrid = new ProjectedCoordinateSystem(
            18261,
            9001,
            new Projections.LambertConformalConic(
                                new Latitude(10.1666666666667),
                                new Longitude(-71.5943822222222),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(147315.028, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Lake / Maracaibo Grid"
            );


        /// <summary>
        /// Base grid shifted by -200000 m on both axes: 200000 - 200000 = 0 and 147315.028 - 200000
        /// = -52684.972, so a point's M1 coordinates are its base-grid coordinates minus 200000
        /// each.
        /// </summary>
        [EPSGNumber(18260)]
        public static readonly ProjectedCoordinateSystem MaracaiboGridM1 = new ProjectedCoordinateSystem(
            18260,
            9001,
            new Projections.LambertConformalConic(
                                new Latitude(10.1666666666667),
                                new Longitude(-71.5943822222222),
                                new Distance(0, DistanceUnit.Meters),
                                new Distance(-52684.972, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Lake / Maracaibo Grid M1"
            );


        /// <summary>
        /// Base grid shifted by +300000 m on both axes: 200000 + 300000 = 500000 and 147315.028 +
        /// 300000 = 447315.028.
        /// </summary>
        [EPSGNumber(18262)]
        public static readonly ProjectedCoordinateSystem MaracaiboGridM3 = new ProjectedCoordinateSystem(
            18262,
            9001,
            new Projections.LambertConformalConic(
                                new Latitude(10.1666666666667),
                                new Longitude(-71.5943822222222),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(447315.028, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Lake / Maracaibo Grid M3"
            );


        /// <summary>
        /// Negative offsets of -17044 m and -23139.97 m, so the origin itself maps to negative grid
        /// coordinates; unlike the M grids, the shift from the base grid differs per axis (-217044
        /// east, -170454.998 north).
        /// </summary>
        [EPSGNumber(18263)]
        public static readonly ProjectedCoordinateSystem MaracaiboLaRosaGrid = new ProjectedCoordinateSystem(
            18263,
            9001,
            new Projections.LambertConformalConic(
                                new Latitude(10.1666666666667),
                                new Longitude(-71.5943822222222),
                                new Distance(-17044, DistanceUnit.Meters),
                                new Distance(-23139.97, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Lake / Maracaibo La Rosa Grid"
            );
    }
}
