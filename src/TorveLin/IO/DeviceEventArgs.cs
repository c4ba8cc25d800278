/*
 * Carries one Device reference, which may be null, to device-related event handlers; Empty is a
 * shared instance whose Device is null.
 */
using System;

namespace TorveLin.IO
{
    /// <summary>
    /// Defines information about a device to be passed between the Device Manager and external assemblies.
    /// </summary>
    public sealed class DeviceEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the value of the Device property.
        /// </summary>
        private Device pDevice;

        /// <summary>
        /// Creates a new <see cref="TorveLin.IO.DeviceEventArgs"/> with the given <see cref="TorveLin.IO.Device"/>.
        /// </summary>
        /// <param name="device">The device associated with this event.</param>
        public DeviceEventArgs(Device device)
        {
            // There is no null check, and Empty depends on being able to pass null here.
            pDevice = device;
        }

        /// <summary>
        /// Gets information about the device associated with this event.
        /// </summary>
        public Device Device
        {
            get { return pDevice; }
        }

        /// <summary>
        /// Defines an empty version of information about a device.
        /// </summary>
        public readonly static DeviceEventArgs Empty = new DeviceEventArgs(null);
    }
}
