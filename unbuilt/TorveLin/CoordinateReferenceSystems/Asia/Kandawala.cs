/*
 * Holds EPSG transformation 1157 from geographic system 4244 to WGS 84, with three shift values
 * and four zeros; the static constructor activates the licence.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class Kandawala
    {
        [EPSGNumber(1157)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1157, GeographicCoordinateSystem.FromEPSGNumber(4244), "Kandawala to WGS 84 (1)", new double[7] { -97.0, 787.0, 86.0, 0.0, 0.0, 0.0, 0.0 });

        static Kandawala ()
        {
            LicenseRoot.Activate();
        }
    }
}
