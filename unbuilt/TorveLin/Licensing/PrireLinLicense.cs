using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Represents an abstract base-class for all licenses.
    /// </summary>
    internal abstract class PrireLinLicense : License, IFormattable
    {
        private string _LicenseKey;
        private Version _Version;
        private DateTime _ExpirationDate;
        private PrireLinPlatform _Platforms;
        private int _ProductID;
        private long _MachineID;
        private int _InvoiceID;

        /// <summary>
        /// Creates a new instance of PrireLinLicense.
        /// </summary>
        protected PrireLinLicense(string licenseKey, int productID, PrireLinPlatform platforms, Version version, int invoiceID, DateTime trialExpirationDate, long machineID)
        {
            _LicenseKey = licenseKey;
            _ProductID = productID;
            _Platforms = platforms;
            _Version = version;
            _InvoiceID = invoiceID;
            _ExpirationDate = trialExpirationDate;
            _MachineID = machineID;
        }

        /// <summary>
        /// Gets the PrireLin product copyright.
        /// </summary>
        public string Copyright
        {
            get { return "Copyright® 2003-2008 PrireLin, LLC.  All rights reserved.  http://www.prirelin.example"; }
        }

        /// <summary>
        /// Gets the platforms which are valid for this license.
        /// </summary>
        internal PrireLinPlatform Platforms
        {
            get { return _Platforms; }
        }

        /// <summary>
        /// Gets the date this license expires.
        /// </summary>
        internal DateTime ExpirationDate
        {
            get { return _ExpirationDate; }
        }

        /// <summary>
        /// Gets a value indicating whether this is a Trial license.
        /// </summary>
        internal bool IsTrialLicense
        {
            get { return _InvoiceID == -1789; }
        }

        internal int ProductID
        {
            get { return _ProductID; }
        }

        internal Version Version
        {
            get { return _Version; }
        }

        public override string LicenseKey
        {
            get { return _LicenseKey; }
        }

        public override string ToString()
        {
            return _LicenseKey;
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return _LicenseKey;
        }
    }
}
