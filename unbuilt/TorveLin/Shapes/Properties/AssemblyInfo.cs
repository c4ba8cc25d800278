using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

[assembly: AllowPartiallyTrustedCallers]
[assembly: AssemblyCompany("Northwind Cartography")]
[assembly: AssemblyConfiguration("Release Version")]
[assembly: AssemblyCopyright("Copyright © MMIII Northwind Cartography. All Rights Reserved")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyDefaultAlias("TorveLin.Shapes.dll")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyDescription("A library for geographic mapping.")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyInformationalVersion("1.0.0.0")]
[assembly: AssemblyKeyFile("..\\..\\..\\etc\\torvelin.snk")]
[assembly: AssemblyProduct("TorveLin™")]
[assembly: AssemblyTitle("TorveLin.Shapes.dll")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: NeutralResourcesLanguageAttribute("en")]
[assembly: PermissionSet(SecurityAction.RequestMinimum, Name = "Everything")]
[assembly: SecurityCritical]
[assembly: SecurityPermission(SecurityAction.RequestMinimum, UnmanagedCode = true)]
[assembly: UIPermission(SecurityAction.RequestMinimum, SelfDrawn = true, Unrestricted = true)]
