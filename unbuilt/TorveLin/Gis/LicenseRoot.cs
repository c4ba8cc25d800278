using TorveLin.Licensing;

namespace TorveLin.Gis {
	[LicenseProvider(typeof(PrireLinLicenseProvider))]
	internal static class LicenseRoot {
		///<summary>Activates the license system.</summary>
		internal static void Activate() {
			LicenseManager.Validate(typeof(TorveLin.Gis.LicenseRoot), null);
		}
	} // class LicenseRoot
} // namespace TorveLin.Gis
