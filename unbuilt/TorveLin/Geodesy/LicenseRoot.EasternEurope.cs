using TorveLin.Licensing;


namespace TorveLin.Geodesy
{
    [LicenseProvider(typeof(PrireLinLicenseProvider))]
    static class LicenseRoot
    {
        /// <summary>
        /// Validates the license
        /// </summary>
        /// <remarks>All you have to do is force the static class load</remarks>
        internal static void Activate()
        {
            LicenseManager.Validate(typeof(LicenseRoot), null);
        }
    }
}
