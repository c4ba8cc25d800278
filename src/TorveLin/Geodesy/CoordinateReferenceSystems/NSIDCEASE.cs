/*
 * Holds three projected systems on ellipsoid 7057: a global equal-area conic grid, and north and
 * south Lambert azimuthal equal-area grids.
 */
using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    [IsEpsgTypeAttribute(true)]
    public static class NSIDCEASE
    {
        /// <summary>
        /// EqualAreaConic takes the longitude before the latitude, the reverse of
        /// LambertAzimuthalEqualArea below, so switching projection types means reordering the
        /// arguments.
        /// </summary>
        [EPSGNumberAttribute(19869)]
        public readonly static ProjectedCoordinateSystem GridGlobal = new ProjectedCoordinateSystem(19869, 9001, new EqualAreaConic(Longitude.Empty, new Latitude(30), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7057)), "NSIDC EASE-Grid Global");
        /// <summary>
        /// The north and south grids differ only in the sign of the latitude, 90 versus -90.
        /// </summary>
        [EPSGNumberAttribute(19867)]
        public readonly static ProjectedCoordinateSystem GridNorth = new ProjectedCoordinateSystem(19867, 9001, new LambertAzimuthalEqualArea(new Latitude(90), Longitude.Empty, new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7057)), "NSIDC EASE-Grid North");
        [EPSGNumberAttribute(19868)]
        public readonly static ProjectedCoordinateSystem GridSouth = new ProjectedCoordinateSystem(19868, 9001, new LambertAzimuthalEqualArea(new Latitude(-90), Longitude.Empty, new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7057)), "NSIDC EASE-Grid South");
    }
    #pragma warning restore 1591
}
