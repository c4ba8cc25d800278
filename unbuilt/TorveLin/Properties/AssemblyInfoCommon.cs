using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

[assembly:AssemblyCompany("ElviTec.NET")]
[assembly:AssemblyProduct("TorveLin, a Geographic Framework for Microsoft .NET")]
[assembly:AssemblyCopyright("Copyright (c) 2006, Example Contractor.")]
[assembly:AssemblyConfigurationAttribute("")]
[assembly:AssemblyCultureAttribute("")]
[assembly:AssemblyDefaultAlias("objectsummary.txt")]

[assembly:AssemblyVersion("1.0.0.0")]
