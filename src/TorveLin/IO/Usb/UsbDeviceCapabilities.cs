/*
 * Combinable capability bits for a USB device, each a distinct power of two up to 0x200.
 */
namespace TorveLin.IO.Usb
{
    using System;

    /// <summary>
    /// The capabilities of the USB device.
    /// </summary>
    [Flags]
    public enum UsbDeviceCapabilities
    {
        /// <summary>
        /// Zero means no capability bits are set, and HasFlag(Unknown) is always true.
        /// </summary>
        Unknown = 0,

        IsLockSupported = 0x1,
        HasRemovableMedia = 0x2,
        IsRemovable = 0x4,

        IsDocked = 0x8,
        HasUniqueIdentifier = 0x10,
        IsInstalledSilently = 0x20,

        IsRawDevice = 0x40,

        IsSuddenRemovalAllowed = 0x80,
        IsHardwareDisabled = 0x100,

        NonDynamic = 0x200,
    }
}
