using System;

namespace TorveLin.Licensing
{
    public sealed class BetaLicense : PrireLinLicense
    {
        internal BetaLicense(LicenseContext context, Type type, object instance ): base (context, type, instance, null)
        {
        }

        /// <summary>
        /// Gets the license key for this component.
        /// </summary>
        public override string LicenseKey
        {
            get
            {
                return "(Not applicable)";
            }
        }

        /// <summary>
        /// Returns a <see cref="string"/> class indicating the number of days remaining until the beta period expires.
        /// </summary>
        public override string ToString()
        {
            return "Beta period expires on " + LicenseExpirationDate.ToLongDateString() + " (" + (int)LicenseTimeRemaining.TotalDays +  " days remaining)";
        }
    }
}
