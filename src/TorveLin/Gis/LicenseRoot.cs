/*
 * Activation checks a license through LicenseManager, using the provider named in the attribute.
 */
using System.ComponentModel;
using TorveLin.Licensing;

namespace TorveLin.Gis
{
	[LicenseProvider(typeof(PrireLinLicenseProvider))]
	static class LicenseRoot
	{
		internal static void Activate()
		{
			// Throws LicenseException if no license is granted; the class is static, so there is
			// no instance to pass.
			LicenseManager.Validate(typeof(LicenseRoot), null);
		}

	} // class LicenseRoot

} // namespace TorveLin.Gis
