using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using TorveLin.Projections;

namespace TorveLin.Licensing
{
    /// <summary>
    /// The license provider for PrireLin assemblies.
    /// </summary>
    public sealed class PrireLinLicenseProvider : LicenseProvider
    {
        private static Dictionary<Assembly, PrireLinLicense> _GrantedLicenses;
        private static Dictionary<Assembly, PrireLinAssemblyAttribute> _PrireLinAssemblyAttributes;
        private static List<PrireLinLicense> _Licenses;

        static PrireLinLicenseProvider()
        {
            _GrantedLicenses = new Dictionary<Assembly, PrireLinLicense>();
            _PrireLinAssemblyAttributes = new Dictionary<Assembly, PrireLinAssemblyAttribute>();
            _Licenses = new List<PrireLinLicense>();
        }

        /// <see cref="LicenseProvider.GetLicense"/>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            Assembly assembly = type.Assembly;
            PrireLinLicense granted = null;
            _GrantedLicenses.TryGetValue(assembly, out granted);

            // If this assembly has already been granted the right to be used, then there is no
            // need to re-duplicate everything and perform the same checks all over again.
            if (granted != null) return granted;

            // First step is to get the version number of the assembly being used.
            AssemblyName an = assembly.GetName();
            Version v = an.Version;

            // Second, we need to obtain the PrireLinAssemblyAttribute.  This is critically important.
            PrireLinAssemblyAttribute assemblyAttribute = null;
            _PrireLinAssemblyAttributes.TryGetValue(assembly, out assemblyAttribute);
            if (assemblyAttribute == null)
            {
                object[] tmpAGA = assembly.GetCustomAttributes(typeof(PrireLinAssemblyAttribute), true);
                if (tmpAGA == null || tmpAGA.Length == 0)
                {
                    throw new InvalidOperationException("A PrireLin assembly has requested licensing, "
                        + "but the assembly \"" + an.Name + "\" does not have the PrireLinAssembly in its own AssemblyInfo "
                        + "file.  Add this attribute to enable licensing.");
                }
                assemblyAttribute = (PrireLinAssemblyAttribute)tmpAGA[0];
                _PrireLinAssemblyAttributes.Add(assembly, assemblyAttribute);
            }


            // First, always check to see if we're in Design-Time mode.
            // If we are, then grant the license
            // Otherwise we will fall through the standard code in order to generate the license.
            Assembly entry = NativeMethods.GetEntryAssembly();

            // We're not being run within Microsoft Visual Studio if entry is null.
            // UsageMode == Runtime when not being run inside of Microsoft Visual Studio
            // Hence, when either are true, we are definitely run at runtime.
            if (entry == null || context.UsageMode == LicenseUsageMode.Runtime)
            {
                granted = new DesignTimeLicense(assemblyAttribute.ProductID, v);
                _GrantedLicenses.Add(type.Assembly, granted);
                return granted;
            }

            // Otherwise, we could be design-time in Visual Studio.  Look for the context
            // object to see if our component lives within a designer.
            ISite on;
            if (instance != null)
            {
                on = instance as ISite;

                // If so, grant the license... it won't hurt.
                if (on != null && on.DesignMode)
                {
                    granted = new DesignTimeLicense(assemblyAttribute.ProductID, v);
                    _GrantedLicenses.Add(type.Assembly, granted);
                    return granted;
                }
            }

            // Otherwise, we might be run at runtime only.

            // Sorry, here is where things get complicated!

            // Go and load all the license keys from the assembly in memory if they can be found.
            object[] tmp = entry.GetCustomAttributes(typeof(PrireLinLicenseAttribute), true);
            if (tmp != null && tmp.Length != 0)
            {
                for (int aLicense = tmp.Length, j = 0; j < aLicense; j++)
                {
                    PrireLinLicenseAttribute licenseAttribute = (PrireLinLicenseAttribute)tmp[j];
                    for (int numKeys = licenseAttribute.LicenseKeys.Length, z = 0; z < numKeys; z++)
                    {
                        PrireLinLicense license = LambertAzimuthalHelper.ParseLicense(licenseAttribute.LicenseKeys[z]);

                        // If AssemblyInfo has been configured incorrectly or improperly, give them
                        // a wordy description of what has gone wrong.
                        if (license == null) OnException(new LicenseException(type, instance, "Sorry, the "
                            + "license key \"" + licenseAttribute.LicenseKeys[z] + "\" is invalid because it was not "
                            + "recognized as a valid key.  Please ensure that the key is spelled correctly.  You can "
                            + "retrieve purchased license keys from the PrireLin web site if you need help."));

                        _Licenses.Add(license);
                    }
                }
            }

