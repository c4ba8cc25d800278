/*
 * Holds EPSG transformation 15831 from geographic system 4737 to WGS 84. By C# default, new
 * double[7] gives seven zeros, so no parameter is nonzero.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class Korea2000
    {
        [EPSGNumber(15831)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15831, GeographicCoordinateSystem.FromEPSGNumber(4737), "Korea 2000 to WGS 84 (1)", new double[7]);

        static Korea2000 ()
        {
            LicenseRoot.Activate();
        }
    }
}
