using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Represents a license owned by a customer.
    /// </summary>
    internal sealed class OwnerLicense : PrireLinLicense
    {
        internal OwnerLicense(string licenseKey, int productID, PrireLinPlatform platforms, Version version, int invoiceID, DateTime trialExpirationDate, long machineID) :
            base(licenseKey, productID, platforms, version, invoiceID, trialExpirationDate, machineID) { }
    }
}
