using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PRS92 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PRS92
    {
        /// <summary>
        /// EPSG Number for PhilippinesZone1.
        /// </summary>
        [EPSGNumber(18171)]
        public static readonly ProjectedCoordinateSystem PhilippinesZone1 = new ProjectedCoordinateSystem(18171,9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)),"PRS92 / Philippines zone 1");
        /// <summary>
        /// EPSG Number for PhilippinesZone2.
        /// </summary>
        [EPSGNumber(18172)]
        public static readonly ProjectedCoordinateSystem PhilippinesZone2 = new ProjectedCoordinateSystem(18172,9001, new TransverseMercator(Latitude.Empty, new Longitude(119), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)),"PRS92 / Philippines zone 2");
        /// <summary>
        /// EPSG Number for PhilippinesZone3.
        /// </summary>
        [EPSGNumber(18173)]
        public static readonly ProjectedCoordinateSystem PhilippinesZone3 = new ProjectedCoordinateSystem(18173,9001, new TransverseMercator(Latitude.Empty, new Longitude(121), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)),"PRS92 / Philippines zone 3");
        /// <summary>
        /// EPSG Number for PhilippinesZone4.
        /// </summary>
        [EPSGNumber(18174)]
        public static readonly ProjectedCoordinateSystem PhilippinesZone4 = new ProjectedCoordinateSystem(18174,9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)),"PRS92 / Philippines zone 4");
        /// <summary>
        /// EPSG Number for PhilippinesZone5.
        /// </summary>
        [EPSGNumber(18175)]
        public static readonly ProjectedCoordinateSystem PhilippinesZone5 = new ProjectedCoordinateSystem(18175,9001, new TransverseMercator(Latitude.Empty, new Longitude(125), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)),"PRS92 / Philippines zone 5");
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(15708)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15708, GeographicCoordinateSystem.FromEPSGNumber(4683),"PRS92 to WGS 84 (1)", new double[] { -127.62, -67.24, -47.04, -0.0000148741, 0.0000237704, 0.00000765036, 0.99999894 });
    }
}
