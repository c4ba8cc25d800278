/*
 * Decides which license, if any, a component's assembly receives when the .NET licensing framework
 * asks this provider. GetLicense first returns any license already cached for the assembly. It
 * then reads and caches the assembly's PrireLinAssemblyAttribute, and grants a DesignTimeLicense
 * at design time or when there is no entry assembly. Otherwise it turns the entry assembly's
 * PrireLinLicenseAttribute keys, plus keys given through AddLicense, into licenses in the shared
 * _Licenses list and searches it: non-trial licenses first, then trials that have not expired. All
 * fields are static, so grants and keys last for the process, and failures go through OnException,
 * which shows a message box and then throws.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Licensing class for .NET components.
    /// </summary>
    public sealed class PrireLinLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Per-assembly cache of granted licenses. Once an assembly has an entry, GetLicense
        /// returns it without further checks. Entries are added only on paths that found no cached
        /// value, because a second Add for the same assembly would throw.
        /// </summary>
        private static Dictionary<Assembly, PrireLinLicense> _GrantedLicenses = new Dictionary<Assembly, PrireLinLicense>();
        /// <summary>
        /// Caches the first PrireLinAssemblyAttribute found on each assembly, so reflection over
        /// its attributes runs once per assembly.
        /// </summary>
        private static Dictionary<Assembly, PrireLinAssemblyAttribute> _PrireLinAssemblyAttributes = new Dictionary<Assembly, PrireLinAssemblyAttribute>();
        /// <summary>
        /// Pool of parsed licenses shared by all assemblies, fed both by AddLicense and by the
        /// entry assembly's attributes during GetLicense.
        /// </summary>
        private static List<PrireLinLicense> _Licenses = new List<PrireLinLicense>();

        /// <summary>
        /// Returns a license or throws, and never returns null. allowExceptions is not read, so
        /// failures surface as exceptions whatever its value.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            Assembly assembly = type.Assembly;
            PrireLinLicense license = null;
            _GrantedLicenses.TryGetValue(assembly, out license);
            if (license != null)
            {
                return license;
            }

            AssemblyName assemblyName = assembly.GetName();
            Version assemblyVersion = assemblyName.Version;
            PrireLinAssemblyAttribute gfAssemblyAttribute = null;
            _PrireLinAssemblyAttributes.TryGetValue(assembly, out gfAssemblyAttribute);

            if (gfAssemblyAttribute == null)
            {
                object[] gfAssemblyAttributes = assembly.GetCustomAttributes(typeof(PrireLinAssemblyAttribute), true);
                // A missing attribute is treated as a setup error in the component's own assembly
                // rather than a missing key, and is thrown directly without a message box.
                if ((gfAssemblyAttributes == null) || (gfAssemblyAttributes.Length == 0))
                {
                    throw new InvalidOperationException("A PrireLin assembly has requested licensing, but the assembly \"" + assemblyName.Name + "\" does not have the PrireLinAssembly in its own AssemblyInfo file.  Add this attribute to enable licensing.");
                }                    
                // Only the first attribute is used if several are returned.
                gfAssemblyAttribute = (PrireLinAssemblyAttribute)gfAssemblyAttributes[0];
                _PrireLinAssemblyAttributes.Add(assembly, gfAssemblyAttribute);
            }

            Assembly firstAssembly = Assembly.GetEntryAssembly();
            // GetEntryAssembly returns null when no managed executable started the process, for
            // example when code is hosted by another application. That case is handled like design
            // time and gets a license without any key.
            if ((firstAssembly == null) || (context.UsageMode == LicenseUsageMode.Designtime))
            {
                license = new DesignTimeLicense(gfAssemblyAttribute.ProductID, assemblyVersion);
                _GrantedLicenses.Add(type.Assembly, license);
                return license;    
            }

            if (instance != null)
            {
                // Only an instance that is itself an ISite in design mode counts here; other
                // instances fall through to key checking.
                ISite site = instance as ISite;
                if (site != null && site.DesignMode)
                {
                    license = new DesignTimeLicense(gfAssemblyAttribute.ProductID, assemblyVersion);
                    _GrantedLicenses.Add(type.Assembly, license);
                    return license;
                }
            }
                
            // Keys are read from the entry assembly, not from the assembly being licensed, so a
            // library's own attributes supply no keys here; libraries use AddLicense instead.
            object[] prireLinLicenseAttributes = firstAssembly.GetCustomAttributes(typeof(PrireLinLicenseAttribute), true);
            if ((prireLinLicenseAttributes != null) && (prireLinLicenseAttributes.Length > 0))
            {
                int gFLACount = prireLinLicenseAttributes.Length;
                for (int gFLAIndex = 0; gFLAIndex < gFLACount; gFLAIndex++)
                {
                    PrireLinLicenseAttribute prireLinLicenseAttribute = (PrireLinLicenseAttribute)prireLinLicenseAttributes[gFLAIndex];
                    int gFLAKeyCount = prireLinLicenseAttribute.LicenseKeys.Length;
                    for (int gFLAKeyIndex = 0; gFLAKeyIndex < gFLAKeyCount; gFLAKeyIndex++)
                    {
                        // A null result from uyzzasd marks the key as unrecognized.
                        PrireLinLicense keyLicense = TorveLin.Projections.LambertAzimuthalHelper.uyzzasd(prireLinLicenseAttribute.LicenseKeys[gFLAKeyIndex]);
                        if (keyLicense == null)
                        {
                            // OnException never returns normally, so a null license is never added
                            // below.
                            OnException(new LicenseException(type, instance, "Sorry, the license key \"" + prireLinLicenseAttribute.LicenseKeys[gFLAKeyIndex] + "\" is invalid because it was not recognized as a valid key.  Please ensure that the key is spelled correctly.  You can retrieve purchased license keys from the PrireLin web site if you need help."));
                        }
                        // Unlike AddLicense, this step does not check _Licenses for an equal
                        // entry, and it runs on each call that gets past the cache.
                        _Licenses.Add(keyLicense);
                    }
                }
            }
            // An empty pool means neither the entry assembly nor AddLicense supplied any key; both
            // branches end in an exception.
            if (_Licenses.Count == 0)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    // With a debugger attached, a web page is opened before the error is raised;
                    // without one, only the message box and exception remain.
                    System.Diagnostics.Process.Start("http://www.vendor.example/FreeTrialLicenseKeys.aspx", string.Empty);
                    OnException(new LicenseException(type, instance, "PrireLin uses license keys to unlock our software for trial or production use.  You can activate a trial instantly using the web page which is opening for you now.  You can copy and paste keys into your AssemblyInfo file."));
                }
                else
                {
                    OnException(new LicenseException(type, instance, "In order to use PrireLin software, license keys must be provided in the AssemblyInfo file of your top-level executable.   If you are writing a DLL, you must use the static method 'TorveLin.Licensing.TorveLinLicensingProvider.AddLicense()' to supply license keys."));                    
                }
            }
            int tCacheCount = _Licenses.Count;
            PrireLinLicense existingTrialLicenseNotExpired = null;
            
            int tCacheIndex;
            // First pass: only non-trial licenses are considered, so a paid license wins over any
            // trial in the pool whatever the list order.
            for (tCacheIndex = 0; tCacheIndex < tCacheCount; tCacheIndex++)
            {
                PrireLinLicense tLicense = _Licenses[tCacheIndex];
                if (!tLicense.IsTrialLicense)
                {
                    // Platforms is a bit set, and any bit shared with the assembly's Platform is
                    // enough.
                    if ((tLicense.Platforms & gfAssemblyAttribute.Platform) != 0)
                    {
                        // A license matches outright when product and major version both equal the
                        // assembly's. Otherwise only the cross-product cases below can still
                        // accept it.
                        if ((gfAssemblyAttribute.ProductID != tLicense.ProductID) || (assemblyVersion.Major != tLicense.Version.Major))
                        {
                            // Example: a GeoAPI assembly at version 1.x with a NMEALib license of
                            // major 3 makes the inner test false, so no continue occurs and the
                            // license is granted. A ProjectionsLib major 1 license makes both
                            // clauses true and is skipped.
                            if ((gfAssemblyAttribute.ProductID == ProductID.GeoAPI) && (assemblyVersion.Major == 1))
                            {
                                if (((tLicense.ProductID != ProductID.NMEALib) || (tLicense.Version.Major != 3)) &&
                                    ((tLicense.ProductID != ProductID.SyntheticApertureRadar) || (tLicense.Version.Major != 3)))
                                {
                                    continue;
                                }
                            }
                            else if ((gfAssemblyAttribute.ProductID == ProductID.ProjectionsLib) && (assemblyVersion.Major == 1))
                            {
                                if ((tLicense.ProductID != ProductID.NMEALib) || (tLicense.Version.Major != 3))
                                {
                                    continue;
                                }
                            }
                            else if ((gfAssemblyAttribute.ProductID == ProductID.SixLaborsAPIPack) && (assemblyVersion.Major == 2))
                            {
                                if (((tLicense.ProductID != ProductID.NMEALib) || (tLicense.Version.Major != 3)) &&
                                    ((tLicense.ProductID != ProductID.OpenAPI) || (tLicense.Version.Major != 2)) &&
                                    ((tLicense.ProductID != ProductID.SyntheticApertureRadar) || (tLicense.Version.Major != 3)) &&
                                    ((tLicense.ProductID != ProductID.ProjectionsLib) || (tLicense.Version.Major != 1)))
                                {
                                    continue;
                                }
                            }
                            else if ((gfAssemblyAttribute.ProductID != tLicense.ProductID) || (assemblyVersion.Major != tLicense.Version.Major))
                            {
                                continue;
                            }
                        }

                        // Minor and build numbers are never compared, so a license for major 2
                        // covers every 2.x assembly.
                        _GrantedLicenses.Add(assembly, tLicense);
                        return tLicense;
                    }
                }
            }

            // Second pass: trial licenses, checked with the same platform and product rules as the
            // first pass.
            for (int tCacheIndex2 = 0; tCacheIndex2 < tCacheCount; tCacheIndex2++)
            {
                TrialLicense trialLicense = _Licenses[tCacheIndex2] as TrialLicense;
                if (trialLicense != null)
                {
                    if ((trialLicense.Platforms & gfAssemblyAttribute.Platform) != 0)
                    {
                        if ((gfAssemblyAttribute.ProductID != trialLicense.ProductID) || (assemblyVersion.Major != trialLicense.Version.Major))
                        {
                            if ((gfAssemblyAttribute.ProductID == ProductID.GeoAPI) && (assemblyVersion.Major == 1))
                            {
                                if (((trialLicense.ProductID != ProductID.NMEALib) || (trialLicense.Version.Major != 3)) &&
                                    ((trialLicense.ProductID != ProductID.SyntheticApertureRadar) || (trialLicense.Version.Major != 3)))
                                {
                                    continue;
                                }
                            }
                            else if ((gfAssemblyAttribute.ProductID == ProductID.ProjectionsLib) && (assemblyVersion.Major == 1))
                            {
                                if ((trialLicense.ProductID != ProductID.NMEALib) || (trialLicense.Version.Major != 3))
                                {
                                    continue;
                                }
                            }
                            else if ((gfAssemblyAttribute.ProductID == ProductID.SixLaborsAPIPack) && (assemblyVersion.Major == 2))
                            {
                                if (((trialLicense.ProductID != ProductID.NMEALib) || (trialLicense.Version.Major != 3)) &&
                                    ((trialLicense.ProductID != ProductID.OpenAPI) || (trialLicense.Version.Major != 2)) &&
                                    ((trialLicense.ProductID != ProductID.SyntheticApertureRadar) || (trialLicense.Version.Major != 3)) &&
                                    ((trialLicense.ProductID != ProductID.ProjectionsLib) || (trialLicense.Version.Major != 1)))
                                {
                                    continue;
                                }
                            }
                            else if ((gfAssemblyAttribute.ProductID != trialLicense.ProductID) || (assemblyVersion.Major != trialLicense.Version.Major))
                            {
                                continue;
                            }
                        }

                        // The first unexpired match is granted. Expired matches are remembered so
                        // a more specific message can be shown if nothing else fits.
                        if (!trialLicense.IsLicenseExpired)
                        {
                            _GrantedLicenses.Add(assembly, trialLicense);
                            return trialLicense;
                        }
                        else
                        {
                            // Holds the last matching trial for which IsLicenseExpired is true.
                            existingTrialLicenseNotExpired = trialLicense;
                        }                        
                    }
                }
            }


            // An expired matching trial yields an expiry message. OnException throws, so the
            // missing-key messages below are not reached in that case.
            if (existingTrialLicenseNotExpired != null)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Process.Start("http://www.vendor.example/FreeTrial.aspx", string.Empty);
                    OnException(new LicenseException(type, instance, "Sorry, your trial of the PrireLin assembly \"" + assemblyName.Name + "\" has expired.  However, you can extend your trial if you haven't done so already.  A web page is being displayed now to help you extend your trial.  If you've already extended your trial, you can purchase a fully unlocked license key from our online store."));
                }
                else
                {
                    OnException(new LicenseException(type, instance, "A license key appears to be invalid for software used by this application.  Please contact the vendor and inform them that a license key is invalid for .NET assembly \"" + assemblyName.Name + "\" because their trial has expired.  They should be able to provide you with an update which resolves this issue."));
                }
            }

            // Reached when keys exist but none matches this assembly's product, major version and
            // platform.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/FreeTrial.aspx", string.Empty);
                OnException(new LicenseException(type, instance, "A license key for the PrireLin assembly \"" + assemblyName.Name + "\" could not be found in your AssemblyInfo file.  You can activate a free trial for two months for any of our products online.  Full instructions are also provided, including source code you can copy and paste into your AssemblyInfo file."));
            }
            else
            {
                OnException(new LicenseException(type, instance, "A license key appears to be missing for software used by this application.  Please contact the vendor and inform them that a license key is missing for .NET assembly \"" + assemblyName.Name + "\".  They should be able to provide you with an update which resolves this issue."));
            }
            // OnException always throws before this point, so this throw is not reached; it gives
            // the method's last path a throw.
            throw new LicenseException(type, instance, "This will never happen.");
        }

        /// <summary>
        /// Shows the exception's message in a blocking message box and then throws that same
        /// exception, so it never returns normally. The parameter is typed object but must be a
        /// LicenseException, or the cast fails.
        /// </summary>
        private static void OnException(object state)
        {
            LicenseException licenseException = (LicenseException)state;

            System.Type[] signature = new System.Type[2];
            signature[0] = typeof(string);
            signature[1] = typeof(string);
            // System.Windows.Forms is loaded by its full name at run time, and
            // MessageBox.Show(string, string) is found by reflection. The first argument is the
            // text and the second the caption.
            System.Reflection.MethodInfo showMethod =
                System.Reflection.Assembly.Load("System.Windows.Forms, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetType("System.Windows.Forms.MessageBox").GetMethod("Show", signature);
            object[] arguments = new object[2];
            arguments[0] = licenseException.Message;
            arguments[1] = "PrireLin Licensing Error";
            showMethod.Invoke(null, arguments);

            // If loading the assembly or showing the box throws, that exception propagates instead
            // and this line is not reached.
            throw licenseException;
        }

        /// <summary>
        /// Assemblies which depend on the licensed components at run time (assemblies other than executables) must call this function at run time for products they use. <see cref="TorveLin.Licensing.PrireLinLicense"/>
        /// </summary>
        /// <param name="licenseKeys">String representations of <see cref="TorveLin.Licensing.PrireLinLicense"/> objects.</param>
        public static void AddLicense(params string[] licenseKeys)
        {
            // A null array throws NullReferenceException here, and an empty call adds nothing.
            int count = licenseKeys.Length;
            for (int index = 0; index < count; index++ )
            {
                // Keys are parsed the same way GetLicense parses attribute keys.
                PrireLinLicense license = TorveLin.Projections.LambertAzimuthalHelper.uyzzasd(licenseKeys[index]);

                if (license == null)
                {
                    // Processing stops at the first invalid key, and keys earlier in the array
                    // have already been added.
                    throw new ArgumentException("Sorry, the license key \"" + licenseKeys[index] + "\" is invalid.  Please contact technical support at support@vendor.example with this license key to get assistance.", "licenseKeys");
                }
                else if (!(_Licenses.Contains(license)))
                {
                    // Contains relies on PrireLinLicense's equality, so whether a repeated key is
                    // skipped depends on that type. A key added after an assembly was granted a
                    // license does not change that grant, since the cached entry is returned
                    // first.
                    _Licenses.Add(license);
                }
            }
        }
    }
}
