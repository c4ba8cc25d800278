using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Supplies license keys from the AssemblyInfo file of an executable.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PrireLinLicenseAttribute : Attribute
    {
        private string[] _LicenseKeys;

        /// <summary>
        /// Creates a new instance with several license keys.
        /// </summary>
        public PrireLinLicenseAttribute(params string[] licenseKeys)
        {
            _LicenseKeys = licenseKeys;
        }

        /// <summary>
        /// Creates a new instance with a single license key.
        /// </summary>
        public PrireLinLicenseAttribute(string licenseKey)
        {
            _LicenseKeys = new string[] { licenseKey };
        }

        internal string[] LicenseKeys
        {
            get { return _LicenseKeys; }
        }
    }
}
