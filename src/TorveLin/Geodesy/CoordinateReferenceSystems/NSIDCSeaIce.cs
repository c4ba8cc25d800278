/*
 * Defines north and south polar stereographic systems on ellipsoid 7058, exposed as static
 * read-only fields.
 */
using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    [IsEpsgTypeAttribute(true)]
    public static class NSIDCSeaIce
    {
        /// <summary>
        /// Stereographic takes the longitude first, then the latitude. The north entry uses -45 and
        /// 70, while the south entry uses Longitude.Empty and -70.
        /// </summary>
        [EPSGNumberAttribute(19865)]
        public readonly static ProjectedCoordinateSystem PolarStereographicNorth = new ProjectedCoordinateSystem(19865, 9001, new Stereographic(new Longitude(-45), new Latitude(70), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7058)), "NSIDC Sea Ice Polar Stereographic North");
        /// <summary>
        /// Every caller shares this one instance; readonly stops the field being reassigned, not
        /// the object being changed.
        /// </summary>
        [EPSGNumberAttribute(19866)]
        public readonly static ProjectedCoordinateSystem PolarStereographicSouth = new ProjectedCoordinateSystem(19866, 9001, new Stereographic(Longitude.Empty, new Latitude(-70), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7058)), "NSIDC Sea Ice Polar Stereographic South");
    }
    #pragma warning restore 1591
}
