/*
 * Builds a fixed catalogue of transverse Mercator projected coordinate systems on a single
 * ellipsoid and exposes each one as a static readonly field that callers read directly. Each field
 * is created once, when the class is statically initialized, from four things: an integer code
 * equal to its EPSGNumber attribute, the constant 9001, a TransverseMercator projection and a
 * display name. Every projection uses Latitude.Empty, a second distance of 0 metres, a scale of 1
 * and Ellipsoid.FromEPSGNumber(7049). The projections differ only in central longitude and in the
 * first distance. The class has no methods and no mutable state, so the only ordering rule is that
 * static initialization finishes before a field is read.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// The fields follow two zone schemes. In the three-degree zone fields, the central longitude
    /// is 3 × zone, so zone 25 gives 75 and zone 45 gives 135. In the other zone fields, it is 6 ×
    /// zone − 3, so zone 13 gives 75 and zone 23 gives 135. Every zone field sets the first
    /// distance to zone × 1,000,000 + 500,000, so zone 25 gives 25,500,000 m. The CM fields keep
    /// 500,000 m, so a CM field and a zone field on the same meridian differ only in that distance
    /// and the name. When adding a field, keep the attribute number equal to the first constructor
    /// argument.
    /// </summary>
    [IsEpsgType(true)]
    public static class Xian1980
    {
        /// <summary>EPSG:16394 Xian 1980 / 3-degree Gauss-Kruger CM 102E</summary>
        [EPSGNumber(16394)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E = new ProjectedCoordinateSystem(16394, 9001, new TransverseMercator(Latitude.Empty, new Longitude(102.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 102E");
        
        /// <summary>EPSG:16318 Xian 1980 / 3-degree Gauss-Kruger CM 105E</summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E = new ProjectedCoordinateSystem(16318, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 105E");
        
        /// <summary>EPSG:16396 Xian 1980 / 3-degree Gauss-Kruger CM 108E</summary>
        [EPSGNumber(16396)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E = new ProjectedCoordinateSystem(16396, 9001, new TransverseMercator(Latitude.Empty, new Longitude(108.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 108E");
        
        /// <summary>EPSG:16319 Xian 1980 / 3-degree Gauss-Kruger CM 111E</summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E = new ProjectedCoordinateSystem(16319, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 111E");
        
        /// <summary>EPSG:16398 Xian 1980 / 3-degree Gauss-Kruger CM 114E</summary>
        [EPSGNumber(16398)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E = new ProjectedCoordinateSystem(16398, 9001, new TransverseMercator(Latitude.Empty, new Longitude(114.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 114E");
        
        /// <summary>EPSG:16320 Xian 1980 / 3-degree Gauss-Kruger CM 117E</summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E = new ProjectedCoordinateSystem(16320, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 117E");
        
        /// <summary>EPSG:16170 Xian 1980 / 3-degree Gauss-Kruger CM 120E</summary>
        [EPSGNumber(16170)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E = new ProjectedCoordinateSystem(16170, 9001, new TransverseMercator(Latitude.Empty, new Longitude(120.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 120E");
        
        /// <summary>EPSG:16321 Xian 1980 / 3-degree Gauss-Kruger CM 123E</summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E = new ProjectedCoordinateSystem(16321, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 123E");
        
        /// <summary>EPSG:16172 Xian 1980 / 3-degree Gauss-Kruger CM 126E</summary>
        [EPSGNumber(16172)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E = new ProjectedCoordinateSystem(16172, 9001, new TransverseMercator(Latitude.Empty, new Longitude(126.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 126E");
        
        /// <summary>EPSG:16322 Xian 1980 / 3-degree Gauss-Kruger CM 129E</summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E = new ProjectedCoordinateSystem(16322, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 129E");
        
        /// <summary>EPSG:16174 Xian 1980 / 3-degree Gauss-Kruger CM 132E</summary>
        [EPSGNumber(16174)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E = new ProjectedCoordinateSystem(16174, 9001, new TransverseMercator(Latitude.Empty, new Longitude(132.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 132E");
        
        /// <summary>EPSG:16323 Xian 1980 / 3-degree Gauss-Kruger CM 135E</summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E = new ProjectedCoordinateSystem(16323, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 135E");
        
        /// <summary>EPSG:16313 Xian 1980 / 3-degree Gauss-Kruger CM 75E</summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E = new ProjectedCoordinateSystem(16313, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 75E");
        
        /// <summary>EPSG:16386 Xian 1980 / 3-degree Gauss-Kruger CM 78E</summary>
        [EPSGNumber(16386)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E = new ProjectedCoordinateSystem(16386, 9001, new TransverseMercator(Latitude.Empty, new Longitude(78.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 78E");
        
        /// <summary>EPSG:16314 Xian 1980 / 3-degree Gauss-Kruger CM 81E</summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E = new ProjectedCoordinateSystem(16314, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 81E");
        
        /// <summary>EPSG:16388 Xian 1980 / 3-degree Gauss-Kruger CM 84E</summary>
        [EPSGNumber(16388)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E = new ProjectedCoordinateSystem(16388, 9001, new TransverseMercator(Latitude.Empty, new Longitude(84.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 84E");
        
        /// <summary>EPSG:16315 Xian 1980 / 3-degree Gauss-Kruger CM 87E</summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E = new ProjectedCoordinateSystem(16315, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 87E");
        
        /// <summary>EPSG:16390 Xian 1980 / 3-degree Gauss-Kruger CM 90E</summary>
        [EPSGNumber(16390)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E = new ProjectedCoordinateSystem(16390, 9001, new TransverseMercator(Latitude.Empty, new Longitude(90.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 90E");
        
        /// <summary>EPSG:16316 Xian 1980 / 3-degree Gauss-Kruger CM 93E</summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E = new ProjectedCoordinateSystem(16316, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 93E");
        
        /// <summary>EPSG:16392 Xian 1980 / 3-degree Gauss-Kruger CM 96E</summary>
        [EPSGNumber(16392)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E = new ProjectedCoordinateSystem(16392, 9001, new TransverseMercator(Latitude.Empty, new Longitude(96.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 96E");
        
        /// <summary>EPSG:16317 Xian 1980 / 3-degree Gauss-Kruger CM 99E</summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E = new ProjectedCoordinateSystem(16317, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 99E");
        
        /// <summary>EPSG:16285 Xian 1980 / 3-degree Gauss-Kruger zone 25</summary>
        [EPSGNumber(16285)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25 = new ProjectedCoordinateSystem(16285, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75.0), new Distance(25500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 25");

        /// <summary>EPSG:16286 Xian 1980 / 3-degree Gauss-Kruger zone 26</summary>
        [EPSGNumber(16286)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26 = new ProjectedCoordinateSystem(16286, 9001, new TransverseMercator(Latitude.Empty, new Longitude(78.0), new Distance(26500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 26");
        
        /// <summary>EPSG:16287 Xian 1980 / 3-degree Gauss-Kruger zone 27</summary>
        [EPSGNumber(16287)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27 = new ProjectedCoordinateSystem(16287, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81.0), new Distance(27500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 27");
        
        /// <summary>EPSG:16288 Xian 1980 / 3-degree Gauss-Kruger zone 28</summary>
        [EPSGNumber(16288)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28 = new ProjectedCoordinateSystem(16288, 9001, new TransverseMercator(Latitude.Empty, new Longitude(84.0), new Distance(28500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 28");
        
        /// <summary>EPSG:16289 Xian 1980 / 3-degree Gauss-Kruger zone 29</summary>
        [EPSGNumber(16289)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29 = new ProjectedCoordinateSystem(16289, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87.0), new Distance(29500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 29");
        
        /// <summary>EPSG:16290 Xian 1980 / 3-degree Gauss-Kruger zone 30</summary>
        [EPSGNumber(16290)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30 = new ProjectedCoordinateSystem(16290, 9001, new TransverseMercator(Latitude.Empty, new Longitude(90.0), new Distance(30500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 30");
        
        /// <summary>EPSG:16291 Xian 1980 / 3-degree Gauss-Kruger zone 31</summary>
        [EPSGNumber(16291)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31 = new ProjectedCoordinateSystem(16291, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93.0), new Distance(31500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 31");
        
        /// <summary>EPSG:16292 Xian 1980 / 3-degree Gauss-Kruger zone 32</summary>
        [EPSGNumber(16292)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32 = new ProjectedCoordinateSystem(16292, 9001, new TransverseMercator(Latitude.Empty, new Longitude(96.0), new Distance(32500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 32");
        
        /// <summary>EPSG:16293 Xian 1980 / 3-degree Gauss-Kruger zone 33</summary>
        [EPSGNumber(16293)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33 = new ProjectedCoordinateSystem(16293, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99.0), new Distance(33500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 33");
        
        /// <summary>EPSG:16294 Xian 1980 / 3-degree Gauss-Kruger zone 34</summary>
        [EPSGNumber(16294)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34 = new ProjectedCoordinateSystem(16294, 9001, new TransverseMercator(Latitude.Empty, new Longitude(102.0), new Distance(34500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 34");
        
        /// <summary>EPSG:16295 Xian 1980 / 3-degree Gauss-Kruger zone 35</summary>
        [EPSGNumber(16295)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35 = new ProjectedCoordinateSystem(16295, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105.0), new Distance(35500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 35");
        
        /// <summary>EPSG:16296 Xian 1980 / 3-degree Gauss-Kruger zone 36</summary>
        [EPSGNumber(16296)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36 = new ProjectedCoordinateSystem(16296, 9001, new TransverseMercator(Latitude.Empty, new Longitude(108.0), new Distance(36500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 36");
        
        /// <summary>EPSG:16297 Xian 1980 / 3-degree Gauss-Kruger zone 37</summary>
        [EPSGNumber(16297)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37 = new ProjectedCoordinateSystem(16297, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111.0), new Distance(37500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 37");
        
        /// <summary>EPSG:16298 Xian 1980 / 3-degree Gauss-Kruger zone 38</summary>
        [EPSGNumber(16298)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38 = new ProjectedCoordinateSystem(16298, 9001, new TransverseMercator(Latitude.Empty, new Longitude(114.0), new Distance(38500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 38");
        
        /// <summary>EPSG:16299 Xian 1980 / 3-degree Gauss-Kruger zone 39</summary>
        [EPSGNumber(16299)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39 = new ProjectedCoordinateSystem(16299, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117.0), new Distance(39500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 39");
        
        /// <summary>EPSG:16070 Xian 1980 / 3-degree Gauss-Kruger zone 40</summary>
        [EPSGNumber(16070)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40 = new ProjectedCoordinateSystem(16070, 9001, new TransverseMercator(Latitude.Empty, new Longitude(120.0), new Distance(40500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 40");
        
        /// <summary>EPSG:16071 Xian 1980 / 3-degree Gauss-Kruger zone 41</summary>
        [EPSGNumber(16071)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41 = new ProjectedCoordinateSystem(16071, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123.0), new Distance(41500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 41");
        
        /// <summary>EPSG:16072 Xian 1980 / 3-degree Gauss-Kruger zone 42</summary>
        [EPSGNumber(16072)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42 = new ProjectedCoordinateSystem(16072, 9001, new TransverseMercator(Latitude.Empty, new Longitude(126.0), new Distance(42500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 42");
        
        /// <summary>EPSG:16073 Xian 1980 / 3-degree Gauss-Kruger zone 43</summary>
        [EPSGNumber(16073)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43 = new ProjectedCoordinateSystem(16073, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129.0), new Distance(43500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 43");
        
        /// <summary>EPSG:16074 Xian 1980 / 3-degree Gauss-Kruger zone 44</summary>
        [EPSGNumber(16074)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44 = new ProjectedCoordinateSystem(16074, 9001, new TransverseMercator(Latitude.Empty, new Longitude(132.0), new Distance(44500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 44");
        
        /// <summary>EPSG:16075 Xian 1980 / 3-degree Gauss-Kruger zone 45</summary>
        [EPSGNumber(16075)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45 = new ProjectedCoordinateSystem(16075, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135.0), new Distance(45500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 45");
        
        /// <summary>EPSG:16318 Xian 1980 / Gauss-Kruger CM 105E</summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E = new ProjectedCoordinateSystem(16318, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 105E");
        
        /// <summary>EPSG:16319 Xian 1980 / Gauss-Kruger CM 111E</summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E = new ProjectedCoordinateSystem(16319, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 111E");
        
        /// <summary>EPSG:16320 Xian 1980 / Gauss-Kruger CM 117E</summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E = new ProjectedCoordinateSystem(16320, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 117E");
        
        /// <summary>EPSG:16321 Xian 1980 / Gauss-Kruger CM 123E</summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E = new ProjectedCoordinateSystem(16321, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 123E");
        
        /// <summary>EPSG:16322 Xian 1980 / Gauss-Kruger CM 129E</summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E = new ProjectedCoordinateSystem(16322, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 129E");
        
        /// <summary>EPSG:16323 Xian 1980 / Gauss-Kruger CM 135E</summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E = new ProjectedCoordinateSystem(16323, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 135E");
        
        /// <summary>EPSG:16313 Xian 1980 / Gauss-Kruger CM 75E</summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E = new ProjectedCoordinateSystem(16313, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 75E");
        
        /// <summary>EPSG:16314 Xian 1980 / Gauss-Kruger CM 81E</summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E = new ProjectedCoordinateSystem(16314, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 81E");
        
        /// <summary>EPSG:16315 Xian 1980 / Gauss-Kruger CM 87E</summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E = new ProjectedCoordinateSystem(16315, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 87E");
        
        /// <summary>EPSG:16316 Xian 1980 / Gauss-Kruger CM 93E</summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E = new ProjectedCoordinateSystem(16316, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 93E");
        
        /// <summary>EPSG:16317 Xian 1980 / Gauss-Kruger CM 99E</summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E = new ProjectedCoordinateSystem(16317, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99.0), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 99E");
        
        /// <summary>EPSG:16213 Xian 1980 / Gauss-Kruger zone 13</summary>
        [EPSGNumber(16213)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone13 = new ProjectedCoordinateSystem(16213, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75.0), new Distance(13500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 13");
        
        /// <summary>EPSG:16214 Xian 1980 / Gauss-Kruger zone 14</summary>
        [EPSGNumber(16214)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14 = new ProjectedCoordinateSystem(16214, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81.0), new Distance(14500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 14");
        
        /// <summary>EPSG:16215 Xian 1980 / Gauss-Kruger zone 15</summary>
        [EPSGNumber(16215)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15 = new ProjectedCoordinateSystem(16215, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87.0), new Distance(15500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 15");
        
        /// <summary>EPSG:16216 Xian 1980 / Gauss-Kruger zone 16</summary>
        [EPSGNumber(16216)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16 = new ProjectedCoordinateSystem(16216, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93.0), new Distance(16500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 16");
        
        /// <summary>EPSG:16217 Xian 1980 / Gauss-Kruger zone 17</summary>
        [EPSGNumber(16217)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17 = new ProjectedCoordinateSystem(16217, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99.0), new Distance(17500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 17");
        
        /// <summary>EPSG:16218 Xian 1980 / Gauss-Kruger zone 18</summary>
        [EPSGNumber(16218)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 = new ProjectedCoordinateSystem(16218, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105.0), new Distance(18500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 18");
        
        /// <summary>EPSG:16219 Xian 1980 / Gauss-Kruger zone 19</summary>
        [EPSGNumber(16219)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 = new ProjectedCoordinateSystem(16219, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111.0), new Distance(19500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 19");
        
        /// <summary>EPSG:16220 Xian 1980 / Gauss-Kruger zone 20</summary>
        [EPSGNumber(16220)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20 = new ProjectedCoordinateSystem(16220, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117.0), new Distance(20500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 20");
        
        /// <summary>EPSG:16221 Xian 1980 / Gauss-Kruger zone 21</summary>
        [EPSGNumber(16221)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21 = new ProjectedCoordinateSystem(16221, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123.0), new Distance(21500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 21");
        
        /// <summary>EPSG:16222 Xian 1980 / Gauss-Kruger zone 22</summary>
        [EPSGNumber(16222)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22 = new ProjectedCoordinateSystem(16222, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129.0), new Distance(22500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 22");
        
        /// <summary>EPSG:16223 Xian 1980 / Gauss-Kruger zone 23</summary>
        [EPSGNumber(16223)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23 = new ProjectedCoordinateSystem(16223, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135.0), new Distance(23500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 23");
    }
}
