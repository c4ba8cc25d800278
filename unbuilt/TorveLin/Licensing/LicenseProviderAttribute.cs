using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Specifies the license provider used for a class or struct.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class LicenseProviderAttribute : Attribute
    {
        private Type pLicenseProvider;

        public LicenseProviderAttribute(Type licenseProvider)
        {
            pLicenseProvider = licenseProvider;
        }

        public Type LicenseProvider
        {
            get { return pLicenseProvider; }
        }
    }
}
