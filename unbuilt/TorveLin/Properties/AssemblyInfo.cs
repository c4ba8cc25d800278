#region

using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyTitle("TorveLin")]
[assembly: AssemblyDescription("TorveLin for .NET compact")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Mapping Company")]
[assembly: AssemblyProduct("TorveLin for .NET compact")]
[assembly: AssemblyCopyright("Copyright © Example Mapping Company")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.

[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM

[assembly: Guid("d0c3aa01-6816-49b4-aa7d-91c7b5c4f6de")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//

[assembly: AssemblyVersion("1.0.0.0")]
#if DEBUG
[assembly: CLSCompliant(false)]
#else
[assembly: CLSCompliant(true)]
#endif
// Declarative security that allows users to access files with the FileIOPermission and have granted permission to do so.
#pragma warning disable 436
[assembly: PermissionSet(SecurityAction.RequestMinimum, Name = "FullTrust")]
#pragma warning restore 436
