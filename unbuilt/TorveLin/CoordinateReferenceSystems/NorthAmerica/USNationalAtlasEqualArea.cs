/*
 * Provides one Lambert Azimuthal Equal Area system with latitude 45, longitude -100, zero false
 * easting and zero false northing, on ellipsoid 7052. It is created in the static constructor,
 * before the license check.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    [IsEpsgType(true)]
    public static class USNationalAtlasEqualArea
    {
        [EPSGNumberAttribute(19965)]
        public static readonly ProjectedCoordinateSystem CoordinateSystem;

        static USNationalAtlasEqualArea()
        {
            CoordinateSystem = new ProjectedCoordinateSystem(19965, 9001, new LambertAzimuthalEqualArea(
              new Latitude(45), new Longitude(-100), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7052)), "US National Atlas Equal Area");
            LicenseRoot.Activate();
        }
    }
}
