/*
 * Holds one EPSG transformation, 15796, from geographic system 4709 to WGS 84 with three nonzero
 * shift values; the static constructor activates the licence after the field is built.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    [IsEpsgType(true)]
    public static class IwoJima1945
    {
        [EPSGNumber(15796)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15796, GeographicCoordinateSystem.FromEPSGNumber(4709), "Iwo Jima 1945 to WGS 84 (1)", new double[7] { 145.0, 75.0, -272.0, 0.0, 0.0, 0.0, 0.0 });

        static IwoJima1945 ()
        {
            LicenseRoot.Activate();
        }
    }
}
