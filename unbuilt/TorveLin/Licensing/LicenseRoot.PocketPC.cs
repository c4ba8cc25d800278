/*
 * Holds fixed Pocket PC product settings and obtains a license once, during static initialization,
 * by having LicenseManager validate this class through the provider named in its attribute.
 */
using System;
using System.ComponentModel;

namespace TorveLin.Licensing {


    [System.ComponentModel.LicenseProvider(typeof(TorveLin.Licensing.PrireLinLicenseProvider))]
    internal static class LicenseRoot {

        
        internal static readonly int ProductID = 21;
        internal static readonly DateTime BetaExpirationDate = DateTime.MinValue;

        public static readonly PrireLinPlatform Platform = PrireLinPlatform.PocketPC;
        
        /// <summary>
        /// Validate throws LicenseException when no valid license is granted, which surfaces as a
        /// TypeInitializationException on first use of this class.
        /// </summary>
        public static readonly PrireLinLicense pLicense = (PrireLinLicense) System.ComponentModel.LicenseManager.Validate(typeof(TorveLin.Licensing.LicenseRoot), null);
        public static PrireLinLicense License 
        {
            get
            {
                return pLicense;
            }
        }

    }
}
