/*
 * Validates this assembly's licence through the provider named by the attribute on LicenseRoot.
 */
using TorveLin.Licensing;

namespace TorveLin.Shapes.Common
{
    [LicenseProvider(typeof(PrireLinLicenseProvider))]
    internal static class LicenseRoot
    {
        internal static void Activate()
        {
            LicenseManager.Validate(typeof(LicenseRoot), null);
        }
    }
}
