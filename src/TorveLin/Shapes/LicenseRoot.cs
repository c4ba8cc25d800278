/*
 * Validates this assembly's license through LicenseManager, using the provider named in the
 * LicenseProvider attribute; Decoration's static constructor calls Activate.
 */
using System.ComponentModel;
using TorveLin.Licensing;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Forces the licensing and validation of this assembly.
	/// </summary>
	[LicenseProvider(typeof(PrireLinLicenseProvider))]
	static class LicenseRoot
	{
		/// <summary>
		/// Validates the license of this assembly.
		/// </summary>
		internal static void Activate()
		{
			LicenseManager.Validate(typeof(LicenseRoot), null);
		}
	}
}
