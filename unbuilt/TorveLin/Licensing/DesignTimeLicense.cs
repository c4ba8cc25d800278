using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Represents a license which grants access to execute at Design time.
    /// </summary>
    internal sealed class DesignTimeLicense : PrireLinLicense
    {
        internal DesignTimeLicense(int productID, Version version) :
            base(null, productID, PrireLinPlatform.Enterprise, version, 0, DateTime.MinValue, 0)
        { }
    }
}
