/*
 * Holds the licence that LicenseManager.Validate returns, through the provider named in the
 * LicenseProvider attribute, when the class is first initialised. The License property returns
 * that stored result, while Activate validates again and discards the new result.
 */
using System;
using System.ComponentModel;
using TorveLin.Licensing;

namespace TorveLin.Licensing
{

	[LicenseProvider(typeof(TorveLin.Licensing.PrireLinLicenseProvider))]
	static internal class LicenseRoot
	{
		internal static readonly int ProductID = 21;
		internal static readonly DateTime BetaExpirationDate = DateTime.MinValue;
		static public readonly TorveLin.Licensing.PrireLinPlatform Platform = TorveLin.Licensing.PrireLinPlatform.Any;
		static public readonly TorveLin.Licensing.PrireLinLicense pLicense
			= (TorveLin.Licensing.PrireLinLicense)LicenseManager.Validate(typeof(LicenseRoot), null);

		public static TorveLin.Licensing.PrireLinLicense License
		{
			get { return pLicense; }
		}

		internal static void Activate() { LicenseManager.Validate(typeof(LicenseRoot), null); }
	}
}
