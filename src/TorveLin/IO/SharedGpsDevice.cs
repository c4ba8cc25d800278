/*
 * Wraps the operating system's GPS Intermediate Driver as a Device. A static constructor decides
 * once, for every instance, whether the driver's registry key exists and can be written. The
 * instance constructor then calls Refresh, which picks the serial port and baud rate that feed the
 * driver. Refresh takes one of two paths depending on IsProprietaryDriver, and that property reads
 * the registry again on every access. GetHardwareStream opens a serial stream on SharedPortName,
 * the multiplexer port stored in the registry. The setters for IsEnabled, SourceDevice and
 * SharedPortName write the configuration back and throw InvalidOperationException when
 * pIsSupported is false.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Globalization;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using TorveLin.IO.Serial;

namespace TorveLin.IO
{
    /// <summary>Represents the WindowsCE GPS Intermediate Driver, which shares GPS information among multiple applications.</summary>
    public sealed class SharedGpsDevice : Device
    {
        #region Constructor

        /// <summary>Used by SharedDevices.Instance.  Creates a new Shared GPS Device and reads its current configuration.</summary>
        internal SharedGpsDevice()
        {
            // Refresh returns at once when the static check found no driver or the platform is not
            // Windows CE. In that case pSourceDevice stays null and DeviceName reports the device
            // as not yet configured.
            Refresh();
        }

        /// <summary>Determines whether the GPS Intermediate Driver exists and its registry settings can be written.</summary>
        static SharedGpsDevice()
        {
            // Off Windows CE the probe is skipped entirely and pIsSupported keeps its default of
            // false.
            if (Platform.HostPlatformID != HostPlatformID.WindowsCE) return;

            RegistryKey test = null;
            try
            {
                // The key is opened read-only first, because a missing key means there is no
                // driver and no write probe should be tried.
                test = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey, false);
                if (test != null)
                {
                    test.Close();
                    // The key is reopened writable and a throwaway value is written and then
                    // deleted, since reading alone cannot show whether the setters will later be
                    // able to write. A denied or missing key lands in the catches below and marks
                    // the driver unsupported.
                    test = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey, true);
                    test.SetValue("GPS.NET", "Testing write registry permissions.  It's safe to delete this value.", RegistryValueKind.String);
                    test.DeleteValue("GPS.NET");
                    pIsSupported = true;
                }
                else
                {
                    pIsSupported = false;
                    return;
                }
            }
            catch (UnauthorizedAccessException)
            {
                pIsSupported = false;
                return;
            }
            catch (FileNotFoundException)
            {
                pIsSupported = false;
                return;
            }
            finally
            {
                if (test != null) test.Close();
            }

            RegistryKey driver = null;
            try
            {
                // This runs only when the probe succeeded. A final read-only open confirms the key
                // is still present, and any exception here also leaves the driver unsupported.
                driver = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey, false);
                pIsSupported = driver != null;
            }
            catch
            {
                pIsSupported = false;
            }
            finally
            {
                if (driver != null) driver.Close();
            }
        }

        #endregion Constructor

        #region Internals

        /// <summary>
        /// These are registry paths under HKEY_LOCAL_MACHINE: the driver root, the
        /// control-panel-configured source device that Refresh reads and SourceDevice writes, and
        /// the vendor driver key whose presence makes Refresh use a fixed COM4 source.
        /// </summary>
        private const string IntermediateDriverKey = @"System\CurrentControlSet\GPS Intermediate Driver";
        private const string ControlPanelKey = @"System\CurrentControlSet\GPS Intermediate Driver\Drivers\Control Panel Configured Device";
        private const string QualCommKey = @"System\CurrentControlSet\GPS Intermediate Driver\Drivers\GpsOneDevice";

        /// <summary>
        /// This field is static, so one result is shared by every instance. It is set by the static
        /// constructor and cleared by the SourceDevice setter when a registry write is denied or
        /// the key is missing.
        /// </summary>
        static bool pIsSupported = false;
        /// <summary>
        /// OnProtocolDetected sets this from the interpreter. It stays null until a protocol has
        /// been detected, and its value decides which form DeviceName uses.
        /// </summary>
        string pDeviceName;
        /// <summary>
        /// The serial port that feeds the driver, assigned by Refresh or by the SourceDevice
        /// setter. It is null when no port is configured or when reading the registry failed.
        /// </summary>
        SerialDevice pSourceDevice;

        #endregion Internals

        #region Registry Information

        // http://msdn2.microsoft.com/en-us/library/bb202293.aspx#pocket_pc_2003_se_platforms
        // Pocket PC 2003 and Pocket PC 2003 Second Edition support the Windows CE GPS Intermediate Driver (Gpsid.dll), 
        // which provides a single communication interface for GPS devices. This driver is the recommended interface for GPS hardware vendors. 
        // The GPS driver acquires GPS parameters (date, time, latitude, longitude, and so on) that GPS data provider software returns, and it places 
        // all that data into the Win32 Registry as read-only values. The GPS driver allows simultaneous access by multiple applications to GPS data.

        // GPS Intermediate Driver
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver
        //   - DeviceArrayIndex (DWORD)
        //   - DllName (string)
        //   - FriendlyName (string)
        //   - IsEnabled (DWORD)
        //   - NumDevices (REG_DWORD)
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver\ActiveDevice
        //   - DLL (dll_name)
        //   - Index (Index)
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver\Multiplexer
        //   - DriverInterface (Port)
        //   - INIfile (\Windows\GPSInt.ini)
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver\Multiplexer\ActiveDevice
        //   - Index (0)
        //   - Prefix (COM)
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver\<First vendor-defined GPS receiver>
        //   - FriendlyName (string)
        //   - GPSDataDirectory(directory)
        //   - GPSFileName (file name)
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver\Drivers Array
        //   - ActiveDeviceArray (DWORD)
        // HKLM\System\CurrentControlSet\GPS Intermediate Driver\Drivers\Control Panel Configured Device 
        //   - Baud (int)
        //   - CommPort (int)
        //   - CommPriority (int)
        //   - DefaultHeight (int)
        //   - DefaultLat (int)
        //   - DefaultLogin (int)
        //   - DefaultSouNorth (int)
        //   - DefaultWestEast (int)
        //   - DeviceFriendlyName (string)
        //   - Disable (int)
        //   - INIfile (string)
        //   - NumTrialBeforeBackToControlPanel (int)
        //   - NumSkippedUntilImpatientFix (int)
        //   - NumSkippedUntilImpatientFix2 (int)
        //   - NumSkippedUntilKGInvalidate1 (int)
        //   - NumSkippedUntilKGInvalidate2 (int)
        //   - NumTrialBeforeBackgroundSearch (int)
        //   - NumTrialJustUpdateTCXO (int)
        //   - StillPertubationThreshold (int)
        //   - ASynchronousDriveMode (int)
        //   - OS Shutdown Clears GpsNVS (int)
        //   - Reset Connection On Disconnect (int)
        //   - Generic Set TCXO Offset (int)
        //   - Deprecate Generic TCXO Command (int)
        //   - Generic Set TCXO Offset With Fine Time (int)
        //   - Generic TCXO Use Normalized Deltas (int)

        // In Pocket PC 2003, Gpsid.dll is incorporated into the OS image and is listed in the HKEY_LOCAL_MACHINE\Drivers\BuiltIn section of the registry. 

        // http://msdn2.microsoft.com/en-us/library/ms857121.aspx
        // Disabling the GPS Intermediate Driver
        // To use standard GPS on your Pocket PC device, you may need to disable the GPS Intermediate Driver. 
        // The GPS Intermediate Driver places GPS data in the registry, where applications can read it. 
        // The GPS Intermediate Driver takes precedence over direct access to a GPS serial port, 
        // so you must disable the GPS Intermediate Driver to obtain direct control of a GPS port. 
        // Set the IsEnabled DWORD in HKLM\System\CurrentControlSet\GPS Intermediate Driver to 0x00000000 to disable the GPS Intermediate Driver
        // WARNING: Do not disable the GPS Intermediate Driver unless you need exclusive use of the GPS hardware.

        /// <summary>Gets a Boolean if True if the device is using a proprietary driver and not Microsoft's Gpsid.dll.</summary>
        public bool IsProprietaryDriver
        {
            // The ActiveDevice DLL value is read again on each call, so Refresh, GetHardwareStream
            // and the setters always see the current registry. Anything other than a
            // case-insensitive match with GPSID.DLL counts as proprietary. That includes a missing
            // key, a missing value (Convert.ToString(null) gives an empty string) and any
            // exception.
            get
            {
                RegistryKey driver = null;
                try
                {
                    driver = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\GPS Intermediate Driver\ActiveDevice", false);
                    if (driver != null)
                    {
                        string driver_name = Convert.ToString(driver.GetValue("DLL")).ToUpper(CultureInfo.InvariantCulture);

                        return driver_name != "GPSID.DLL";
                    }

                    return true;
                }
                catch
                {
                    return true;
                }
                finally
                {
                    if (driver != null) driver.Close();
                }
            }
        }

        /// <summary>Gets or sets a Boolean indicating if the GPS control panel is available when tapping Start > Settings > Connections tab > GPS Settings icon (PPC 2003 SE).</summary>
        public bool IsControlPanelVisible
        {
            // Reads the Hide value with a default of 0. A missing ControlPanel\GPS Settings key or
            // any exception yields true.
            get
            {
                RegistryKey gps_settings = null;
                try
                {
                    gps_settings = Registry.LocalMachine.OpenSubKey(@"ControlPanel\GPS Settings");
                    if (gps_settings != null) return !Convert.ToBoolean(gps_settings.GetValue("Hide", 0));

                    return true;
                }
                catch
                {
                    return true;
                }
                finally
                {
                    if (gps_settings != null) gps_settings.Close();
                }
            }
            set
            {
                RegistryKey gps_settings = null;
                try
                {
                    gps_settings = Registry.LocalMachine.OpenSubKey(@"ControlPanel\GPS Settings", true);
                    if (gps_settings != null)
                    {
                        gps_settings.SetValue("Hide", value ? 0 : 1);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (gps_settings != null) gps_settings.Close();
                }
            }
        }

        /// <summary>Refreshes the paramters of the shared GPS device.  This is called automatically when the shared GPS device is created.</summary>
        public void Refresh()
        {
            // Both guards must pass before any registry or device access happens; otherwise the
            // current pSourceDevice is left unchanged.
            if (!pIsSupported) return;
            if (Environment.OSVersion.Platform != PlatformID.WinCE) return;

            if (!IsProprietaryDriver)
            {
                try
                {
                    // Opens the driver's GPD0: device for reading, with read and write sharing so
                    // other applications keep their handles, and sends the service refresh control
                    // code. Any failure, including an invalid handle, is ignored, and control
                    // falls through to reading the control panel settings.
                    using (SafeFileHandle testFile = Serial.NativeMethods.CreateFile("GPD0:", // GPD0:
                        SerialMode.GenericRead,
                        SerialShareMode.Read | SerialShareMode.Write,
                        IntPtr.Zero,
                        SerialCreationDisposition.OpenExisting,
                        SerialFileAttributes.Normal, IntPtr.Zero))
                    {
                        if (!testFile.IsInvalid)
                        {
                            NativeMethods.DeviceIoControl(testFile, NativeMethods.IOCTL_SERVICE_REFRESH);
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // On the proprietary path a static flag on Devices is cleared first, so the change
                // outlasts this call and this instance.
                Devices.IsSerialDeviceQueriedBeforeReading = false;

                RegistryKey qualcomm = null;
                try
                {
                    // When the vendor driver key exists, the source is fixed at COM4 and 4800 baud
                    // with the NMEA protocol. The key's FriendlyName, if it is a string, becomes
                    // the device name, and the early return skips the control panel settings. A
                    // missing key or an exception falls through to them instead.
                    qualcomm = Registry.LocalMachine.OpenSubKey(QualCommKey, false);
                    if (qualcomm != null)
                    {
                        pSourceDevice = new SerialDevice(CommunicationPort.Com4, BaudRate.Baud4800);
                        pSourceDevice.SetProtocol(Gps.Nmea.NmeaInterpreter.ProtocolName);

                        string friendly_name = qualcomm.GetValue("FriendlyName") as string;
                        if (friendly_name != null) pSourceDevice.SetDeviceName(friendly_name);

                        // DefaultReadTimeout is set through the type, so the 15-second value is
                        // shared state and not a property of this device.
                        Gps.Nmea.NmeaStream.DefaultReadTimeout = TimeSpan.FromSeconds(15);

                        return;
                    }
                }
                catch
                {
                    pSourceDevice = null;
                }
                finally
                {
                    if (qualcomm != null) qualcomm.Close();
                }
            }

            RegistryKey controlpanel = null;
            try
            {
                // Reached on the intermediate-driver path and also when no vendor key was found. A
                // missing control panel key returns early and keeps whatever pSourceDevice already
                // held.
                controlpanel = Registry.LocalMachine.OpenSubKey(ControlPanelKey, false);
                if (controlpanel == null) return;

                // Convert turns absent values into an empty string and 0. So a missing CommPort
                // clears the source device below, and a missing Baud yields a BaudRate of 0.
                string port_name = Convert.ToString(controlpanel.GetValue("CommPort"));
                int baud_rate = Convert.ToInt32(controlpanel.GetValue("Baud"));

                if (baud_rate == 33600)  // on some devices the stored registry value is invalid and is corrected when querying
                {
                    baud_rate = 38400;
                }

                // For example, CommPort "COM2:" with Baud 4800 gives a SerialDevice on COM2: at
                // 4800 using NMEA. Any exception while reading the key also clears the source.
                if (port_name.Length > 0)
                {
                    pSourceDevice = new SerialDevice(port_name, (BaudRate)baud_rate);
                    pSourceDevice.SetProtocol(Gps.Nmea.NmeaInterpreter.ProtocolName);
                }
                else
                {
                    pSourceDevice = null;
                }
            }
            catch
            {
                pSourceDevice = null;
            }
            finally
            {
                if (controlpanel != null) controlpanel.Close();
            }
        }

        /// <summary>Returns a string containing the user-friendly name of the device.</summary>
        public string DeviceName
        {
            get
            {
                // DeviceName has three forms. With no detected name and no source it is a fixed
                // not-configured text. With only a source it is the source's text in parentheses.
                // After protocol detection it is "Shared GPS Device (X on Y)", where X is the
                // detected name and Y the source's text.
                if (pDeviceName == null)
                {
                    if (pSourceDevice == null)
                        return "Shared GPS Device (Not yet configured)";
                    else
                        return "Shared GPS Device (" + pSourceDevice.ToString() + ")";
                }
                else
                    return "Shared GPS Device (" + pDeviceName + (pSourceDevice == null ? "" : " on " + pSourceDevice.ToString()) + ")";
            }
        }

        /// <summary>ToString() overload.  Returns a string containing the user-friendly name of the device.</summary>
        public override string ToString()
        {
            return DeviceName;
        }

        /// <summary>Opens the stream to communicate with the Shared GPS Device.</summary>
        public override Stream GetHardwareStream()
        {
            // A pending immediate-need stream from the base class is handed out once and the flag
            // is cleared, so the next call opens a new serial stream.
            if (IsImmediateNeedStreamAvailable)
            {
                IsImmediateNeedStreamAvailable = false;

                return ImmediateNeedStream;
            }

            // The port always comes from the Multiplexer DriverInterface value. Only the baud rate
            // differs: the source device's rate when a proprietary driver is active and a source
            // device is known, otherwise a fixed 115200.
            if (IsProprietaryDriver && pSourceDevice != null)
            {
                // some devices do not sit behind the Microsoft intermediate driver and consequently cannot use the Shared GPS Device protocol
                return new SerialStream(this.SharedPortName, pSourceDevice.BaudRate);
            }
            else
            {
                return new SerialStream(this.SharedPortName, BaudRate.Baud115200);
            }
        }

        /// <summary>Gets the GPS protocol to use with this device.  Overrides Device property to provide the value used by the internal source device.</summary>
        public override string Protocol
        {
            // Delegates to pSourceDevice, so it relies on Refresh or the SourceDevice setter
            // having assigned one.
            get { return pSourceDevice.Protocol; }
        }

        /// <summary>Overridable method to handle OnProtocolDetected events.  Called by base class once auto-negotiation is complete.</summary>
        protected override void OnProtocolDetected(Gps.Interpreter interpreter)
        {
            base.OnProtocolDetected(interpreter);
            // Storing the detected name switches DeviceName to its longer form that includes this
            // name.
            pDeviceName = interpreter.DeviceName;
        }

        #endregion Registry Information

        #region Control and Configuration

        /// <summary>Controls the ability of the Intermediate Driver to run.</summary>
        public bool IsEnabled
        {
            // A missing driver key or any exception reads as disabled, while a key with no
            // IsEnabled value reads as enabled. Otherwise the stored number is converted, so any
            // nonzero value means enabled.
            get
            {
                RegistryKey mux = null;
                try
                {
                    mux = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey, false);
                    if (mux == null) return false;
                    object value = mux.GetValue("IsEnabled");
                    if (value == null) return true; // maintain backward compatibility with older drivers that lack this registry setting
                    return Convert.ToBoolean(value);
                }
                catch
                {
                    return false;
                }
                finally
                {
                    if (mux != null) mux.Close();
                }
            }
            set
            {
                // Unlike the getter, writing requires the static support check. The key is created
                // if absent and 1 or 0 is stored. Any registry error is swallowed, so a failed
                // write leaves the old state without notice.
                if (!pIsSupported) throw new InvalidOperationException("The GPS Intermediate Driver is currently not supported by this device.");
                RegistryKey mux = null;
                try
                {
                    mux = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey, true);
                    if (mux == null) mux = Registry.LocalMachine.CreateSubKey(IntermediateDriverKey);

                    if (value)
                        mux.SetValue("IsEnabled", 1);
                    else
                        mux.SetValue("IsEnabled", 0);
                }
                catch
                {

                }
                finally
                {
                    if (mux != null) mux.Close();
                }
            }
        }

        /// <summary>Controls the availability of the device.  Some proprietary OEM drivers disable this functionality because of a native registry write location conflict.</summary>
        public static bool IsSupported
        {
            get { return pIsSupported; }
        }

        /// <summary>Enables the shared gps driver.</summary>
        public void Enable()
        {
            // Enable and Disable only set IsEnabled, so they throw when the driver is unsupported
            // and otherwise ignore registry failures.
            IsEnabled = true;
        }

        /// <summary>Disables the shared gps driver and used the control panel driver.  This method is usually called when finished communicating with the shared gps driver because it frees the medium to other managed and native applications.</summary>
        public void Disable()
        {
            IsEnabled = false;
        }

        /// <summary>Gets or sets the serial port that the SharedGpsDevice object uses when byte data is received.</summary>
        public SerialDevice SourceDevice
        {
            get { return pSourceDevice; }
            set
            {
                if (!pIsSupported) throw new InvalidOperationException("The GPS Intermediate Driver is currently not supported by this device.");
                // The field is assigned before any registry write, so it holds the new device even
                // if the write below fails.
                pSourceDevice = value;

                RegistryKey control_panel_gps = null;
                try
                {
                    // The control panel device is rewritten only under the intermediate driver:
                    // port name, baud rate as an integer, and interface type COMM. Then the
                    // Drivers key's CurrentDriver is pointed at that device, but only if the
                    // Drivers key already exists.
                    if (!IsProprietaryDriver)
                    {
                        control_panel_gps = Registry.LocalMachine.OpenSubKey(ControlPanelKey, true);
                        if (control_panel_gps == null)
                            control_panel_gps = Registry.LocalMachine.CreateSubKey(ControlPanelKey);

                        control_panel_gps.SetValue("CommPort", value.PortName);
                        control_panel_gps.SetValue("Baud", (int)value.BaudRate);
                        control_panel_gps.SetValue("InterfaceType", "COMM");
                        control_panel_gps.Close();

                        control_panel_gps = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\GPS Intermediate Driver\Drivers", true);
                        if (control_panel_gps != null)
                        {
                            control_panel_gps.SetValue("CurrentDriver", "Control Panel Configured Device");
                            control_panel_gps.Close();
                        }
                    }
                }
                catch (FileNotFoundException) { pIsSupported = false; }
                catch (UnauthorizedAccessException) { pIsSupported = false; }
                catch { throw; }
                finally
                {
                    if (control_panel_gps != null) control_panel_gps.Close();
                }
            }
        }

        /// <summary>Gets or sets the interface on which to send simulated (default is portable/compact flash storage file gps.log) and actual GPS data using the Shared GPS Driver (typically COM3).</summary>
        public string SharedPortName
        {
            get
            {
                RegistryKey mux = null;
                try
                {
                    // Returns null when the Multiplexer key or its DriverInterface value is
                    // absent; registry exceptions propagate to the caller.
                    mux = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey + @"\Multiplexer", false);
                    if (mux != null)
                    {
                        object port_name = mux.GetValue("DriverInterface");
                        if (port_name == null) return null;
                        return Convert.ToString(port_name);
                    }
                    else
                        return null;
                }
                catch { throw; }
                finally
                {
                    if (mux != null) mux.Close();
                }
            }
            set
            {
                if (!pIsSupported) throw new InvalidOperationException("The GPS Intermediate Driver is currently not supported by this device.");
                // Under a proprietary driver the call returns without writing anything and without
                // raising an error.
                if (this.IsProprietaryDriver) return; // some devices do not work with the Shared GPS Device driver interface
                // The value is uppercased and trimmed before use, so a null value throws here.
                value = value.ToUpper(CultureInfo.InvariantCulture).Trim();

                RegistryKey mux = null;
                try
                {
                    mux = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey + @"\Multiplexer", true);
                    if (mux == null) mux = Registry.LocalMachine.CreateSubKey(IntermediateDriverKey + @"\Multiplexer");
                    mux.SetValue("DriverInterface", value);
                    mux.Close();

                    // The first three characters become the prefix and the rest, with colons
                    // removed, becomes the index. For example, "com3:" is stored as "COM3:" in
                    // DriverInterface, with Prefix "COM" and Index 3. A value shorter than three
                    // characters, or one with a non-numeric index, throws after DriverInterface
                    // has already been written.
                    string prefix = value.Substring(0, 3);
                    string index = value.Replace(prefix, "").Replace(":", "").Trim();

                    mux = Registry.LocalMachine.OpenSubKey(IntermediateDriverKey + @"\Multiplexer\ActiveDevice", true);
                    if (mux == null) mux = Registry.LocalMachine.CreateSubKey(IntermediateDriverKey + @"\Multiplexer\ActiveDevice");
                    mux.SetValue("Index", System.Convert.ToInt32(index));
                    mux.SetValue("Prefix", prefix);
                }
                catch { throw; }
                finally
                {
                    if (mux != null) mux.Close();
                }
            }
        }

        #endregion Control and Configuration
    }
}