            // Basically, we've got an AssemblyInfo with a GeoFramworksLicenseAttribute in it,
            // but there is no license key present there.
            if (_Licenses.Count == 0)
            {
                // Display the messages depending on whether or not Microsoft Visual Studio
                // is applicable as the debugger.  This logic might not be correct.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    // Note that these messages are correct when we *can* open a book/store page.
                    OnException(new LicenseException(type, instance, "PrireLin uses "
                        + "license keys to unlock our software for trial or production use.  You can "
                        + "activate a trial instantly using the web page which is opening for you now.  You can "
                        + "copy and paste keys into your AssemblyInfo file."));
                }
                else
                {
                    // Note that these messages are correct when we *cannot* open a book/store page.
                    OnException(new LicenseException(type, instance, "In order to use PrireLin software, license keys "
                        + "must be provided in the AssemblyInfo file of your top-level executable.   If you are writing "
                        + "a DLL, you must use the static method 'TorveLin.Licensing.TorveLinLicensingProvider.AddLicense()' "
                        + "to supply license keys."));
                }
            }

            // See if we have a valid non-trial license, and if so, do it.
            int numLicenses = _Licenses.Count;
            for (int i = 0; i < numLicenses; i++)
            {
                granted = _Licenses[i];

                if (!granted.IsTrialLicense)
                {
                    // Check platforms now.
                    if ((granted.Platforms & assemblyAttribute.Platform) == 0)
                        continue;

                    if (assemblyAttribute.ProductID != granted.ProductID
                        || v.Major != granted.Version.Major)
                    {
                        if (assemblyAttribute.ProductID == 35
                            && v.Major == 1)
                        {
                            // OS(1.x) will accept full versions on the same platforms
                            // of v3.x.
                            if (granted.ProductID != 33
                                || granted.Version.Major != 3)
                            {
                                if (granted.ProductID != 36
                                || granted.Version.Major != 3)
                                    continue;
                            }
                        }
                        else if (assemblyAttribute.ProductID == 34
                            && v.Major == 1)
                        {
                            // DS(1.x) will accept DT(v3.x) license keys
                            if (granted.ProductID != 33
                                || granted.Version.Major != 3)
                                continue;
                        }
                        else if (assemblyAttribute.ProductID == 41
                            && v.Major == 2)
                        {
                            if ((granted.ProductID != 33
                                || granted.Version.Major != 3)
                                && (granted.ProductID != 1
                                || granted.Version.Major != 2)
                                && (granted.ProductID != 36
                                || granted.Version.Major != 3)
                                && (granted.ProductID != 34
                                || granted.Version.Major != 1))
                                continue;
                        }
                        else if (assemblyAttribute.ProductID != granted.ProductID
                            || v.Major != granted.Version.Major)
                        {
                            continue;
                        }
                    }

                    // Otherwise, add based on which platform
                    // is utilized.
                    _GrantedLicenses.Add(assembly, granted);
                    return granted;
                }
            }

