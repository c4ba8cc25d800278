/*
 * Declares eight Transverse Mercator projected systems, one per NGO zone, as public static
 * read-only fields that callers use directly. Each is built once, in declaration order, when the
 * class is first used. All eight share latitude 58, two zero distances, scale 1 and ellipsoid
 * 7005, so they differ only in the longitude argument.
 */
using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    /// <summary>
    /// The attribute marks the class as a holder of EPSG-numbered definitions. Each field's
    /// EPSGNumberAttribute repeats the number passed first to its constructor, so the two must be
    /// changed together.
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class NGO1948_Oslo
    {
        /// <summary>
        /// Ellipsoid.FromEPSGNumber runs inside a static field initializer. If it throws, the first
        /// access to any member of this class fails with a TypeInitializationException instead of
        /// the original error.
        /// </summary>
        [EPSGNumberAttribute(27391)]
        public readonly static ProjectedCoordinateSystem NGOZoneI = new ProjectedCoordinateSystem(27391, 9001, new TransverseMercator(new Latitude(58), new Longitude(-4.66666666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone I");
        [EPSGNumberAttribute(27392)]
        public readonly static ProjectedCoordinateSystem NGOZoneII = new ProjectedCoordinateSystem(27392, 9001, new TransverseMercator(new Latitude(58), new Longitude(-2.33333333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone II");
        /// <summary>
        /// Zone III passes Longitude.Empty where the other zones pass a numeric longitude, so it
        /// relies on whatever Longitude.Empty holds rather than on a literal.
        /// </summary>
        [EPSGNumberAttribute(27393)]
        public readonly static ProjectedCoordinateSystem NGOZoneIII = new ProjectedCoordinateSystem(27393, 9001, new TransverseMercator(new Latitude(58), Longitude.Empty, new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone III");
        [EPSGNumberAttribute(27394)]
        public readonly static ProjectedCoordinateSystem NGOZoneIV = new ProjectedCoordinateSystem(27394, 9001, new TransverseMercator(new Latitude(58), new Longitude(2.52777777777778), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone IV");
        [EPSGNumberAttribute(27395)]
        public readonly static ProjectedCoordinateSystem NGOZoneV = new ProjectedCoordinateSystem(27395, 9001, new TransverseMercator(new Latitude(58), new Longitude(6.16666666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone V");
        [EPSGNumberAttribute(27396)]
        public readonly static ProjectedCoordinateSystem NGOZoneVI = new ProjectedCoordinateSystem(27396, 9001, new TransverseMercator(new Latitude(58), new Longitude(10.1666666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone VI");
        [EPSGNumberAttribute(27397)]
        public readonly static ProjectedCoordinateSystem NGOZoneVII = new ProjectedCoordinateSystem(27397, 9001, new TransverseMercator(new Latitude(58), new Longitude(14.1666666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone VII");
        [EPSGNumberAttribute(27398)]
        public readonly static ProjectedCoordinateSystem NGOZoneVIII = new ProjectedCoordinateSystem(27398, 9001, new TransverseMercator(new Latitude(58), new Longitude(18.3333333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7005)), "NGO 1948 (Oslo) / NGO zone VIII");
    }
    #pragma warning restore 1591
}
