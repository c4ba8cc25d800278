using System.ComponentModel;
using TorveLin.Licensing;

namespace TorveLin.Geodesy
{
	/// <summary>
	/// Validates the licence of this assembly before any of its definitions are used.
	/// </summary>
	[LicenseProvider(typeof(PrireLinLicenseProvider))]
	internal static class LicenseRoot
	{
		internal static void Activate()
		{
			LicenseManager.Validate(typeof(LicenseRoot), null);
		}
	}
}
