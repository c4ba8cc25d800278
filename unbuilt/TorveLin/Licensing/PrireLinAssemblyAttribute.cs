using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Defines the type of a .NET Assembly for use with the PrireLinLicenseProvider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PrireLinAssemblyAttribute : Attribute
    {
        private int _ProductID;
        private PrireLinPlatform _Platform;

        /// <summary>
        /// Creates a new instance of PrireLinAssemblyAttribute.
        /// </summary>
        /// <param name="productID">The product ID of the Assembly.</param>
        /// <param name="platform">Defines the platform of the Assembly.</param>
        public PrireLinAssemblyAttribute(int productID, PrireLinPlatform platform)
        {
            _ProductID = productID;
            _Platform = platform;
        }

        /// <summary>
        /// Gets the product ID of the Assembly.
        /// </summary>
        public int ProductID
        {
            get { return _ProductID; }
        }

        /// <summary>
        /// Gets the platform of the Assembly.
        /// </summary>
        public PrireLinPlatform Platform
        {
            get { return _Platform; }
        }
    }
}
