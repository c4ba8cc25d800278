namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    using Projections;

    /// <summary>
    /// <para>The Pulkovo 1942 datum.</para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Pulkovo1942
    {
        #region Gauss-Krüger 3-degree

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 81 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E = new ProjectedCoordinateSystem
            (
                16314, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 81E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 84 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16388)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E = new ProjectedCoordinateSystem
            (
                16388, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(84), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 84E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 87 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E = new ProjectedCoordinateSystem
            (
                16315, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 87E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 90 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16390)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E = new ProjectedCoordinateSystem
            (
                16390, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(90), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 90E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 93 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E = new ProjectedCoordinateSystem
            (
                16316, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 93E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 96 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16392)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E = new ProjectedCoordinateSystem
            (
                16392, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(96), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 96E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 99 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E = new ProjectedCoordinateSystem
            (
                16317, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 99E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 102 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16394)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E = new ProjectedCoordinateSystem
            (
                16394, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(102), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 102E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 105 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E = new ProjectedCoordinateSystem
            (
                16318, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 105E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 108 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16396)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E = new ProjectedCoordinateSystem
            (
                16396, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(108), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 108E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 111 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E = new ProjectedCoordinateSystem
            (
                16319, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 111E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 114 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16398)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E = new ProjectedCoordinateSystem
            (
                16398, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(114), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 114E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 117 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E = new ProjectedCoordinateSystem
            (
                16320, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 117E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 120 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16170)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E = new ProjectedCoordinateSystem
            (
                16170, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(120), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 120E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 123 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E = new ProjectedCoordinateSystem
            (
                16321, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 123E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 126 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16172)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E = new ProjectedCoordinateSystem
            (
                16172, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(126), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 126E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 129 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E = new ProjectedCoordinateSystem
            (
                16322, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 129E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 132 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16174)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E = new ProjectedCoordinateSystem
            (
                16174, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(132), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 132E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 135 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E = new ProjectedCoordinateSystem
            (
                16323, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 135E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 138 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16176)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM138E = new ProjectedCoordinateSystem
            (
                16176, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(138), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 138E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 141 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16324)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM141E = new ProjectedCoordinateSystem
            (
                16324, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 141E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 144 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16178)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM144E = new ProjectedCoordinateSystem
            (
                16178, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(144), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 144E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 147 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16325)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM147E = new ProjectedCoordinateSystem
            (
                16325, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 147E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 150 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16180)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM150E = new ProjectedCoordinateSystem
            (
                16180, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(150), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 150E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 153 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16326)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM153E = new ProjectedCoordinateSystem
            (
                16326, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 153E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 156 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16182)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM156E = new ProjectedCoordinateSystem
            (
                16182, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(156), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 156E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 159 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16327)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM159E = new ProjectedCoordinateSystem
            (
                16327, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 159E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 162 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16184)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM162E = new ProjectedCoordinateSystem
            (
                16184, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(162), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 162E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 165 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16328)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM165E = new ProjectedCoordinateSystem
            (
                16328, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 165E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 168 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16186)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168E = new ProjectedCoordinateSystem
            (
                16186, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(168), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 168E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 168 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16194)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168W = new ProjectedCoordinateSystem
            (
                16194, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-168), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 168W");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 171 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16329)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171E = new ProjectedCoordinateSystem
            (
                16329, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 171E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 171 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16332)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171W = new ProjectedCoordinateSystem
            (
                16332, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 171W");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 174 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16188)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174E = new ProjectedCoordinateSystem
            (
                16188, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(174), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 174E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 174 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16192)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174W = new ProjectedCoordinateSystem
            (
                16192, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-174), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 174W");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 177 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16330)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177E = new ProjectedCoordinateSystem
            (
                16330, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 177E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 177 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16331)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177W = new ProjectedCoordinateSystem
            (
                16331, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 177W");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 180 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16190)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM180E = new ProjectedCoordinateSystem
            (
                16190, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(180), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 180E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 18 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16366)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM18E = new ProjectedCoordinateSystem
            (
                16366, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(18), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 18E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 21 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16304)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM21E = new ProjectedCoordinateSystem
            (
                16304, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 21E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 24 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16368)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM24E = new ProjectedCoordinateSystem
            (
                16368, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 24E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 27 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM27E = new ProjectedCoordinateSystem
            (
                16305, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 27E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 30 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16370)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM30E = new ProjectedCoordinateSystem
            (
                16370, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(30), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 30E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 33 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM33E = new ProjectedCoordinateSystem
            (
                16306, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 33E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 36 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16372)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM36E = new ProjectedCoordinateSystem
            (
                16372, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(36), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 36E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 39 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM39E = new ProjectedCoordinateSystem
            (
                16307, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 39E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 42 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16374)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM42E = new ProjectedCoordinateSystem
            (
                16374, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(42), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 42E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 45 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM45E = new ProjectedCoordinateSystem
            (
                16308, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 45E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 48 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16376)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM48E = new ProjectedCoordinateSystem
            (
                16376, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(48), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 48E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 51 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16309)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM51E = new ProjectedCoordinateSystem
            (
                16309, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 51E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 54 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16378)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM54E = new ProjectedCoordinateSystem
            (
                16378, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(54), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 54E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 57 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16310)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM57E = new ProjectedCoordinateSystem
            (
                16310, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 57E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 60 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16380)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM60E = new ProjectedCoordinateSystem
            (
                16380, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(60), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 60E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 63 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16311)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM63E = new ProjectedCoordinateSystem
            (
                16311, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 63E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 66 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16382)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM66E = new ProjectedCoordinateSystem
            (
                16382, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(66), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 66E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 69 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16312)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM69E = new ProjectedCoordinateSystem
            (
                16312, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 69E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 72 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16384)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM72E = new ProjectedCoordinateSystem
            (
                16384, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(72), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 72E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 75 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E = new ProjectedCoordinateSystem
            (
                16313, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 75E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a 3-degree central meridian at 78 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16386)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E = new ProjectedCoordinateSystem
            (
                16386, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(78), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger CM 78E");

        #endregion

        #region Gauss-Krüger zones

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 10 10500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16270)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone10 = new ProjectedCoordinateSystem
            (
                16270, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(30), new Distance(10500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 10");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 11 11500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16271)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone11 = new ProjectedCoordinateSystem
            (
                16271, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(33), new Distance(11500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 11");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 12 12500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16272)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone12 = new ProjectedCoordinateSystem
            (
                16272, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(36), new Distance(12500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 12");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 13 13500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16273)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone13 = new ProjectedCoordinateSystem
            (
                16273, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(39), new Distance(13500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 13");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 14 14500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16274)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone14 = new ProjectedCoordinateSystem
            (
                16274, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(42), new Distance(14500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 14");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 15 15500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16275)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone15 = new ProjectedCoordinateSystem
            (
                16275, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(45), new Distance(15500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 15");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 16 16500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16276)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone16 = new ProjectedCoordinateSystem
            (
                16276, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(48), new Distance(16500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 16");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 17 17500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16277)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone17 = new ProjectedCoordinateSystem
            (
                16277, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(51), new Distance(17500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                    Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 17");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 18 18500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16278)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone18 = new ProjectedCoordinateSystem
            (
                16278, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(54), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 18");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 19 19500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16279)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone19 = new ProjectedCoordinateSystem
            (
                16279, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(57), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 19");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 20 20500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16280)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone20 = new ProjectedCoordinateSystem
            (
                16280, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(60), new Distance(20500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 20");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 21 21500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16281)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone21 = new ProjectedCoordinateSystem
            (
                16281, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(63), new Distance(21500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 21");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 22 22500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16282)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone22 = new ProjectedCoordinateSystem
            (
                16282, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(66), new Distance(22500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 22");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 23 23500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16283)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone23 = new ProjectedCoordinateSystem
            (
                16283, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(69), new Distance(23500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 23");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 24 24500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16284)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone24 = new ProjectedCoordinateSystem
            (
                16284, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(72), new Distance(24500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 24");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 25 25500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16285)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25 = new ProjectedCoordinateSystem
            (
                16285, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(75), new Distance(25500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 25");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 26 26500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16286)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26 = new ProjectedCoordinateSystem
            (
                16286, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(78), new Distance(26500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 26");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 27 27500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16287)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27 = new ProjectedCoordinateSystem
            (
                16287, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(81), new Distance(27500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 27");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 28 28500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16288)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28 = new ProjectedCoordinateSystem
            (
                16288, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(84), new Distance(28500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 28");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 29 29500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16289)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29 = new ProjectedCoordinateSystem
            (
                16289, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(87), new Distance(29500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 29");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 30 30500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16290)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30 = new ProjectedCoordinateSystem
            (
                16290, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(90), new Distance(30500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 30");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 31 31500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16291)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31 = new ProjectedCoordinateSystem
            (
                16291, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(93), new Distance(31500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 31");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 32 32500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16292)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32 = new ProjectedCoordinateSystem
            (
                16292, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(96), new Distance(32500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 32");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 33 33500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16293)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33 = new ProjectedCoordinateSystem
            (
                16293, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(99), new Distance(33500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 33");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 34 34500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16294)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34 = new ProjectedCoordinateSystem
            (
                16294, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(102), new Distance(34500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 34");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 35 35500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16295)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35 = new ProjectedCoordinateSystem
            (
                16295, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(105), new Distance(35500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 35");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 36 36500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16296)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36 = new ProjectedCoordinateSystem
            (
                16296, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(108), new Distance(36500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 36");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 37 37500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16297)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37 = new ProjectedCoordinateSystem
            (
                16297, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(111), new Distance(37500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 37");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 38 38500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16298)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38 = new ProjectedCoordinateSystem
            (
                16298, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(114), new Distance(38500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 38");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 39 39500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16299)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39 = new ProjectedCoordinateSystem
            (
                16299, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(117), new Distance(39500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 39");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 40 40500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16070)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40 = new ProjectedCoordinateSystem
            (
                16070, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(120), new Distance(40500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 40");

        /// <summary>
        /// <para>Projected coordinate system based on the  Krüger formulas for the Transverse Mercator using
        /// a zone 41 41500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16071)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41 = new ProjectedCoordinateSystem
            (
                16071, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(123), new Distance(41500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 41");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 42 42500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16072)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42 = new ProjectedCoordinateSystem
            (
                16072, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(126), new Distance(42500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 42");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 43 43500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16073)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43 = new ProjectedCoordinateSystem
            (
                16073, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(129), new Distance(43500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 43");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 44 44500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16074)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44 = new ProjectedCoordinateSystem
            (
                16074, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(132), new Distance(44500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 44");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 45 45500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16075)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45 = new ProjectedCoordinateSystem
            (
                16075, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(135), new Distance(45500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 45");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 46 46500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16076)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone46 = new ProjectedCoordinateSystem
            (
                16076, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(138), new Distance(46500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 46");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 47 47500000 false easting and a central meridian of 141 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16077)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone47 = new ProjectedCoordinateSystem
            (
                16077, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(141), new Distance(47500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 47");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 48 48500000 false easting and a central meridian of 144 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16078)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone48 = new ProjectedCoordinateSystem
            (
                16078, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(144), new Distance(48500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 48");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 49 49500000 false easting and a central meridian of 147 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16079)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone49 = new ProjectedCoordinateSystem
            (
                16079, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(147), new Distance(49500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 49");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 50 50500000 false easting and a central meridian of 150 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16080)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone50 = new ProjectedCoordinateSystem
            (
                16080, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(150), new Distance(50500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 50");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 51 51500000 false easting and a central meridian of 153 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16081)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone51 = new ProjectedCoordinateSystem
            (
                16081, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(153), new Distance(51500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 51");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 52 52500000 false easting and a central meridian of 156 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16082)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone52 = new ProjectedCoordinateSystem
            (
                16082, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(156), new Distance(52500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 52");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 53 53500000 false easting and a central meridian of 159 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16083)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone53 = new ProjectedCoordinateSystem
            (
                16083, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(159), new Distance(53500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 53");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 54 54500000 false easting and a central meridian of 162 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16084)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone54 = new ProjectedCoordinateSystem
            (
                16084, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(162), new Distance(54500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 54");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 55 55500000 false easting and a central meridian of 165 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16085)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone55 = new ProjectedCoordinateSystem
            (
                16085, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(165), new Distance(55500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 55");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 56 56500000 false easting and a central meridian of 168 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16086)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone56 = new ProjectedCoordinateSystem
            (
                16086, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(168), new Distance(56500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 56");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 57 57500000 false easting and a central meridian of 171 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16087)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone57 = new ProjectedCoordinateSystem
            (
                16087, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(171), new Distance(57500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 57");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 58 58500000 false easting and a central meridian of 174 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16088)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone58 = new ProjectedCoordinateSystem
            (
                16088, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(174), new Distance(58500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 58");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 59 59500000 false easting and a central meridian of 177 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16089)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone59 = new ProjectedCoordinateSystem
            (
                16089, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(177), new Distance(59500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 59");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 60 60500000 false easting and a central meridian of 180 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16099)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone60 = new ProjectedCoordinateSystem
            (
                16099, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(180), new Distance(60500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 60");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 61 61500000 false easting and a central meridian of 177 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16091)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone61 = new ProjectedCoordinateSystem
            (
                16091, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-177), new Distance(61500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 61");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 62 62500000 false easting and a central meridian of 174 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16092)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone62 = new ProjectedCoordinateSystem
            (
                16092, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-174), new Distance(62500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 62");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 63 63500000 false easting and a central meridian of 171 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16093)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone63 = new ProjectedCoordinateSystem
            (
                16093, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-171), new Distance(63500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 63");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 64 64500000 false easting and a central meridian of 168 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16094)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone64 = new ProjectedCoordinateSystem
            (
                16094, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-168), new Distance(64500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 64");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 6 6500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16266)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone6 = new ProjectedCoordinateSystem
            (
                16266, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(18), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 6");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 7 7500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16267)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone7 = new ProjectedCoordinateSystem
            (
                16267, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(21), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 7");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 8 8500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16268)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone8 = new ProjectedCoordinateSystem
            (
                16268, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(24), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 8");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 9 9500000 false easting.
        /// </para>
        /// </summary>
        [EPSGNumber(16269)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone9 = new ProjectedCoordinateSystem
            (
                16269, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(27), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / 3-degree Gauss-Kruger zone 9");

        #endregion

        #region Gauss-Krüger

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 9 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16302)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM9E = new ProjectedCoordinateSystem
            (
                16302, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 9E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 15 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16303)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM15E = new ProjectedCoordinateSystem
            (
                16303, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 15E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 21 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16304)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM21E = new ProjectedCoordinateSystem
            (
                16304, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 21E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 27 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM27E = new ProjectedCoordinateSystem
            (
                16305, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 27E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 33 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM33E = new ProjectedCoordinateSystem
            (
                16306, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 33E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 39 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM39E = new ProjectedCoordinateSystem
            (
                16307, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 39E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 45 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM45E = new ProjectedCoordinateSystem
            (
                16308, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 45E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 51 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16309)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM51E = new ProjectedCoordinateSystem
            (
                16309, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 51E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 57 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16310)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM57E = new ProjectedCoordinateSystem
            (
                16310, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 57E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 63 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16311)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM63E = new ProjectedCoordinateSystem
            (
                16311, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 63E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 69 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16312)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM69E = new ProjectedCoordinateSystem
            (
                16312, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 69E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 75 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E = new ProjectedCoordinateSystem
            (
                16313, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 75E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 81 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E = new ProjectedCoordinateSystem
            (
                16314, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 81E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 87 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E = new ProjectedCoordinateSystem
            (
                16315, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 87E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 93 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E = new ProjectedCoordinateSystem
            (
                16316, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 93E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 99 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E = new ProjectedCoordinateSystem
            (
                16317, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 99E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 105 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E = new ProjectedCoordinateSystem
            (
                16318, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 105E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 111 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E = new ProjectedCoordinateSystem
            (
                16319, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 111E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 117 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E = new ProjectedCoordinateSystem
            (
                16320, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 117E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 123 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E = new ProjectedCoordinateSystem
            (
                16321, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 123E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 129 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E = new ProjectedCoordinateSystem
            (
                16322, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 129E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 135 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E = new ProjectedCoordinateSystem
            (
                16323, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 135E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 141 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16324)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM141E = new ProjectedCoordinateSystem
            (
                16324, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 141E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 147 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16325)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM147E = new ProjectedCoordinateSystem
            (
                16325, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 147E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 153 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16326)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM153E = new ProjectedCoordinateSystem
            (
                16326, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 153E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 159 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16327)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM159E = new ProjectedCoordinateSystem
            (
                16327, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 159E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 165 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16328)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM165E = new ProjectedCoordinateSystem
            (
                16328, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 165E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 171 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16329)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171E = new ProjectedCoordinateSystem
            (
                16329, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 171E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 177 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(16330)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177E = new ProjectedCoordinateSystem
            (
                16330, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 177E");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 177 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16331)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177W = new ProjectedCoordinateSystem
            (
                16331, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 177W");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a central meridian at 171 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(16332)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171W = new ProjectedCoordinateSystem
            (
                16332, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger CM 171W");

        #endregion

        #region Gauss-Krüger 6-degree zones

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 2 2500000 false easting and a central meridian of 9 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28402)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone2 = new ProjectedCoordinateSystem
            (
                28402, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(9), new Distance(2500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 2");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 3 3500000 false easting and a central meridian of 15 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28403)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3 = new ProjectedCoordinateSystem
            (
                28403, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(15), new Distance(3500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 3");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 4 4500000 false easting and a central meridian of 21 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28404)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem
            (
                28404, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(21), new Distance(4500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 4");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 5 5500000 false easting and a central meridian of 27 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28405)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5 = new ProjectedCoordinateSystem
            (
                28405, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(27), new Distance(5500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 5");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 6 6500000 false easting and a central meridian of 33 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28406)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone6 = new ProjectedCoordinateSystem
            (
                28406, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(33), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 6");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 7 7500000 false easting and a central meridian of 39 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28407)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone7 = new ProjectedCoordinateSystem
            (
                28407, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(39), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 7");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 8 8500000 false easting and a central meridian of 45 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28408)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone8 = new ProjectedCoordinateSystem
            (
                28408, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(45), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 8");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 9 9500000 false easting and a central meridian of 51 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28409)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone9 = new ProjectedCoordinateSystem
            (
                28409, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(51), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 9");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 10 10500000 false easting and a central meridian of 57 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28410)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone10 = new ProjectedCoordinateSystem
            (
                28410, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(57), new Distance(10500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 10");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 11 11500000 false easting and a central meridian of 63 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28411)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone11 = new ProjectedCoordinateSystem
            (
                28411, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(63), new Distance(11500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 11");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 12 12500000 false easting and a central meridian of 69 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28412)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone12 = new ProjectedCoordinateSystem
            (
                28412, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(69), new Distance(12500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 12");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 13 13500000 false easting and a central meridian of 75 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28413)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone13 = new ProjectedCoordinateSystem
            (
                28413, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(75), new Distance(13500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 13");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 14 14500000 false easting and a central meridian of 81 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28414)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14 = new ProjectedCoordinateSystem
            (
                28414, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(81), new Distance(14500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 14");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 15 15500000 false easting and a central meridian of 87 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28415)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15 = new ProjectedCoordinateSystem
            (
                28415, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(87), new Distance(15500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 15");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 16 16500000 false easting and a central meridian of 93 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28416)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16 = new ProjectedCoordinateSystem
            (
                28416, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(93), new Distance(16500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 16");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 17 17500000 false easting and a central meridian of 99 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28417)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17 = new ProjectedCoordinateSystem
            (
                28417, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(99), new Distance(17500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 17");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 18 18500000 false easting and a central meridian of 105 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28418)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 = new ProjectedCoordinateSystem
            (
                28418, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(105), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 18");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 19 19500000 false easting and a central meridian of 111 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28419)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 = new ProjectedCoordinateSystem
            (
                28419, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(111), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 19");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 20 20500000 false easting and a central meridian of 117 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28420)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20 = new ProjectedCoordinateSystem
            (
                28420, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(117), new Distance(20500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 20");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 21 21500000 false easting and a central meridian of 123 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28421)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21 = new ProjectedCoordinateSystem
            (
                28421, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(123), new Distance(21500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 21");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 22 22500000 false easting and a central meridian of 129 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28422)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22 = new ProjectedCoordinateSystem
            (
                28422, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(129), new Distance(22500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 22");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 23 23500000 false easting and a central meridian of 135 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28423)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23 = new ProjectedCoordinateSystem
            (
                28423, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(135), new Distance(23500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 23");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 24 24500000 false easting and a central meridian of 141 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28424)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone24 = new ProjectedCoordinateSystem
            (
                28424, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(141), new Distance(24500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 24");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 25 25500000 false easting and a central meridian of 147 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28425)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone25 = new ProjectedCoordinateSystem
            (
                28425, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(147), new Distance(25500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 25");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 26 26500000 false easting and a central meridian of 153 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28426)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone26 = new ProjectedCoordinateSystem
            (
                28426, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(153), new Distance(26500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 26");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 27 27500000 false easting and a central meridian of 159 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28427)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone27 = new ProjectedCoordinateSystem
            (
                28427, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(159), new Distance(27500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 27");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 28 28500000 false easting and a central meridian of 165 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28428)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone28 = new ProjectedCoordinateSystem
            (
                28428, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(165), new Distance(28500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 28");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 29 29500000 false easting and a central meridian of 171 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28429)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone29 = new ProjectedCoordinateSystem
            (
                28429, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(171), new Distance(29500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 29");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 30 30500000 false easting and a central meridian of 177 degrees east.
        /// </para>
        /// </summary>
        [EPSGNumber(28430)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone30 = new ProjectedCoordinateSystem
            (
                28430, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(177), new Distance(30500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 30");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 31 31500000 false easting and a central meridian of 177 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(28431)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone31 = new ProjectedCoordinateSystem
            (
                28431, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-177), new Distance(31500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 31");

        /// <summary>
        /// <para>Projected coordinate system based on the Krüger formulas for the Transverse Mercator using
        /// a zone 32 32500000 false easting and a central meridian of 171 degrees west.
        /// </para>
        /// </summary>
        [EPSGNumber(28432)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone32 = new ProjectedCoordinateSystem
            (
                28432, 9001,
                new TransverseMercator
                    (
                        Latitude.Empty, new Longitude(-171), new Distance(32500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Gauss-Kruger zone 32");

        #endregion

        #region CS63

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 41.5333333333333  degrees east and a false easting of  1300000 meters.</para>
        /// </summary>
        [EPSGNumber(18441)]
        public static readonly ProjectedCoordinateSystem CS63ZoneA1 = new ProjectedCoordinateSystem
            (
                18441, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.116666666666667), new Longitude(41.5333333333333),
                        new Distance(1300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone A1");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 44.5333333333333  degrees east and a false easting of  2300000 meters.</para>
        /// </summary>
        [EPSGNumber(18442)]
        public static readonly ProjectedCoordinateSystem CS63ZoneA2 = new ProjectedCoordinateSystem
            (
                18442, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.116666666666667), new Longitude(44.5333333333333),
                        new Distance(2300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0,
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone A2");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 47.5333333333333 degrees east and a false easting of  3300000 meters.</para>
        /// </summary>
        [EPSGNumber(18443)]
        public static readonly ProjectedCoordinateSystem CS63ZoneA3 = new ProjectedCoordinateSystem
            (
                18443, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.116666666666667), new Longitude(47.5333333333333),
                        new Distance(3300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone A3");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 50.5333333333333  degrees east and a false easting of 4300000 meters.</para>
        /// </summary>
        [EPSGNumber(18444)]
        public static readonly ProjectedCoordinateSystem CS63ZoneA4 = new ProjectedCoordinateSystem
            (
                18444, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.116666666666667), new Longitude(50.5333333333333),
                        new Distance(4300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone A4");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 21.95 degrees east and a false easting of 250000 meters.</para>
        /// </summary>
        [EPSGNumber(18450)]
        public static readonly ProjectedCoordinateSystem CS63ZoneC0 = new ProjectedCoordinateSystem
            (
                18450, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.1), new Longitude(21.95), new Distance(250000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
                        1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone C0");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 24.95 degrees east and a false easting of  1250000 meters.</para>
        /// </summary>
        [EPSGNumber(18451)]
        public static readonly ProjectedCoordinateSystem CS63ZoneC1 = new ProjectedCoordinateSystem
            (
                18451, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.1), new Longitude(24.95), new Distance(1250000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
                        1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone C1");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 27.95 degrees east and a false easting of 2250000 meters.</para>
        /// </summary>
        [EPSGNumber(18452)]
        public static readonly ProjectedCoordinateSystem CS63ZoneC2 = new ProjectedCoordinateSystem
            (
                18452, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.1), new Longitude(27.95), new Distance(2250000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
                        1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone C2");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 50.7666666666667  degrees east and a false easting of 2300000 meters.</para>
        /// </summary>
        [EPSGNumber(18446)]
        public static readonly ProjectedCoordinateSystem CS63ZoneK2 = new ProjectedCoordinateSystem
            (
                18446, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.133333333333333), new Longitude(50.7666666666667),
                        new Distance(2300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone K2");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 53.7666666666667 degrees east and a false easting of 3300000 meters.</para>
        /// </summary>
        [EPSGNumber(18447)]
        public static readonly ProjectedCoordinateSystem CS63ZoneK3 = new ProjectedCoordinateSystem
            (
                18447, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.133333333333333), new Longitude(53.7666666666667),
                        new Distance(3300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone K3");

        /// <summary>
        /// <para>Projected coordinate system based on the CSG63 transformation of Gauss-Krüger for the Transverse Mercator with
        /// a central meridian at 56.7666666666667 degrees east and a false easting of 4300000 meters.</para>
        /// </summary>
        [EPSGNumber(18448)]
        public static readonly ProjectedCoordinateSystem CS63ZoneK4 = new ProjectedCoordinateSystem
            (
                18448, 9001,
                new TransverseMercator
                    (
                        new Latitude(0.133333333333333), new Longitude(56.7666666666667),
                        new Distance(4300000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / CS63 zone K4");

        #endregion

        #region Caspian Sea

        /// <summary>
        /// <para>Pulkovo 1942 / Caspian Sea Mercator projection.</para>
        /// </summary>
        [EPSGNumber(19884)]
        public static readonly ProjectedCoordinateSystem CaspianSeaMercator = new ProjectedCoordinateSystem
            (
                19884, 9001,
                new Mercator
                    (
                        new Longitude(51), new Latitude(42), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
                        Ellipsoid.FromEPSGNumber(7024)
                    ), "Pulkovo 1942 / Caspian Sea Mercator"
            );

        #endregion

        #region Transformation parameters

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (3).</para>
        /// </summary>
        [EPSGNumber(1287)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation
            (
                1287, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (3)", new[] {28, -121, -77, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (4).</para>
        /// </summary>
        [EPSGNumber(1288)]
        public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation
            (
                1288, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (4)", new[] {23, -124, -82, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (5).</para>
        /// </summary>
        [EPSGNumber(1289)]
        public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation
            (
                1289, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (5)", new[] {26, -121, -78, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (6).</para>
        /// </summary>
        [EPSGNumber(1290)]
        public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation
            (
                1290, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (6)", new[] {24, -124, -82, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (7).</para>
        /// </summary>
        [EPSGNumber(1291)]
        public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation
            (
                1291, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (7)", new[] {15, -130, -84, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (8).</para>
        /// </summary>
        [EPSGNumber(1292)]
        public static readonly CoordinateSystemTransformation Variant08 = new CoordinateSystemTransformation
            (
                1292, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (8)", new[] {24, -130, -92, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (9).</para>
        /// </summary>
        [EPSGNumber(1293)]
        public static readonly CoordinateSystemTransformation Variant09 = new CoordinateSystemTransformation
            (
                1293, GeographicCoordinateSystem.FromEPSGNumber(4284),
                "Pulkovo 1942 to WGS 84 (9)", new[] {28, -121, -77, 0, 0, 0, 0.0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (13).</para>
        /// </summary>
        [EPSGNumber(1807)]
        public static readonly CoordinateSystemTransformation Variant13 = new CoordinateSystemTransformation
            (
                1807, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (13)",
                new[] { 27.0, -135.0, -84.5, 0.0, 0.0, 0.00000268587, 1.000000226 } 
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (1).</para>
        /// </summary>
        [EPSGNumber(1254)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
            (
                1254, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (1)",
                new[] { 28, -130, -95, 0.000, 0.0, 0, 0}
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (14).</para>
        /// </summary>
        [EPSGNumber(1808)]
        public static readonly CoordinateSystemTransformation Variant14 = new CoordinateSystemTransformation
            (
                1808, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (14)",
                new[] { 686.1, -123.5, -574.4, 0.0000390033, -0.000113282, 0.0000523162, 0.999997074 }
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (10).</para>
        /// </summary>
        [EPSGNumber(1303)]
        public static readonly CoordinateSystemTransformation Variant10 = new CoordinateSystemTransformation
            (
                1303, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (10)",
                new[]
                    {
                        43.822, -108.842, -119.585, 0.00000705404, -0.00000368943, 0.00000357308, 1.000000549
                    }
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (12).</para>
        /// </summary>
        [EPSGNumber(1334)]
        public static readonly CoordinateSystemTransformation Variant12 = new CoordinateSystemTransformation
            (
                1334, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (12)",
                new[] { 21.58719, -97.54127, -60.92546, 0.00000491494, 0.00000281759, 0.00000113834, 0.999995388 }
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (2).</para>
        /// </summary>
        [EPSGNumber(1679)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation
            (
                1679, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (2)",
                new[]
                    {
                        -40.595, -18.55, -69.339, 0.0000121591, 0.00000888179, -0.0000126585, 0.999995701
                    }
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (15).</para>
        /// </summary>
        [EPSGNumber(1809)]
        public static readonly CoordinateSystemTransformation Variant15 = new CoordinateSystemTransformation
            (
                1809, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (15)",
                new[]
                    {
                        926.4, -715.9, -186.4, -5.02461E-05, -0.000100744, 0.000128243, 0.999992776
                    }
            );

        /// <summary>
        /// <para>Seven-parameter transformation from Pulkovo 1942 to WGS 84 (16).</para>
        /// </summary>
        [EPSGNumber(15865)]
        public static readonly CoordinateSystemTransformation Variant16 = new CoordinateSystemTransformation
            (
                15865, GeographicCoordinateSystem.FromEPSGNumber(4284), "Pulkovo 1942 to WGS 84 (16)",
                new[]
                    {
                        25.0, -141, -78.5, 0, 0.00000169685, 0.00000356823, 1.0
                    }
            );

        #endregion
    }
}
