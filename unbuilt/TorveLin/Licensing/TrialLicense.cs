using System;
using TorveLin.Properties;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Represents a license which has been granted for a trial.
    /// Such a license should have an invoice ID equal to -1789.
    /// </summary>
    internal sealed class TrialLicense : PrireLinLicense
    {
        internal TrialLicense(string licenseKey, int productID, PrireLinPlatform platforms, Version version, int invoiceID, DateTime trialExpirationDate, long machineID)
            : base(licenseKey, productID, platforms, version, invoiceID, trialExpirationDate, machineID)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this Trial license has expired.
        /// </summary>
        internal bool IsLicenseExpired
        {
            get { return TimeRemaining.TotalSeconds < 0; }
        }

        /// <summary>
        /// Gets the amount of time remaining on the license.
        /// </summary>
        public TimeSpan TimeRemaining
        {
            get { return ExpirationDate.Subtract(DateTime.Now); }
        }

        /// <summary>
        /// Gets the date the trial was granted on.
        /// </summary>
        public DateTime DateGranted
        {
            get
            {
                return ExpirationDate.Subtract(MaximumTrialDays);
            }
        }

        /// <summary>
        /// Determines the amount of time elapsed since the trial was granted.
        /// </summary>
        public TimeSpan TimeElapsed
        {
            get
            {
                return DateTime.Now.Subtract(DateGranted);
            }
        }

        /// <summary>
        /// Gets statistics about the current trial in string format, including information like days remaining and whether the trial has expired.
        /// </summary>
        public override string ToString()
        {
            return String.Format(Resources.TrialLicense_ExpirationDate, ExpirationDate.ToLongDateString(), (int)TimeRemaining.TotalDays);
        }

        private static TimeSpan MaximumTrialDays = TimeSpan.FromDays(60);
    }
}
