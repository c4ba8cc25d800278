using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all POSGAR94 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class POSGAR94
    {
        /// <summary>
        /// EPSG Number for Argentina1.
        /// </summary>
        [EPSGNumber(22181)]
        public static readonly ProjectedCoordinateSystem Argentina1 = new ProjectedCoordinateSystem(22181,9001, new TransverseMercator(new Latitude(-90), new Longitude(-72), new Distance(1500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 1");
        /// <summary>
        /// EPSG Number for Argentina2.
        /// </summary>
        [EPSGNumber(22182)]
        public static readonly ProjectedCoordinateSystem Argentina2 = new ProjectedCoordinateSystem(22182,9001, new TransverseMercator(new Latitude(-90), new Longitude(-69), new Distance(2500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 2");
        /// <summary>
        /// EPSG Number for Argentina3.
        /// </summary>
        [EPSGNumber(22183)]
        public static readonly ProjectedCoordinateSystem Argentina3 = new ProjectedCoordinateSystem(22183,9001, new TransverseMercator(new Latitude(-90), new Longitude(-66), new Distance(3500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 3");
        /// <summary>
        /// EPSG Number for Argentina4.
        /// </summary>
        [EPSGNumber(22184)]
        public static readonly ProjectedCoordinateSystem Argentina4 = new ProjectedCoordinateSystem(22184,9001, new TransverseMercator(new Latitude(-90), new Longitude(-63), new Distance(4500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 4");
        /// <summary>
        /// EPSG Number for Argentina5.
        /// </summary>
        [EPSGNumber(22185)]
        public static readonly ProjectedCoordinateSystem Argentina5 = new ProjectedCoordinateSystem(22185,9001, new TransverseMercator(new Latitude(-90), new Longitude(-60), new Distance(5500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 5");
        /// <summary>
        /// EPSG Number for Argentina6.
        /// </summary>
        [EPSGNumber(22186)]
        public static readonly ProjectedCoordinateSystem Argentina6 = new ProjectedCoordinateSystem(22186,9001, new TransverseMercator(new Latitude(-90), new Longitude(-57), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 6");
        /// <summary>
        /// EPSG Number for Argentina7.
        /// </summary>
        [EPSGNumber(22187)]
        public static readonly ProjectedCoordinateSystem Argentina7 = new ProjectedCoordinateSystem(22187,9001, new TransverseMercator(new Latitude(-90), new Longitude(-54), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7019)),"POSGAR 94 / Argentina 7");
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(15780)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15780, GeographicCoordinateSystem.FromEPSGNumber(4190),"POSGAR 94 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
    }
}
