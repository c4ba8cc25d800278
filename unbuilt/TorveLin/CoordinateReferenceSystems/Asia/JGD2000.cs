/*
 * Holds the JGD2000 coordinate systems as shared read-only instances. There are nineteen Japan
 * plane rectangular zones and five UTM zones, each a ProjectedCoordinateSystem wrapping a
 * TransverseMercator on the ellipsoid fetched by EPSG number 7019. There is also one
 * CoordinateSystemTransformation named for WGS 84. Each field's EPSGNumber attribute repeats the
 * first constructor argument, so the two have to be edited together. On the first access to any
 * member, the runtime runs all field initializers in declaration order and then the static
 * constructor, which calls LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// The class is static and has no instance state. Every public member is a static readonly
    /// reference that is fixed once type initialization finishes, so callers share the same
    /// objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class JGD2000
    {
        [EPSGNumber(17801)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSI = new ProjectedCoordinateSystem(17801, 9001, new TransverseMercator(new Latitude(33), new Longitude(129.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS I");

        [EPSGNumber(17802)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSII = new ProjectedCoordinateSystem(17802, 9001, new TransverseMercator(new Latitude(33), new Longitude(131), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS II");

        /// <summary>
        /// Longitudes that are not whole degrees are decimal degrees rounded to 15 significant
        /// digits. For example, 132.166666666667 is 132 degrees plus 10/60 = 0.1666…, that is 132
        /// degrees 10 minutes. Zone V's 134.333333333333 is 134 degrees 20 minutes, and VII's
        /// 137.166666666667 is 137 degrees 10 minutes.
        /// </summary>
        [EPSGNumber(17803)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIII = new ProjectedCoordinateSystem(17803, 9001, new TransverseMercator(new Latitude(36), new Longitude(132.166666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS III");

        [EPSGNumber(17804)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIV = new ProjectedCoordinateSystem(17804, 9001, new TransverseMercator(new Latitude(33), new Longitude(133.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS IV");

        /// <summary>
        /// Zone IX is declared between IV and V, and XIX between XIV and XV, matching alphabetical
        /// order of the names rather than zone order. Each initializer builds its own objects, so
        /// the order only decides when each one runs. 139.833333333333 is 139 degrees 50 minutes.
        /// </summary>
        [EPSGNumber(17809)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIX = new ProjectedCoordinateSystem(17809, 9001, new TransverseMercator(new Latitude(36), new Longitude(139.833333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS IX");
        
        [EPSGNumber(17805)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSV = new ProjectedCoordinateSystem(17805, 9001, new TransverseMercator(new Latitude(36), new Longitude(134.333333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS V");

        [EPSGNumber(17806)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVI = new ProjectedCoordinateSystem(17806, 9001, new TransverseMercator(new Latitude(36), new Longitude(136), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS VI");

        [EPSGNumber(17807)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVII = new ProjectedCoordinateSystem(17807, 9001, new TransverseMercator(new Latitude(36), new Longitude(137.166666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS VII");

        [EPSGNumber(17808)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVIII = new ProjectedCoordinateSystem(17808, 9001, new TransverseMercator(new Latitude(36), new Longitude(138.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS VIII");

        /// <summary>
        /// Zone X is the only zone with origin latitude 40. Its longitude 140.833333333333 is 140
        /// degrees 50 minutes.
        /// </summary>
        [EPSGNumber(17810)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSX = new ProjectedCoordinateSystem(17810, 9001, new TransverseMercator(new Latitude(40), new Longitude(140.833333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS X");

        /// <summary>
        /// Zones XI, XII and XIII share origin latitude 44 and differ only in central longitude:
        /// 140.25, 142.25 and 144.25, each 2 degrees east of the one before.
        /// </summary>
        [EPSGNumber(17811)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXI = new ProjectedCoordinateSystem(17811, 9001, new TransverseMercator(new Latitude(44), new Longitude(140.25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XI");

        [EPSGNumber(17812)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXII = new ProjectedCoordinateSystem(17812, 9001, new TransverseMercator(new Latitude(44), new Longitude(142.25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XII");

        [EPSGNumber(17813)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIII = new ProjectedCoordinateSystem(17813, 9001, new TransverseMercator(new Latitude(44), new Longitude(144.25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XIII");
        
        /// <summary>
        /// Zones XIV to XVII and XIX share origin latitude 26. Their central longitudes run from
        /// 124 (XVI) to 154 (XIX).
        /// </summary>
        [EPSGNumber(17814)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIV = new ProjectedCoordinateSystem(17814, 9001, new TransverseMercator(new Latitude(26), new Longitude(142), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XIV");

        [EPSGNumber(17819)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIX = new ProjectedCoordinateSystem(17819, 9001, new TransverseMercator(new Latitude(26), new Longitude(154), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XIX");

        [EPSGNumber(17815)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXV = new ProjectedCoordinateSystem(17815, 9001, new TransverseMercator(new Latitude(26), new Longitude(127.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XV");

        [EPSGNumber(17816)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVI = new ProjectedCoordinateSystem(17816, 9001, new TransverseMercator(new Latitude(26), new Longitude(124), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XVI");

        [EPSGNumber(17817)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVII = new ProjectedCoordinateSystem(17817, 9001, new TransverseMercator(new Latitude(26), new Longitude(131), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XVII");

        /// <summary>
        /// Zone XVIII is the only plane rectangular zone with origin latitude 20.
        /// </summary>
        [EPSGNumber(17818)]
        public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVIII = new ProjectedCoordinateSystem(17818, 9001, new TransverseMercator(new Latitude(20), new Longitude(136), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XVIII");
        
        /// <summary>
        /// The UTM entries differ from the plane zones in three arguments: Latitude.Empty in place
        /// of an origin latitude, 500000 metres as the first Distance, and scale 0.9996. The
        /// central longitude follows 6 × zone − 183, so zone 51 gives 306 − 183 = 123, and each
        /// later zone adds 6 degrees.
        /// </summary>
        [EPSGNumber(16051)]
        public static readonly ProjectedCoordinateSystem UTMZone51N = new ProjectedCoordinateSystem(16051, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 51N");

        [EPSGNumber(16052)]
        public static readonly ProjectedCoordinateSystem UTMZone52N = new ProjectedCoordinateSystem(16052, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 52N");

        [EPSGNumber(16053)]
        public static readonly ProjectedCoordinateSystem UTMZone53N = new ProjectedCoordinateSystem(16053, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 53N");

        [EPSGNumber(16054)]
        public static readonly ProjectedCoordinateSystem UTMZone54N = new ProjectedCoordinateSystem(16054, 9001, new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 54N");
        
        /// <summary>
        /// For zone 55, 6 × 55 − 183 = 147, which is the easternmost central longitude in this
        /// class.
        /// </summary>
        [EPSGNumber(16055)]
        public static readonly ProjectedCoordinateSystem UTMZone55N = new ProjectedCoordinateSystem(16055, 9001, new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 55N");
        
        /// <summary>
        /// The source of this transformation is the geographic system fetched by EPSG number 4612.
        /// new double[7] supplies seven elements that the language initializes to zero, whereas the
        /// NGN and Tokyo transformations pass seven explicit values.
        /// </summary>
        [EPSGNumber(1826)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1826, GeographicCoordinateSystem.FromEPSGNumber(4612), "JGD2000 to WGS 84 (1)", new double[7]);

        /// <summary>
        /// Because the class declares an explicit static constructor, the initializers above and
        /// then this body run exactly once, at the first access to any member. LicenseRoot.Activate
        /// therefore always runs after all 25 fields are built.
        /// </summary>
        static JGD2000 ()
        {
            LicenseRoot.Activate();
        }
    }
}
