using System.ComponentModel;

namespace TorveLin.Licensing
{
    [LicenseProviderAttribute(typeof(PrireLinLicenseProvider))]
    internal static class LicenseRoot
    {
        /// <summary>
        /// Starts the licensing process for PrireLin by referencing this type.
        /// </summary>
        internal static void Activate()
        {
            LicenseManager.Validate(typeof(LicenseRoot), null);
        }
    }
}
