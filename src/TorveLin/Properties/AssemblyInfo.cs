using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using TorveLin.Licensing;

// The one set of assembly attributes of the library.
[assembly: AssemblyTitle("TorveLin.dll")]
[assembly: AssemblyDescription("A library for geographic mapping.")]
[assembly: AssemblyCompany("Northwind Cartography")]
[assembly: AssemblyProduct("TorveLin™")]
[assembly: AssemblyCopyright("Copyright © MMIII Northwind Cartography. All Rights Reserved")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyDefaultAlias("TorveLin.dll")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyInformationalVersion("1.0.0.0")]
[assembly: NeutralResourcesLanguage("en")]
[assembly: ComVisible(false)]
// Required by PrireLinLicenseProvider of every licensed assembly: the product number of TorveLin.Licensing.LicenseRoot.
[assembly: PrireLinAssembly(21, PrireLinPlatform.Any)]
