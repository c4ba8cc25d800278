/*
 * Wraps an Emulator as a Device with no hardware. It takes the emulator's protocol when
 * constructed and hands out a fresh clone of the emulator whenever a hardware stream is requested.
 * Because Clone returns an Emulator that serves as a Stream, each interpreter built by
 * Device.GetInterpreter reads from its own emulator copy, while the name and formatted text come
 * from the original emulator.
 */
using System;
using System.IO;
using TorveLin.IO;
using TorveLin.Gps;
using TorveLin.Gps.Nmea;

namespace TorveLin.Gps.Emulators
{
    /// <summary>
    /// Defines a device that has no physical presence.
    /// </summary>
    public sealed class VirtualDevice : Device
    {
        #region Private Fields
        /// <summary>
        /// Holds a reference to the emulator backing the current device.
        /// </summary>
        private Emulator pEmulator;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the VirtualDevice class using a custom Emulator.
        /// </summary>
        /// <param name="emulator">The Emulator used to fake a Device in the application</param>
        public VirtualDevice(Emulator emulator)
            :
            base()
        {
            // A null emulator is rejected here because every other member reads pEmulator without
            // a check.
            if (emulator == null)
                throw new ArgumentNullException("emulator", "A virtual device can only be created when specifying a non-null emulator.");
            
            pEmulator = emulator;
            // Protocol is copied once, for example "NMEA-0183" for an NmeaEmulator; later changes
            // on the emulator do not reach this device.
            this.SetProtocol(emulator.Protocol);
        }
        #endregion

        #region Device Members
        /// <summary>
        /// Returns a new copy of the emulator backing this device.
        /// </summary>
        /// <returns>A new Emulator with the same settings as the device's emulator.</returns>
        public override Stream GetHardwareStream()
        {
            // Each call returns a new clone, so no two callers read one emulator stream, though
            // clones still share objects that Clone copies by reference, such as the satellite
            // collection.
            return pEmulator.Clone();
        }
        #endregion

        #region Object Methods
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TorveLin.Gps.Emulators.VirtualDevice"/>.
        /// </summary>
        /// <param name="format">The format to use.<br /><br />-or-<br /><br />null to use the default format defined for the type of the <see cref="System.IFormattable"/> implementation.</param>
        /// <param name="formatProvider">The <see cref="System.IFormatProvider"/> to use to format the value.<br /><br />-or-<br /><br />null to obtain the format information from the current locale setting of the operating system.</param>
        /// <returns>
        /// A <see cref="System.String"/> that contains an invariant version of the value of the current <see cref="TorveLin.Gps.Emulators.VirtualDevice"/>.
        /// </returns>
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            // Formatting is delegated to the emulator, so a formatted VirtualDevice shows the
            // emulator's text instead of the base device's fixed text.
            return pEmulator.ToString(format, formatProvider);
        }
        #endregion

        #region VirtualDevice Properties
        /// <summary>
        /// Gets the user-friendly name given to this Device. This is actually just the
        /// currently configured name of the emulator that this device is using to communicate
        /// with the application.
        /// </summary>
        public string DeviceName
        {
            // Read live from the emulator, so renaming the emulator renames the device.
            get { return pEmulator.Name; }
        }

        /// <summary>
        /// Gets the emulator associated with this device.
        /// </summary>
        public Emulator Emulator
        {
            get { return pEmulator; }
        }
        #endregion
    }
}
