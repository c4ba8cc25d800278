using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// A license for when the only license present is a Dependency key, and no
    /// other project is using their own keys.
    /// </summary>
    internal sealed class DependencyLicense : PrireLinLicense
    {
        internal DependencyLicense(int productID, Version version) :
            base(null, productID, PrireLinPlatform.Enterprise, version, 0, DateTime.MinValue, 0)
        { }
    }
}
