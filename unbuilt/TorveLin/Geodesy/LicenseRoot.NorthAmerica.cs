/*
 * Runs LicenseManager validation for LicenseRoot. Each coordinate-system class shown calls
 * Activate at the end of its static constructor.
 */
using TorveLin.Licensing;

namespace TorveLin.Geodesy
{
    [LicenseProvider(typeof(PrireLinLicenseProvider))]
    static class LicenseRoot
    {
        internal static void Activate()
        {
            LicenseManager.Validate(typeof(LicenseRoot), null);
        }
    }
}
