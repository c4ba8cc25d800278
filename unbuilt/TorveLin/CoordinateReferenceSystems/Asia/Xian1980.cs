/*
 * Builds a fixed set of transverse Mercator projected coordinate systems, one per Gauss-Kruger
 * strip, and exposes each as a static readonly field tagged with its EPSG number. The static
 * constructor creates every instance once, before any field is first read, and all of them follow
 * one template: an EPSG number, 9001, a TransverseMercator with its own central meridian and false
 * easting, zero false northing, scale factor 1 and the ellipsoid looked up under 7049, then a
 * display name. The four series differ only in central meridian, false easting, number and name.
 * LicenseRoot.Activate runs after every field is set.
 */
using System;
using TorveLin.Geodesy;
using TorveLin.Projections;
namespace TorveLin.CoordinateReferenceSystems.Asia {
    /// <summary>
    /// The class has no instance members and only static readonly fields. Each coordinate system is
    /// therefore built once per application domain and the same object is handed to every caller
    /// that reads the field.
    /// </summary>
    [IsEpsgType(true)]
    static public class Xian1980 {
        /// <summary>
        /// C# runs this static constructor exactly once, before the first read of any field below.
        /// No assignment reads another field, so the statements can be reordered freely. If any
        /// constructor call or the ellipsoid lookup throws, type initialization fails and every
        /// later access to any field of the class throws TypeInitializationException, not just
        /// access to the entry that failed.
        /// </summary>
        static Xian1980() {
            // Arguments, in order, are the EPSG number, 9001, the projection and the name. The
            // projection takes latitude of origin, central meridian, false easting, false
            // northing, scale factor and ellipsoid. The 500,000 m false easting keeps eastings
            // positive across the strip. For example, a point 1.5° west of 102°E at 30°N lies
            // about 111.32 km × cos 30° × 1.5 ≈ 144.6 km west of the meridian, so its easting is
            // about 355,400 m instead of a negative number.
            ThreeDegreeGauss_KrugerCM102E = new ProjectedCoordinateSystem(16394, 9001, new TransverseMercator(Latitude.Empty, new Longitude(102E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 102E");
            // The 3-degree central-meridian series covers every multiple of 3 from 75°E to 135°E,
            // which is (135 − 75) / 3 + 1 = 21 entries. They are not written in longitude order:
            // 75E to 99E come after 135E. Each central meridian appears once in this series.
            ThreeDegreeGauss_KrugerCM105E = new ProjectedCoordinateSystem(16318, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 105E");
            ThreeDegreeGauss_KrugerCM108E = new ProjectedCoordinateSystem(16396, 9001, new TransverseMercator(Latitude.Empty, new Longitude(108E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 108E");
            ThreeDegreeGauss_KrugerCM111E = new ProjectedCoordinateSystem(16319, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 111E");
            ThreeDegreeGauss_KrugerCM114E = new ProjectedCoordinateSystem(16398, 9001, new TransverseMercator(Latitude.Empty, new Longitude(114E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 114E");
            ThreeDegreeGauss_KrugerCM117E = new ProjectedCoordinateSystem(16320, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 117E");
            // EPSG numbers in this series are assigned per entry and cannot be computed from the
            // central meridian. Here 120E gets 16170, while its neighbours 117E and 123E get 16320
            // and 16321. A new entry needs its number taken from the registry, not extrapolated
            // from its neighbours.
            ThreeDegreeGauss_KrugerCM120E = new ProjectedCoordinateSystem(16170, 9001, new TransverseMercator(Latitude.Empty, new Longitude(120E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 120E");
            ThreeDegreeGauss_KrugerCM123E = new ProjectedCoordinateSystem(16321, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 123E");
            ThreeDegreeGauss_KrugerCM126E = new ProjectedCoordinateSystem(16172, 9001, new TransverseMercator(Latitude.Empty, new Longitude(126E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 126E");
            ThreeDegreeGauss_KrugerCM129E = new ProjectedCoordinateSystem(16322, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 129E");
            ThreeDegreeGauss_KrugerCM132E = new ProjectedCoordinateSystem(16174, 9001, new TransverseMercator(Latitude.Empty, new Longitude(132E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 132E");
            ThreeDegreeGauss_KrugerCM135E = new ProjectedCoordinateSystem(16323, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 135E");
            // 75E is the westernmost strip in every series here. It is assigned after 135E only
            // because of the order the lines are written in, which has no effect on the result.
            ThreeDegreeGauss_KrugerCM75E = new ProjectedCoordinateSystem(16313, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 75E");
            ThreeDegreeGauss_KrugerCM78E = new ProjectedCoordinateSystem(16386, 9001, new TransverseMercator(Latitude.Empty, new Longitude(78E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 78E");
            ThreeDegreeGauss_KrugerCM81E = new ProjectedCoordinateSystem(16314, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 81E");
            ThreeDegreeGauss_KrugerCM84E = new ProjectedCoordinateSystem(16388, 9001, new TransverseMercator(Latitude.Empty, new Longitude(84E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 84E");
            ThreeDegreeGauss_KrugerCM87E = new ProjectedCoordinateSystem(16315, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 87E");
            ThreeDegreeGauss_KrugerCM90E = new ProjectedCoordinateSystem(16390, 9001, new TransverseMercator(Latitude.Empty, new Longitude(90E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 90E");
            ThreeDegreeGauss_KrugerCM93E = new ProjectedCoordinateSystem(16316, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 93E");
            ThreeDegreeGauss_KrugerCM96E = new ProjectedCoordinateSystem(16392, 9001, new TransverseMercator(Latitude.Empty, new Longitude(96E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 96E");
            ThreeDegreeGauss_KrugerCM99E = new ProjectedCoordinateSystem(16317, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger CM 99E");
            // In the zone-numbered 3-degree series the central meridian is 3 × zone and the false
            // easting is zone × 1,000,000 + 500,000 m. For zone 25 that gives 75°E and 25,500,000
            // m, so the leading digits of every easting carry the zone number. Apart from that
            // offset this entry defines the same projection as ThreeDegreeGauss_KrugerCM75E.
            ThreeDegreeGauss_KrugerZone25 = new ProjectedCoordinateSystem(16285, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75E0), new Distance(25500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 25");
            // Zone 26 works out to 3 × 26 = 78°E and 26,500,000 m. A point's easting here is
            // exactly 26,000,000 m larger than in ThreeDegreeGauss_KrugerCM78E, and its northing
            // is the same.
            ThreeDegreeGauss_KrugerZone26 = new ProjectedCoordinateSystem(16286, 9001, new TransverseMercator(Latitude.Empty, new Longitude(78E0), new Distance(26500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 26");
            ThreeDegreeGauss_KrugerZone27 = new ProjectedCoordinateSystem(16287, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81E0), new Distance(27500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 27");
            ThreeDegreeGauss_KrugerZone28 = new ProjectedCoordinateSystem(16288, 9001, new TransverseMercator(Latitude.Empty, new Longitude(84E0), new Distance(28500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 28");
            ThreeDegreeGauss_KrugerZone29 = new ProjectedCoordinateSystem(16289, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87E0), new Distance(29500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 29");
            ThreeDegreeGauss_KrugerZone30 = new ProjectedCoordinateSystem(16290, 9001, new TransverseMercator(Latitude.Empty, new Longitude(90E0), new Distance(30500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 30");
            ThreeDegreeGauss_KrugerZone31 = new ProjectedCoordinateSystem(16291, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93E0), new Distance(31500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 31");
            ThreeDegreeGauss_KrugerZone32 = new ProjectedCoordinateSystem(16292, 9001, new TransverseMercator(Latitude.Empty, new Longitude(96E0), new Distance(32500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 32");
            ThreeDegreeGauss_KrugerZone33 = new ProjectedCoordinateSystem(16293, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99E0), new Distance(33500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 33");
            // Zone 34 and ThreeDegreeGauss_KrugerCM102E share central meridian, scale, ellipsoid
            // and false northing. Converting between them only means adding or subtracting
            // 34,000,000 m of easting.
            ThreeDegreeGauss_KrugerZone34 = new ProjectedCoordinateSystem(16294, 9001, new TransverseMercator(Latitude.Empty, new Longitude(102E0), new Distance(34500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 34");
            ThreeDegreeGauss_KrugerZone35 = new ProjectedCoordinateSystem(16295, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105E0), new Distance(35500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 35");
            ThreeDegreeGauss_KrugerZone36 = new ProjectedCoordinateSystem(16296, 9001, new TransverseMercator(Latitude.Empty, new Longitude(108E0), new Distance(36500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 36");
            ThreeDegreeGauss_KrugerZone37 = new ProjectedCoordinateSystem(16297, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111E0), new Distance(37500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 37");
            ThreeDegreeGauss_KrugerZone38 = new ProjectedCoordinateSystem(16298, 9001, new TransverseMercator(Latitude.Empty, new Longitude(114E0), new Distance(38500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 38");
            ThreeDegreeGauss_KrugerZone39 = new ProjectedCoordinateSystem(16299, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117E0), new Distance(39500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 39");
            // EPSG numbers for zones 25 to 39 equal 16260 + zone, but from zone 40 onward they
            // equal 16030 + zone. A code derived by formula must switch at this boundary. For
            // example, zone 40 maps to 16070, not 16300.
            ThreeDegreeGauss_KrugerZone40 = new ProjectedCoordinateSystem(16070, 9001, new TransverseMercator(Latitude.Empty, new Longitude(120E0), new Distance(40500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 40");
            ThreeDegreeGauss_KrugerZone41 = new ProjectedCoordinateSystem(16071, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123E0), new Distance(41500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 41");
            ThreeDegreeGauss_KrugerZone42 = new ProjectedCoordinateSystem(16072, 9001, new TransverseMercator(Latitude.Empty, new Longitude(126E0), new Distance(42500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 42");
            ThreeDegreeGauss_KrugerZone43 = new ProjectedCoordinateSystem(16073, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129E0), new Distance(43500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 43");
            ThreeDegreeGauss_KrugerZone44 = new ProjectedCoordinateSystem(16074, 9001, new TransverseMercator(Latitude.Empty, new Longitude(132E0), new Distance(44500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 44");
            // Zone 45 is the last 3-degree zone: 3 × 45 = 135°E and a false easting of 45,500,000
            // m. It matches the eastern end of the central-meridian series.
            ThreeDegreeGauss_KrugerZone45 = new ProjectedCoordinateSystem(16075, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135E0), new Distance(45500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / 3-degree Gauss-Kruger zone 45");
            // The 6-degree central-meridian series uses meridians of the form 6n − 3, from 75°E to
            // 135°E, which gives 11 entries. Each of these is also an odd multiple of 3, so every
            // entry here has the same EPSG number and the same projection arguments as a 3-degree
            // field. This one shares 16318 with ThreeDegreeGauss_KrugerCM105E. The two are still
            // separate objects built by separate constructor calls.
            Gauss_KrugerCM105E = new ProjectedCoordinateSystem(16318, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 105E");
            Gauss_KrugerCM111E = new ProjectedCoordinateSystem(16319, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 111E");
            Gauss_KrugerCM117E = new ProjectedCoordinateSystem(16320, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 117E");
            Gauss_KrugerCM123E = new ProjectedCoordinateSystem(16321, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 123E");
            Gauss_KrugerCM129E = new ProjectedCoordinateSystem(16322, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 129E");
            Gauss_KrugerCM135E = new ProjectedCoordinateSystem(16323, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 135E");
            // 75E again follows 135E in source order. As before, the order of assignment has no
            // effect.
            Gauss_KrugerCM75E = new ProjectedCoordinateSystem(16313, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 75E");
            Gauss_KrugerCM81E = new ProjectedCoordinateSystem(16314, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 81E");
            Gauss_KrugerCM87E = new ProjectedCoordinateSystem(16315, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 87E");
            Gauss_KrugerCM93E = new ProjectedCoordinateSystem(16316, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 93E");
            // The name string is the only argument that distinguishes this entry from
            // ThreeDegreeGauss_KrugerCM99E, which has the same number 16317 and the same
            // parameters.
            Gauss_KrugerCM99E = new ProjectedCoordinateSystem(16317, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99E0), new Distance(5E5D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger CM 99E");
            // In the zone-numbered 6-degree series the central meridian is 6 × zone − 3 and the
            // false easting is zone × 1,000,000 + 500,000 m. Zone 13 gives 6 × 13 − 3 = 75°E and
            // 13,500,000 m. EPSG numbers here are 16200 + zone throughout, from 16213 to 16223.
            Gauss_KrugerZone13 = new ProjectedCoordinateSystem(16213, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75E0), new Distance(13500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 13");
            Gauss_KrugerZone14 = new ProjectedCoordinateSystem(16214, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81E0), new Distance(14500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 14");
            Gauss_KrugerZone15 = new ProjectedCoordinateSystem(16215, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87E0), new Distance(15500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 15");
            Gauss_KrugerZone16 = new ProjectedCoordinateSystem(16216, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93E0), new Distance(16500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 16");
            Gauss_KrugerZone17 = new ProjectedCoordinateSystem(16217, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99E0), new Distance(17500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 17");
            // Zone 18 works out to 6 × 18 − 3 = 105°E and 18,500,000 m. This is the same
            // projection as Gauss_KrugerCM105E and ThreeDegreeGauss_KrugerCM105E, shifted east by
            // 18,000,000 m. The 3-degree zone 35 uses the same meridian with a 35,000,000 m shift,
            // so the zone prefix alone tells the two grids apart.
            Gauss_KrugerZone18 = new ProjectedCoordinateSystem(16218, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105E0), new Distance(18500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 18");
            Gauss_KrugerZone19 = new ProjectedCoordinateSystem(16219, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111E0), new Distance(19500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 19");
            Gauss_KrugerZone20 = new ProjectedCoordinateSystem(16220, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117E0), new Distance(20500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 20");
            Gauss_KrugerZone21 = new ProjectedCoordinateSystem(16221, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123E0), new Distance(21500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 21");
            Gauss_KrugerZone22 = new ProjectedCoordinateSystem(16222, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129E0), new Distance(22500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 22");
            // Zone 23 is the last 6-degree zone: 6 × 23 − 3 = 135°E and 23,500,000 m.
            Gauss_KrugerZone23 = new ProjectedCoordinateSystem(16223, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135E0), new Distance(23500000E0D, DistanceUnit.Meter), new Distance(0E0D, DistanceUnit.Meter), (Double)1E0, Ellipsoid.FromEPSGNumber(7049)), "Xian 1980 / Gauss-Kruger zone 23");
    // This call is the final statement of the static constructor, so it runs once per type
    // initialization and only after every field above has been assigned. If it throws,
    // initialization fails as a whole and the already-built fields cannot be reached.
    LicenseRoot.Activate();
        }

        /// <summary>
        /// The number in each EPSGNumber attribute repeats the first constructor argument of the
        /// matching assignment in the static constructor. When an entry is added or changed, both
        /// must be edited together, because nothing in this class checks that they agree.
        /// </summary>
        [EPSGNumber(16394)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E;
        [EPSGNumber(16318)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E;
        [EPSGNumber(16396)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E;
        [EPSGNumber(16319)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E;
        [EPSGNumber(16398)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E;
        [EPSGNumber(16320)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E;
        /// <summary>
        /// 16170 sits outside the 163xx range used by most of this series. As noted in the
        /// constructor, the number is taken per entry and is not derived from the central meridian.
        /// </summary>
        [EPSGNumber(16170)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E;
        [EPSGNumber(16321)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E;
        [EPSGNumber(16172)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E;
        [EPSGNumber(16322)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E;
        [EPSGNumber(16174)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E;
        [EPSGNumber(16323)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E;
        /// <summary>
        /// The central-meridian fields are declared in the same order as they are assigned, so the
        /// westernmost strip comes after the easternmost here as well.
        /// </summary>
        [EPSGNumber(16313)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E;
        [EPSGNumber(16386)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E;
        [EPSGNumber(16314)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E;
        [EPSGNumber(16388)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E;
        [EPSGNumber(16315)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E;
        [EPSGNumber(16390)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E;
        [EPSGNumber(16316)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E;
        [EPSGNumber(16392)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E;
        [EPSGNumber(16317)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E;
        /// <summary>
        /// Zone-numbered 3-degree fields start here. Each one pairs with the central-meridian field
        /// at longitude 3 × zone, and the only difference is its larger false easting.
        /// </summary>
        [EPSGNumber(16285)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25;
        [EPSGNumber(16286)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26;
        [EPSGNumber(16287)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27;
        [EPSGNumber(16288)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28;
        [EPSGNumber(16289)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29;
        [EPSGNumber(16290)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30;
        [EPSGNumber(16291)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31;
        [EPSGNumber(16292)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32;
        [EPSGNumber(16293)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33;
        [EPSGNumber(16294)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34;
        [EPSGNumber(16295)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35;
        [EPSGNumber(16296)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36;
        [EPSGNumber(16297)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37;
        [EPSGNumber(16298)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38;
        [EPSGNumber(16299)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39;
        /// <summary>
        /// The attribute numbers jump here from 16299 to 16070, matching the change of numbering at
        /// zone 40 in the constructor.
        /// </summary>
        [EPSGNumber(16070)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40;
        [EPSGNumber(16071)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41;
        [EPSGNumber(16072)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42;
        [EPSGNumber(16073)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43;
        [EPSGNumber(16074)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44;
        [EPSGNumber(16075)]
        static public readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45;
        /// <summary>
        /// 16318 is already attached to ThreeDegreeGauss_KrugerCM105E. Any code that scans the
        /// EPSGNumber attributes of this class meets each number from 16313 to 16323 twice, once in
        /// each series, and both fields carry the same projection parameters.
        /// </summary>
        [EPSGNumber(16318)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM105E;
        [EPSGNumber(16319)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM111E;
        [EPSGNumber(16320)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM117E;
        [EPSGNumber(16321)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM123E;
        [EPSGNumber(16322)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM129E;
        [EPSGNumber(16323)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM135E;
        /// <summary>
        /// This pairs with ThreeDegreeGauss_KrugerCM75E under 16313. The two differ only in the
        /// name passed to the constructor.
        /// </summary>
        [EPSGNumber(16313)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM75E;
        [EPSGNumber(16314)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM81E;
        [EPSGNumber(16315)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM87E;
        [EPSGNumber(16316)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM93E;
        [EPSGNumber(16317)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerCM99E;
        /// <summary>
        /// Zone-numbered 6-degree fields follow. Each number is 16200 + zone, so the last two
        /// digits of the attribute equal the zone in the field name.
        /// </summary>
        [EPSGNumber(16213)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone13;
        [EPSGNumber(16214)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone14;
        [EPSGNumber(16215)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone15;
        [EPSGNumber(16216)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone16;
        [EPSGNumber(16217)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone17;
        /// <summary>
        /// Zone 18 is centred on 105°E, the same meridian as Gauss_KrugerCM105E. Only the
        /// 18,000,000 m easting offset differs.
        /// </summary>
        [EPSGNumber(16218)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone18;
        [EPSGNumber(16219)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone19;
        [EPSGNumber(16220)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone20;
        [EPSGNumber(16221)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone21;
        [EPSGNumber(16222)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone22;
        /// <summary>
        /// This is the easternmost 6-degree zone and the last field of the class. A new field needs
        /// both an attribute here and an assignment in the static constructor; otherwise the
        /// readonly field stays null.
        /// </summary>
        [EPSGNumber(16223)]
        static public readonly ProjectedCoordinateSystem Gauss_KrugerZone23;
    }
}
