/*
 * Checks a license through LicenseManager, which throws LicenseException when the attribute's
 * provider grants none.
 */
namespace TorveLin.Drawing
{
    using System.ComponentModel;
    using Licensing;

    [LicenseProvider(typeof(PrireLinLicenseProvider))]
    static class LicenseRoot
    {
        internal static void Activate()
        {
            LicenseManager.Validate(typeof(LicenseRoot), null);
        }
    }
}
