/*
 * Validates the component's licence once, when the type is first used, and exposes the resulting
 * licence object together with fixed product, beta-expiry and platform values.
 */
namespace TorveLin.Licensing
{
  using System;
  using System.Security;
  using System.Security.Cryptography;
  using System.Security.Policy;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;

  [LicenseProvider(typeof(PrireLinLicenseProvider))]
	internal sealed class LicenseRoot
	{

    internal static readonly Int32 ProductID = 1;
    internal static readonly DateTime BetaExpirationDate = DateTime.MinValue;

    public static readonly PrireLinPlatform Platform = PrireLinPlatform.PocketPC;
    

    /// <summary>
    /// Runs during static initialization, so a rejected licence throws when the type is first
    /// touched.
    /// </summary>
    public static readonly PrireLinLicense pLicense = (PrireLinLicense)LicenseManager.Validate(typeof(LicenseRoot), null);

    public LicenseRoot()
		{
		}

		public static PrireLinLicense License
		{
			get
			{
				return pLicense;
			}
		}

	}

}
