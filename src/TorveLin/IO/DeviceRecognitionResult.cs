/*
 * Holds the outcome of one interpreter's recognition attempt: whether the device is a GPS device,
 * and the open stream used to test it. Device.DetectThreadProc reads both on a positive result,
 * either keeping the stream as the immediate-need stream or closing it. NotRecognized is a shared
 * negative result that carries no stream.
 */
using System.IO;

namespace TorveLin.IO
{
    /// <summary>
    /// Defines the result of a device recognition operation.
    /// </summary>
    public sealed class DeviceRecognitionResult
    {
        /// <summary>
        /// Holds the value of the IsGpsDevice property.
        /// </summary>
        private bool pIsGpsDevice;

        /// <summary>
        /// Holds the value of the DeviceStream property.
        /// </summary>
        private Stream pDeviceStream;

        /// <summary>
        /// Creates a new <see cref="TorveLin.IO.DeviceRecognitionResult"/> object.
        /// </summary>
        /// <param name="isGpsDevice">True if the device in question is a GPS device; False if otherwise.</param>
        /// <param name="deviceStream">A stream to the device in question; null if the device in question is not a GPS device.</param>
        public DeviceRecognitionResult(bool isGpsDevice, Stream deviceStream)
        {
            pIsGpsDevice = isGpsDevice;
            // Stored as given, but a positive result needs a non-null stream, because
            // DetectThreadProc keeps or closes that stream without checking it.
            pDeviceStream = deviceStream;
        }

        /// <summary>
        /// Gets a value indicating whether the device in question is a GPS device.
        /// </summary>
        public bool IsGpsDevice
        {
            get { return pIsGpsDevice; }
        }

        /// <summary>
        /// Gets a reference to an open device stream.
        /// </summary>
        /// <remarks>May be null if the device in question is not a GPS device.</remarks>
        public Stream DeviceStream
        {
            get { return pDeviceStream; }
        }

        /// <summary>
        /// Gets an empty version of a <see cref="TorveLin.IO.DeviceRecognitionResult"/> class.
        /// </summary>
        public readonly static DeviceRecognitionResult NotRecognized = new DeviceRecognitionResult(false, null);
    }
}
