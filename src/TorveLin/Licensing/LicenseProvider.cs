/*
 * Defines assembly-level attributes that carry a product number, a platform and license key
 * strings, and a family of License types that hold the fields decoded from a key. The abstract
 * base stores the key, product, platforms, version, invoice number, expiration date and machine
 * value, and exposes most of them only internally. Its subclasses add nothing but constructors,
 * except the trial kind, which adds time arithmetic. Constructors and subclassing are limited by
 * strong-name identity demands tied to the helper's Key constant.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;

namespace TorveLin.Licensing
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class PrireLinAssemblyAttribute : Attribute
	{

		/// <summary>
		/// The link demand lets only callers signed with the strong name matching the helper's Key
		/// constant bind to this constructor directly.
		/// </summary>
		[StrongNameIdentityPermission(SecurityAction.LinkDemand, PublicKey = TorveLin.Projections.LambertAzimuthalHelper.Key)]
		public PrireLinAssemblyAttribute(int productID, PrireLinPlatform platform)
		{
			this._ProductID = productID;
			this._Platform = platform;
		}

		int _ProductID;
		PrireLinPlatform _Platform;

		public int ProductID { get { return this._ProductID; } }
		public PrireLinPlatform Platform { get { return this._Platform; } }
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class PrireLinLicenseAttribute : Attribute
	{
		/// <summary>
		/// Several keys can be listed here; the single-key overload below wraps its one key in a
		/// one-element array, so both forms give consumers an array.
		/// </summary>
		public PrireLinLicenseAttribute(params string[] licenseKeys) { this._LicenseKeys = licenseKeys; }
		public PrireLinLicenseAttribute(string licenseKey) { this._LicenseKeys = new string[] { licenseKey }; }
		string[] _LicenseKeys;

		internal string[] LicenseKeys { get { return this._LicenseKeys; } }
	}

	/// <summary>
	/// The expandable converter lets property grids open the license and show its public
	/// properties. The inheritance demand limits subclassing to assemblies carrying the matching
	/// strong name.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = TorveLin.Projections.LambertAzimuthalHelper.Key)]
	public abstract class PrireLinLicense : License, IFormattable
	{
		[StrongNameIdentityPermission(SecurityAction.LinkDemand, PublicKey = TorveLin.Projections.LambertAzimuthalHelper.Key)]
		protected PrireLinLicense(String licenseKey, int productID, PrireLinPlatform platforms, Version version, int invoiceID, DateTime trialExpirationDate, Int64 machineID)
		{
			this._LicenseKey = licenseKey;
			this._ProductID = productID;
			this._Platforms = platforms;
			this._Version = version;
			this._InvoiceID = invoiceID;
			this._ExpirationDate = trialExpirationDate;
			this._MachineID = machineID;
		}

		/// <summary>
		/// Only suppresses finalization, since the fields hold nothing that needs releasing.
		/// </summary>
		public override void Dispose()          { GC.SuppressFinalize(this); }

		String _LicenseKey;
		Version _Version;
		DateTime _ExpirationDate;
		PrireLinPlatform _Platforms;
		int _ProductID;
		Int64 _MachineID;
		int _InvoiceID;

		public string Copyright { get { return "Copyright® 2003-2008 PrireLin, LLC.  All rights reserved.  http://www.mapvendor.example"; } }
		internal PrireLinPlatform Platforms { get { return this._Platforms; } }
		internal DateTime ExpirationDate { get { return this._ExpirationDate; } }
		/// <summary>
		/// -1789 is the sentinel invoice number for trial keys; the helper's parser tests the same
		/// value to choose TrialLicense, so both must change together.
		/// </summary>
		internal bool IsTrialLicense { get { return this._InvoiceID == -1789; } }
		internal int ProductID { get { return this._ProductID; } }
		internal Version Version { get { return this._Version; } }


		#region -- License Members --
		/// <summary>
		/// Hidden from debugger variable windows and property grids, but both ToString overloads
		/// still return the raw key.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.Browsable(false)]
		public override string LicenseKey { get { return this._LicenseKey; } }
		#endregion

		#region -- Object Members --
		public override string ToString()                                   { return this._LicenseKey; }
		#endregion

		#region -- IFormattable Members --
		/// <summary>
		/// The format and provider are ignored, so every format yields the raw key.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider) { return this._LicenseKey; }
		#endregion
	}

	internal sealed class OwnerLicense : PrireLinLicense
	{
		internal OwnerLicense(String licenseKey, int productID, PrireLinPlatform platforms, Version version, int invoiceID, DateTime trialExpirationDate, Int64 machineID)
			: base(licenseKey, productID, platforms, version, invoiceID, trialExpirationDate, machineID) { }
	}

	/// <summary>
	/// Only used for trial-editions
	/// </summary>
	internal sealed class TrialLicense : PrireLinLicense
	{
		internal TrialLicense(String licenseKey, int productID, PrireLinPlatform platforms, Version version, int invoiceID, DateTime trialExpirationDate, Int64 machineID)
			: base(licenseKey, productID, platforms, version, invoiceID, trialExpirationDate, machineID) { }

		/// <summary>
		/// Turns true once local time passes ExpirationDate; an expiration two hours ago gives a
		/// TimeRemaining of -2 h.
		/// </summary>
		internal bool IsLicenseExpired { get { return TimeRemaining.TotalSeconds < 0; } }
		public TimeSpan TimeRemaining { get { return this.ExpirationDate.Subtract(DateTime.Now); } }
		/// <summary>
		/// The grant date is derived rather than stored: the expiration minus the fixed 60 days, so
		/// an expiration on day 90 means a grant on day 30.
		/// </summary>
		public DateTime DateGranted   { get { return this.ExpirationDate.Subtract(MaximumTrialDays); } }
		public TimeSpan TimeElapsed   { get { return DateTime.Now.Subtract(this.DateGranted); } }

		/// <summary>
		/// The cast truncates toward zero, so 2.9 days left shows as 2 and less than a day, expired
		/// or not, shows as 0.
		/// </summary>
		public override string ToString() { return System.String.Format(TorveLin.Properties.Resources.TrialLicense_ExpirationDate, this.ExpirationDate.ToLongDateString(), (int)this.TimeRemaining.TotalDays); }
		static TimeSpan MaximumTrialDays = TimeSpan.FromDays(60);
	}

	internal sealed class DependencyLicense : PrireLinLicense
	{
		/// <summary>
		/// Carries no key, the Enterprise platform, invoice 0 and DateTime.MinValue, so
		/// IsTrialLicense is false for it.
		/// </summary>
		internal DependencyLicense(int productID, Version version)
			: base(null, productID, PrireLinPlatform.Enterprise, version, 0, DateTime.MinValue, 0) { }
	}

	internal sealed class DesignTimeLicense : PrireLinLicense
	{
		internal DesignTimeLicense(int productID, Version version)
			: base(null, productID, PrireLinPlatform.Enterprise, version, 0, DateTime.MinValue, 0) { }
	}
	
}
