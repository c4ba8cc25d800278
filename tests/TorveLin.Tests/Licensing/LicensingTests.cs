/*
 * Checks the licence provider outside a running application. With no entry assembly it hands out a
 * design-time licence, the same instance on every call, and AddLicense refuses an undecodable key
 * by naming licenseKeys.
 */
using System;
using System.ComponentModel;
using TorveLin.Licensing;
using Xunit;

namespace TorveLin.Tests.Licensing
{
	public class LicensingTests
	{
		[Fact]
		public void WithNoEntryAssemblyTheProviderGrantsTheDesignTimeLicence()
		{
			// The test runner's own application domain has no entry assembly, as a designer has none.
			Assert.Null(System.Reflection.Assembly.GetEntryAssembly());
			License license = new PrireLinLicenseProvider().GetLicense(LicenseManager.CurrentContext, typeof(PrireLinLicenseProvider), null, true);
			Assert.Equal("DesignTimeLicense", license.GetType().Name);
			// A second provider returns the very same licence object, so the licence is shared
			// across provider instances.
			Assert.Same(license, new PrireLinLicenseProvider().GetLicense(LicenseManager.CurrentContext, typeof(PrireLinLicenseProvider), null, true));
		}

		[Fact]
		public void AddLicenseRefusesAKeyItCannotDecode()
		{
			ArgumentException error = Assert.Throws<ArgumentException>(() => PrireLinLicenseProvider.AddLicense("not-a-licence-key"));
			Assert.Equal("licenseKeys", error.ParamName);
		}
	}
}
