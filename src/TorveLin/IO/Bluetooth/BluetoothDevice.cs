/*
 * Describes a remote Bluetooth device by address, service GUID and display name. The shorter
 * constructors chain to the four-argument one, supplying the static VirtualSerialPortServiceGuid
 * and the name "Unknown Bluetooth® Device" where those arguments are omitted. GetHardwareStream
 * hands out the base class's pending immediate-need stream once. After that, every call opens a
 * new BluetoothStream to the address and service.
 */
using System;
using System.IO;

namespace TorveLin.IO.Bluetooth
{
    /// <summary>Represents a Bluetooth® device.</summary>
    public sealed class BluetoothDevice : Device
    {
        /// <summary>
        /// Supplied as the service GUID by the address-only constructor and the address-and-name
        /// constructor.
        /// </summary>
        internal static Guid VirtualSerialPortServiceGuid = new Guid("00001101-0000-1000-8000-00805F9B34FB");

        private BluetoothAddress pAddress;
        private Guid pServiceGuid;
        private string pName;

        /// <summary>Creates a new Bluetooth device using the Bluetooth serial port profile.</summary>
        /// <param name="address"></param>
        public BluetoothDevice(BluetoothAddress address)
            : this(address, VirtualSerialPortServiceGuid)
        {

        }

        /// <summary>Creates a new Bluetooth device using the Bluetooth serial port profile.</summary>
        /// <param name="address"></param>
        /// <param name="name"></param>
        public BluetoothDevice(BluetoothAddress address, string name)
            : this(address, VirtualSerialPortServiceGuid, name)
        {

        }

        /// <summary>Creates a new Bluetooth device using the specified service guid (uuid).</summary>
        /// <param name="address"></param>
        /// <param name="serviceGuid"></param>
        public BluetoothDevice(BluetoothAddress address, Guid serviceGuid)
            : this(address, serviceGuid, "Unknown Bluetooth® Device")
        {

        }

        /// <summary>Creates a new Bluetooth device using the specified service guid (uuid).</summary>
        /// <param name="address"></param>
        /// <param name="serviceGuid"></param>
        /// <param name="name"></param>
        public BluetoothDevice(BluetoothAddress address, Guid serviceGuid, string name)
        {
            pName = name;
            pAddress = address;
            pServiceGuid = serviceGuid;
        }

        /// <summary>Opens the stream used to communicate with the device, or returns null if it cannot be opened.</summary>
        public override System.IO.Stream GetHardwareStream()
        {
            if (base.IsImmediateNeedStreamAvailable)
            {
                base.IsImmediateNeedStreamAvailable = false;
                return base.ImmediateNeedStream;
            }

            try
            {
                // A connection failure reported as IOException returns null, so callers must check
                // for null; other exceptions propagate.
                return new BluetoothStream(pAddress, pServiceGuid);
            }
            catch (IOException)
            {
                return null;
            }
        }

        /// <summary>Returns the user-friendly name of the device.</summary>
        public override string ToString()
        {
            // The address fallback appears only when a null name was passed explicitly, since
            // every chaining constructor supplies a name. For example, it gives "Bluetooth® Device
            // at 66:55:44:33:22:11".
            if (pName == null)
                return "Bluetooth® Device at " + pAddress.ToString();
            else
                return pName;
        }

        /// <summary>Gets the user-friendly name of the device.</summary>
        public string DeviceName
        {
            get { return pName; }
        }

        /// <summary>Gets the remote bluetooth address of the device.</summary>
        public BluetoothAddress Address
        {
            get { return pAddress; }
        }

        /// <summary>Gets the service uuid (guid) of the device that describes the communications profile services.</summary>
        public Guid ServiceGuid
        {
            get { return pServiceGuid;  }
        }
	}
}