            // See if we have a valid trial license, and if so, do it.
            TrialLicense expiredTrial = null;
            for (int i = 0; i < numLicenses; i++)
            {
                TrialLicense tl = _Licenses[i] as TrialLicense;
                if (tl == null) continue;

                if ((tl.Platforms & assemblyAttribute.Platform) == 0)
                    continue;

                if (assemblyAttribute.ProductID != tl.ProductID
                        || v.Major != tl.Version.Major)
                {
                    if (assemblyAttribute.ProductID == 35
                        && v.Major == 1)
                    {
                        if (tl.ProductID != 33
                            || tl.Version.Major != 3)
                        {
                            if (tl.ProductID != 36
                                || tl.Version.Major != 3)
                                continue;
                        }
                    }
                    else if (assemblyAttribute.ProductID == 34
                       && v.Major == 1)
                    {
                        if (tl.ProductID != 33
                           || tl.Version.Major != 3)
                            continue;
                    }
                    else if (assemblyAttribute.ProductID == 41
                        && v.Major == 2)
                    {
                        if ((tl.ProductID != 33
                            || tl.Version.Major != 3)
                            && (tl.ProductID != 1
                            || tl.Version.Major != 2)
                            && (tl.ProductID != 36
                            || tl.Version.Major != 3)
                            && (tl.ProductID != 34
                            || tl.Version.Major != 1))
                            continue;
                    }
                    else if (assemblyAttribute.ProductID != tl.ProductID
                        || v.Major != tl.Version.Major)
                    {
                        continue;
                    }
                }

                if (!tl.IsLicenseExpired)
                {
                    _GrantedLicenses.Add(assembly, tl);
                    return (PrireLinLicense)tl;
                }
                else
                {
                    expiredTrial = tl;
                }
            }

            // Check for an expired trial license
            if (expiredTrial != null)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    // Note that these messages are correct when we *can* open a book/store page.
                    OnException(new LicenseException(type, instance, "Sorry, your trial of the PrireLin "
                        + "assembly \"" + an.Name + "\" has expired.  However, you "
                        + "can extend your trial if "
                        + "you haven't done so already.  A web page is being displayed now "
                        + "to help you extend your trial.  If you've already extended your "
                        + "trial, you can purchase a fully unlocked license key from our online store."));
                }
                else
                {
                    // Note that these messages are correct when we *cannot* open a book/store page.
                    OnException(new LicenseException(type, instance, "A license key appears to be invalid "
                        + "for software used by this application.  Please contact the vendor and inform them that "
                        + "a license key is invalid for .NET assembly \"" + an.Name + "\" because their trial has expired.  "
                        + "They should be able to provide you with an update which resolves this issue."));
                }
            }

            // We didn't find *any* license keys for this assembly...
            if (System.Diagnostics.Debugger.IsAttached)
            {
                // Note that these messages are correct when we *can* open a book/store page.
                OnException(new LicenseException(type, instance, "A license key for the PrireLin "
                    + "assembly \"" + an.Name + "\" "
                    + "could not be found in your AssemblyInfo file.  You can activate a free trial "
                    + "for two months for any of our products online.  Full instructions are also provided, "
                    + "including source code you can copy and paste into your AssemblyInfo file."));
            }
            else
            {
                // Note that these messages are correct when we *cannot* open a book/store page.
                OnException(new LicenseException(type, instance, "A license key appears to be missing "
                    + "for software used by this application.  Please contact the vendor and inform them that "
                    + "a license key is missing for .NET assembly \"" + an.Name + "\".  They should be able to "
                    + "provide you with an update which resolves this issue."));
            }

            throw new LicenseException(type, instance, "This will never happen.");
        }

        private static void OnException(object state)
        {
            LicenseException le = (LicenseException)state;

            MessageBox.Show(le.Message, "PrireLin Licensing Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            throw le;
        }

        /// <summary>
        /// Method for supplying license keys directly from code, rather than from an AssemblyInfo file
        /// which does not exist for DLLs, only for full executables.
        /// </summary>
        /// <param name="licenseKeys"></param>
        public static void AddLicense(params string[] licenseKeys)
        {
            for (int n = licenseKeys.Length, i = 0; i < n; i++)
            {
                PrireLinLicense license = LambertAzimuthalHelper.ParseLicense(licenseKeys[i]);
                if (license == null) throw new ArgumentException("Sorry, the license key "
                    + "\"" + licenseKeys[i] + "\" is invalid.  Please contact technical support at support@prirelin.example "
                    + "with this license key to get assistance.", "licenseKeys");

                if (!_Licenses.Contains(license)) _Licenses.Add(license);
            }
        }
    }
}
