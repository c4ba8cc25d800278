/*
 * Holds fixed licensing constants for this platform build. It obtains the license through
 * LicenseManager.Validate in a static initializer, so validation runs when the class is first
 * initialized.
 */
namespace TorveLin.Licensing
{
    using System;
    using System.ComponentModel;

    [LicenseProvider(typeof(PrireLinLicenseProvider))]
    internal static class LicenseRoot
    {
        internal static readonly Int32 ProductID = 1;
        internal static readonly DateTime BetaExpirationDate = DateTime.MinValue;
        public readonly static PrireLinPlatform Platform = PrireLinPlatform.AllPcMobile;
        public readonly static PrireLinLicense pLicense = (PrireLinLicense)LicenseManager.Validate(typeof(LicenseRoot), null);
        
        public static PrireLinLicense License
        {
            get { return pLicense; }
        }
    }
}
