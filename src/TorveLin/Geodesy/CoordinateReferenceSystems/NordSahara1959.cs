/*
 * Collects projected systems and transformations tied to Nord Sahara 1959. The four UTM zones and
 * two Lambert conformal conic zones all use ellipsoid 7012. The six transformations all start from
 * geographic system 4307 and, by their names, lead to WGS 84. The fields are declared out of
 * numeric order; static initializers run in the order written, but none here reads another field.
 */
using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    [IsEpsgTypeAttribute(true)]
    public static class NordSahara1959
    {
        /// <summary>
        /// The UTM zones follow central longitude = 6 × zone − 183: zone 29 gives 174 − 183 = −9,
        /// and zone 32 gives 192 − 183 = 9. All four share Latitude.Empty, 500000 m, 0 m and scale
        /// 0.9996.
        /// </summary>
        [EPSGNumberAttribute(30729)]
        public readonly static ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(30729, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nord Sahara 1959 / UTM zone 29N");
        [EPSGNumberAttribute(30730)]
        public readonly static ProjectedCoordinateSystem UTMZone30N = new ProjectedCoordinateSystem(30730, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-3), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nord Sahara 1959 / UTM zone 30N");
        [EPSGNumberAttribute(30731)]
        public readonly static ProjectedCoordinateSystem UTMZone31N = new ProjectedCoordinateSystem(30731, 9001, new TransverseMercator(Latitude.Empty, new Longitude(3), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nord Sahara 1959 / UTM zone 31N");
        [EPSGNumberAttribute(30732)]
        public readonly static ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(30732, 9001, new TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nord Sahara 1959 / UTM zone 32N");
        /// <summary>
        /// The two Voirol zones share longitude 2.7 and both distances, 500135 m and 300090 m. They
        /// differ in latitude (36 versus 33.3) and in the last three digits of the scale factor.
        /// </summary>
        [EPSGNumberAttribute(30791)]
        public readonly static ProjectedCoordinateSystem VoirolUnifieNord = new ProjectedCoordinateSystem(30791, 9001, new LambertConformalConic(new Latitude(36), new Longitude(2.7), new Distance(500135, DistanceUnit.Meters), new Distance(300090, DistanceUnit.Meters), 0.999625544, Ellipsoid.FromEPSGNumber(7012)), "Nord Sahara 1959 / Voirol Unifie Nord");
        [EPSGNumberAttribute(30792)]
        public readonly static ProjectedCoordinateSystem VoirolUnifieSud = new ProjectedCoordinateSystem(30792, 9001, new LambertConformalConic(new Latitude(33.3), new Longitude(2.7), new Distance(500135, DistanceUnit.Meters), new Distance(300090, DistanceUnit.Meters), 0.999625769, Ellipsoid.FromEPSGNumber(7012)), "Nord Sahara 1959 / Voirol Unifie Sud");
        /// <summary>
        /// Field names follow the trailing number in the name string, not the EPSG number:
        /// Variant04 is 1815, while Variant01 is 1253. This is the only transformation here whose
        /// last four values are non-zero.
        /// </summary>
        [EPSGNumberAttribute(1815)]
        public readonly static CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1815, GeographicCoordinateSystem.FromEPSGNumber(4307), "Nord Sahara 1959 to WGS 84 (4)", new Double[] {-152.9d, 43.8d, 358.3d, 1.31578E-05d, 6.71952E-06d, -1.35166E-05d, 0.999993257d});
        /// <summary>
        /// Like Variant01, 06, 02 and 07, this entry gives three non-zero values followed by four
        /// zeros.
        /// </summary>
        [EPSGNumberAttribute(1816)]
        public readonly static CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1816, GeographicCoordinateSystem.FromEPSGNumber(4307), "Nord Sahara 1959 to WGS 84 (5)", new Double[] {-95.7d, 10.2d, 158.9d, 0d, 0d, 0d, 0d});
        [EPSGNumberAttribute(1253)]
        public readonly static CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1253, GeographicCoordinateSystem.FromEPSGNumber(4307), "Nord Sahara 1959 to WGS 84 (1)", new Double[] {-186d, -93d, 310d, 0d, 0d, 0d, 0d});
        [EPSGNumberAttribute(1817)]
        public readonly static CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(1817, GeographicCoordinateSystem.FromEPSGNumber(4307), "Nord Sahara 1959 to WGS 84 (6)", new Double[] {-165.914d, -70.607d, 305.009d, 0d, 0d, 0d, 0d});
        [EPSGNumberAttribute(1255)]
        public readonly static CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1255, GeographicCoordinateSystem.FromEPSGNumber(4307), "Nord Sahara 1959 to WGS 84 (2)", new Double[] {-123d, -206d, 219d, 0d, 0d, 0d, 0d});
        /// <summary>
        /// A new variant needs a unique field name and an EPSGNumberAttribute matching its
        /// constructor number; the existing field names track the name string's trailing number.
        /// </summary>
        [EPSGNumberAttribute(15874)]
        public readonly static CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(15874, GeographicCoordinateSystem.FromEPSGNumber(4307), "Nord Sahara 1959 to WGS 84 (7)", new Double[] {-169.559d, -72.34d, 303.102d, 0d, 0d, 0d, 0d});
    }
    #pragma warning restore 1591
}
