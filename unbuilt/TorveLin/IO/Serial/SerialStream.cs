/*
 * Wraps a Win32 serial port handle as a Stream, reading and writing through ReadFile and
 * WriteFile. Line settings live in a DCB structure and timeouts in a SerialTimeouts structure.
 * Initialize fills both, the property setters update them and send them to the port only while it
 * is open, and TryOpen applies them all when it opens the handle. Opening is lazy: Read, Write,
 * Length and even the CanRead and CanWrite getters call TryOpen, which serialises opens of the
 * same port name through a shared lock table. A stream that fails to open or has been closed stays
 * closed, and Clone builds a fresh one with the same settings.
 */
using System;
using System.Collections;
using System.ComponentModel;

using System.IO;
using Microsoft.Win32.SafeHandles;
using TorveLin;
using TorveLin.IO;
using TorveLin.IO.HewlettPackard;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Threading;
using System.Text;
using TorveLin.Licensing;


namespace TorveLin.IO.Serial
{
    /// <summary>
    /// A class for connecting with Serial ports and serial port devices.
    /// </summary>
    public sealed partial class SerialStream : Stream
    {
        #region Native code imported methods and definitions
        /// <summary>
        /// This is the Win32 PurgeComm flag that discards the output buffer. It is used by
        /// PurgeWrite and Purge.
        /// </summary>
        private const int  PURGE_TXCLEAR = 0x0004;
        private const uint GENERIC_READ =  0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const int  OPEN_EXISTING = 3;
        private const int FILE_ATTRIBUTE_NORMAL = 128;
        private const uint FILE_FLAG_OVERLAPPED = 0x40000000;
        #endregion


        public static readonly PrireLinLicense License = LicenseRoot.License;


        #region Private Data Fields
        /// <summary>
        /// Set once by the static constructor. When it is false, IsBluetoothBrowserEnabled reads as
        /// false and its setter does nothing.
        /// </summary>
        private static bool pIsWidcommBluetoothSupported = false;
        private SafeFileHandle pFileHandle;
        private COMSTAT pCommunicationStatus;
        private DCB pDCB;
        private string pPortName;
        private CommunicationPort pPort;
        private BaudRate pBaudRate;
        private Parity pParity;
        private DataBits pDataBits;
        private StopBits pStopBits;
        private FlowControl pFlowControl;
        /// <summary>
        /// This size serves two purposes. It is passed to SetupComm as both the input and output
        /// buffer size, and ReadLine uses it as the longest line it will collect.
        /// </summary>
        private uint pLength;
        private bool pCanRead;
        private bool pCanWrite;
        private bool pIsStreamClosed;
        private TimeSpan pReadTimeout;
        private TimeSpan pWriteTimeout;
        private TimeSpan pCommandTimeout;
        /// <summary>
        /// These timeouts are pushed to the port in TryOpen and again by SetTimeout while the port
        /// is open.
        /// </summary>
        private SerialTimeouts ctm;
        private string pDeviceName;
        private bool pIsBluetoothDevice;

        /// <summary>
        /// These are the out targets for ReadFile and WriteFile, and every call on this instance
        /// overwrites them.
        /// </summary>
        private uint CharactersRead = 0;
        private uint CharactersWritten = 0;
        /// <summary>
        /// ReadByte reuses this one-byte buffer so it does not allocate on each call.
        /// </summary>
        private byte[] SingleByteArray = new byte[1];

        private uint ErrorCode = 0;
        private IntPtr pOverlapped;

        /// <summary>
        /// This table is shared by every instance and holds one lock object per port name. Opening
        /// and closing the same port name from different streams therefore never overlap.
        /// </summary>
        internal static Hashtable SerialPortSyncLocks = new Hashtable();
        #endregion

        public static TimeSpan DefaultReadTimeout = TimeSpan.FromSeconds(5);
        public static TimeSpan DefaultCommandTimeout = TimeSpan.FromSeconds(10);
        public static TimeSpan DefaultWriteTimeout = TimeSpan.FromSeconds(5);
        /// <summary>
        /// Length returns this value instead of querying the port when pre-read querying is off. It
        /// also returns it when the queue is empty and the device-specific support check is true.
        /// </summary>
        public static int DefaultReadBufferSize = 128;

        #region Constructors
        /// <summary>
        /// Records whether the Bluetooth stack's key under LocalMachine\Software exists. A registry
        /// error counts as not supported.
        /// </summary>
        static SerialStream()
        {
            RegistryKey rk = null;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm", false);
                pIsWidcommBluetoothSupported = (rk != null);
            }
            catch {}
            finally
            {
                if (rk != null) rk.Close();
            }
        }


        /// <summary>
        /// Unlike SerialDevice, the short stream constructors default to 4800 baud, still with
        /// eight data bits, no parity, one stop bit and no flow control.
        /// </summary>
        public SerialStream(CommunicationPort port)
            : this(port, BaudRate.Baud4800, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
        {
        }

        public SerialStream(CommunicationPort port, BaudRate baudRate)
            : this(port, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
        {
        }

        public SerialStream(string portName)
            : this(portName, BaudRate.Baud4800, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
        {
        }

        public SerialStream(string portName, BaudRate baudRate)
            : this(portName, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
        {
        }
        #endregion


        #region Private methods
        /// <summary>
        /// The finalizer closes the port. Close suppresses finalization once it has actually closed
        /// a handle.
        /// </summary>
        ~SerialStream()
        {
            this.Close();
        }

        /// <summary>
        /// Runs the same three registry lookups as SerialDevice.SetDeviceName, in the same order. A
        /// fourth lookup follows, which reads a string BDName from CurrentUser's AutoConnect key.
        /// Each step runs only while no name has been found, and every exception is swallowed.
        /// </summary>
        internal void SetDeviceName()
        {
            if (this.pDeviceName == null)
            {
                RegistryKey rk = null;
                try
                {
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BTConfig\AutoConnect\" + Convert.ToInt32(this.pPort).ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'), false);

                    if (rk != null)
                    {
                        object value = rk.GetValue("BDName");
                        byte[] binaryValue = value as byte[];
                        string stringValue = value as string;

                        if (stringValue != null)
                        {
                            this.pDeviceName = stringValue;
                            this.pIsBluetoothDevice = true;
                        }
                        else if (binaryValue != null)
                        {
                            // A binary value is decoded as ASCII without its final byte.
                            this.pDeviceName = System.Text.Encoding.ASCII.GetString(binaryValue, 0, binaryValue.Length-1);
                            this.pIsBluetoothDevice = true;
                        }
                    }
                }
                catch { }
                finally
                {
                    if (rk != null) rk.Close();
                }
            }


            if (this.pDeviceName == null)
            {
                RegistryKey rk = null;

                try
                {
                    if (Environment.OSVersion.Platform == PlatformID.WinCE)
                    {
                        rk = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\Connections", false);
                    }
                    else
                    {
                        rk = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\Connections", false);
                    }

                    if (rk != null)
                    {
                        string[] connections = rk.GetSubKeyNames();
                        foreach (string connection in connections)
                        {
                            RegistryKey rk2 = rk.OpenSubKey(connection);
                            try
                            {
                                if (rk2 != null)
                                {
                                    string guidKey = rk2.GetValue("GUID") as string;
                                    int portNumber = Convert.ToInt32(rk2.GetValue("ComPortNumber"));
                                    object deviceNameValue = rk2.GetValue("BDName");
                                    string deviceName = null;
                                    if (deviceNameValue != null)
                                    {
                                        if (Environment.OSVersion.Platform == PlatformID.WinCE)
                                        {
                                            deviceName = deviceNameValue as string;
                                        }
                                        else
                                        {
                                            byte[] deviceNameBytes = (byte[]) deviceNameValue;
                                            // On desktop platforms the value must be binary. Its
                                            // NUL characters are stripped after ASCII decoding.
                                            deviceName = System.Text.Encoding.ASCII.GetString(deviceNameBytes, 0, deviceNameBytes.Length).Replace("\0", "");
                                        }
                                    }

                                    // This is the Serial Port Profile service UUID, so only SPP
                                    // connections are matched against this port.
                                    if (guidKey == "{00001101-0000-1000-8000-00805F9B34FB}")
                                    {
                                        // Enum.ToObject accepts any integer, so an undefined port
                                        // number simply fails the comparison instead of throwing.
                                        CommunicationPort commPort = (CommunicationPort) Enum.ToObject(typeof(CommunicationPort), portNumber);
                                        if (this.pPort == commPort)
                                        {
                                            this.pDeviceName = deviceName;
                                            this.pIsBluetoothDevice = true;
                                        }
                                    }
                                }
                            }
                            catch {}
                            finally
                            {
                                if (rk2 != null) rk2.Close();
                            }
                        }
                    }
                } 
                catch {}
                finally
                {
                    if (rk != null) rk.Close();
                }
            }


            if (this.pDeviceName == null)
            {
                RegistryKey rkPortsKey = null;

                try
                {
                    rkPortsKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Serial\Ports", false);
            
                    if(rkPortsKey!=null)
                    {    
               
                        foreach(String strDeviceKey in rkPortsKey.GetSubKeyNames())
                        {
                            if(strDeviceKey != "Incoming")
                            {
                                RegistryKey rkDeviceKey = null;
                                try
                                {
                                    rkDeviceKey = rkPortsKey.OpenSubKey(strDeviceKey, false);

                                    if(rkDeviceKey!=null)    
                                    {    
                                        String strDevicePort = rkDeviceKey.GetValue("Port") as String;

                                        if(strDevicePort == null) 
                                        {
                                            continue;
                                        }

                                        // A "Port" value such as "COM7" loses its first three
                                        // characters and gives 7.
                                        int intDevicePort=Convert.ToInt32(strDevicePort.Substring(3));
                                        
                                        if((Int32)pPort == intDevicePort)
                                        {
                                            // The stream is marked Bluetooth on a port match,
                                            // whether or not a name is found afterwards.
                                            this.pIsBluetoothDevice = true;
                                            RegistryKey rkDeviceRegistry = null;
                                            try
                                            {
                                                rkDeviceRegistry = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Device\" + strDeviceKey.Substring(4), false);
                                                if(rkDeviceRegistry!=null)
                                                {
                                                    String strDeviceName = rkDeviceRegistry.GetValue("name") as String;
                                                    if(strDeviceName != null)
                                                    {
                                                        this.pDeviceName = strDeviceName;
                                                    }
                                                }
                                            }
                                            catch {}
                                            finally
                                            {
                                                if(rkDeviceRegistry!=null) rkDeviceRegistry.Close();
                                            }

                                        }
                                    }
                                }
                                catch {}
                                finally
                                {
                                    if(rkDeviceKey!=null) rkDeviceKey.Close();
                                }
                            }
                        }
                    }               
                }
                catch { }
                finally
                {
                    if (rkPortsKey != null) rkPortsKey.Close();
                }
            }


            if (this.pDeviceName == null)
            {
                RegistryKey rk = null;

                try
                {
                    // This last source accepts only a string value. A binary value here leaves the
                    // name null.
                    rk = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\BTConfig\AutoConnect\" + Convert.ToInt32(this.pPort).ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'), false);

                    if (rk != null)
                    {
                        string deviceName = rk.GetValue("BDName") as string;
                        if (deviceName != null) 
                        {
                            this.pDeviceName = deviceName;
                            this.pIsBluetoothDevice = true;
                        }
                    }
                } 
                catch { }
                finally
                {
                    if (rk != null) rk.Close();
                }
            }
        }

        /// <summary>
        /// Fills the DCB and timeout structures from the stored settings without touching any
        /// handle, then looks up the device name. TryOpen or ConfigureDCB later sends these values
        /// to the port.
        /// </summary>
        private void Initialize()
        {
            //The following logic sets the DCB members.
            this.pDCB.XonLimit = 2048;
            // Xon and Xoff limits are byte counts in the input buffer that trigger XON and XOFF
            // when software flow control is on.
            this.pDCB.XoffLimit = 512;
            this.pDCB.XonChar = (byte)0x11; // DC1
            this.pDCB.XoffChar = (byte)0x13; // DC3
            // 28 is the byte size of the Win32 DCB structure, which SetCommState checks.
            this.pDCB.DCBlength = 28;
            // Binary mode is required by Win32. DtrControl 1 keeps DTR raised, and
            // TXContinueOnXoff lets sending go on after XOFF is sent.
            this.pDCB.Binary = this.pDCB.DtrControl = this.pDCB.TXContinueOnXoff = 1;
            this.pDCB.BaudRate = (uint) this.pBaudRate;
            this.pDCB.ByteSize = (Byte) this.pDataBits;

            // These are the Win32 stop-bit codes: 0 for one, 1 for one and a half, 2 for two. A
            // value not listed leaves the field as it was.
            switch (pStopBits)
            {
                case StopBits.One: this.pDCB.StopBits = 0; break;
                case StopBits.OnePointFive: this.pDCB.StopBits = 1; break;
                case StopBits.Two: this.pDCB.StopBits = 2; break;
            }

            // These are the Win32 parity codes: 0 none, 1 odd, 2 even, 3 mark, 4 space.
            switch (pParity)
            {
                case Parity.Even: this.pDCB.Parity = 2; break;
                case Parity.Mark: this.pDCB.Parity = 3; break;
                case Parity.None: this.pDCB.Parity = 0; break;
                case Parity.Odd: this.pDCB.Parity = 1; break;
                case Parity.Space: this.pDCB.Parity = 4; break;
                
            }

            // Parity checking is turned on whenever the Parity enum's numeric value is above zero.
            this.pDCB.fParity = (uint) ((int) this.pParity > 0 ? 1 : 0);
            // Hardware flow control enables CTS output flow and makes the port abort reads and
            // writes on errors.
            this.pDCB.OutxCtsFlow = this.pDCB.AbortOnError = (uint) (this.pFlowControl == FlowControl.Hardware ? 1 : 0);
            this.pDCB.InX = this.pDCB.OutX = (uint) (this.pFlowControl == FlowControl.XOnXOff ? 1 : 0);
            // RtsControl 2 is the Win32 RTS handshake mode, used for hardware flow. 1 keeps RTS
            // raised otherwise.
            this.pDCB.RtsControl = (uint) (this.pFlowControl == FlowControl.Hardware ? 2 : 1);

            //The following section sets up the data structure for a read and write operations.
            this.ctm.ReadIntervalTimeout = 65535;
            this.ctm.ReadTotalTimeoutMultiplier = 50;
            this.ctm.ReadTotalTimeoutConstant = (int) pReadTimeout.TotalMilliseconds;
            this.ctm.WriteTotalTimeoutMultiplier = 50;
            this.ctm.WriteTotalTimeoutConstant = (int) pWriteTimeout.TotalMilliseconds;

            SetDeviceName();
        }
        #endregion


        #region Properties
        public CommunicationPort Port { get { return pPort; } }
        public string PortName { get { return pPortName; } }

        public BaudRate BaudRate 
        { 
            get { return pBaudRate; } 
            set 
            { 
                // Each setter updates both the field and the matching DCB members. ConfigureDCB
                // applies the change at once only if the port is open; otherwise TryOpen applies
                // it later.
                if (pBaudRate == value) return;

                pBaudRate = value; 
                pDCB.BaudRate = (uint) pBaudRate;

                ConfigureDCB();
            } 
        }

        public Parity Parity 
        { 
            get { return pParity; } 
            set 
            { 
                if (pParity == value) return;

                pParity = value;

                switch (pParity)
                {
                    case Parity.Even: this.pDCB.Parity = 2; break;
                    case Parity.Mark: this.pDCB.Parity = 3; break;
                    case Parity.None: this.pDCB.Parity = 0; break;
                    case Parity.Odd:  this.pDCB.Parity = 1; break;
                    case Parity.Space: this.pDCB.Parity = 4; break;
                    
                }

                this.pDCB.fParity = (uint) ((int) this.pParity > 0 ? 1 : 0);

                ConfigureDCB();
            } 
        }

        public DataBits DataBits 
        { 
            get { return pDataBits; } 
            set 
            { 
                if (pDataBits == value) return;

                pDataBits = value; 
                pDCB.ByteSize = (Byte) this.pDataBits;

                ConfigureDCB();
            } 
        }

        public FlowControl FlowControl 
        { 
            get { return pFlowControl; } 
            set 
            { 
                if (pFlowControl == value) return;

                pFlowControl = value;
                this.pDCB.OutxCtsFlow = this.pDCB.AbortOnError = (uint) (this.pFlowControl == FlowControl.Hardware ? 1 : 0);
                this.pDCB.InX = this.pDCB.OutX = (uint) (this.pFlowControl == FlowControl.XOnXOff ? 1 : 0);
                this.pDCB.RtsControl = (uint) (this.pFlowControl == FlowControl.Hardware ? 2 : 1);

                ConfigureDCB();
            } 
        }

        public StopBits StopBits 
        { 
            get { return pStopBits; } 
            set 
            {
                if (pStopBits == value) return;

                pStopBits = value;

                switch (pStopBits)
                {
                    case StopBits.One: this.pDCB.StopBits = 0; break;
                    case StopBits.OnePointFive: this.pDCB.StopBits = 1; break;
                    case StopBits.Two: this.pDCB.StopBits = 2; break;
                }

                ConfigureDCB();
            } 
        }

        /// <summary>
        /// Shows the Bluetooth or registry name if one was found, otherwise the port name, followed
        /// by the baud rate as the enum's numeric value.
        /// </summary>
        public override string ToString()
        {
            if (this.pDeviceName == null)
                return string.Concat(pPortName, " at ", (int) pBaudRate, " baud");
            else
                return string.Concat(this.pDeviceName, " at ", (int) pBaudRate, " baud");
        }


        public override bool CanRead
        {
            get 
            {
                // Reading this property opens the port if it was never opened and not closed, and
                // returns whether that open succeeded. An open failure here never throws.
                if (!pIsStreamClosed && !this.IsOpen)
                    return TryOpen(false);

                return pCanRead; 
            }
        }

        public override bool CanWrite
        {
            get 
            {
                if (!pIsStreamClosed && !this.IsOpen)
                    return TryOpen(false);

                return pCanWrite;
            }
        }

        public override bool CanSeek
        {
            get { return false; }
        }
        #endregion


        #region Read methods
        /// <summary>
        /// The buffer size comes from Length, so it is the bytes currently queued or
        /// DefaultReadBufferSize. The array is returned at full size even if Read fills less of it.
        /// </summary>
        public byte[] ReadToEnd()
        {
            byte[] buffer = new byte[this.Length];
            this.Read(buffer, 0, buffer.Length);
            return buffer;
        }
        
        /// <summary>
        /// A first call opens the port; a closed stream throws ObjectDisposedException. Returns -1
        /// if opening reports failure without throwing, 0 if ReadFile fails or reads nothing, and
        /// otherwise the byte count ReadFile reported.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!this.IsOpen)
            {
                if (this.pIsStreamClosed)
                    throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be performed because the serial stream is closed.");
                else if (!TryOpen(true))
                    return -1;
            }

            byte[] internalBuffer = new byte[count];

            // ReadFile blocks within the comm timeouts set in Initialize and SetTimeout.
            if(!NativeMethods.ReadFile(this.pFileHandle, internalBuffer, (uint)count, out this.CharactersRead, this.pOverlapped) || this.CharactersRead <= 0)
            {
                return 0;
            }
            // Data lands in a temporary array first and is then copied to the caller's buffer at
            // the given offset.
            Array.Copy(internalBuffer, 0, buffer, offset, count);
            return Convert.ToInt32(this.CharactersRead);
        }


        /// <summary>
        /// The gate here is pCanRead, which TryOpen sets only after the port is configured. A
        /// closed stream throws, and an open failure without an exception gives -1.
        /// </summary>
        public override int ReadByte()
        {
            if (!pCanRead) 
            {
                if (pIsStreamClosed)
                    throw new ObjectDisposedException("SerialStream", "A read operation cannot be performed because the serial stream is closed.");
                else if (!TryOpen(true))
                    return -1;
            }

            // The ReadFile result is not checked; CharactersRead alone decides between the byte
            // and -1.
            NativeMethods.ReadFile(this.pFileHandle, this.SingleByteArray, 1, out this.CharactersRead, this.pOverlapped);

            if (this.CharactersRead > 0)
                return this.SingleByteArray[0];

            return -1;
        }
        
        
        public string ReadLine()
        {
            return this.ReadLine(true);
        }

        /// <summary>
        /// Collects bytes into a string until a newline, which is kept in the result. With
        /// allowExceptions false, overflow returns the partial line, while a stall or timeout
        /// returns null.
        /// </summary>
        public string ReadLine(bool allowExceptions)
        {

            try
            {
                if (pIsStreamClosed)
                    throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");

                // The initial capacity comes from pLength, the same limit that triggers overflow
                // below.
                StringBuilder lineBuilder = new StringBuilder((int) this.pLength);

                int countLoops = 0;
                DateTime endDateTime = DateTime.MinValue;

                while (this.CanRead)
                {
                    int nextChar = this.ReadByte();
                    // Zero bytes and -1 both count as no data, so NUL characters never enter the
                    // line.
                    if (nextChar > 0)
                    {
                        lineBuilder.Append((Char) nextChar);
                        if (nextChar == '\n') 
                            return lineBuilder.ToString();

                        else if (lineBuilder.Length > this.pLength)
                        {
                            if (allowExceptions)
                                throw new FormatException("The incoming buffer overflowed while attempting to read a line of data.  " +
                                    "The baud rate may be incorrect.  Try changing the baud rate or increase the buffer size using the SetLength() property.");
                            else
                                return lineBuilder.ToString();
                        }
                    }
                    else
                    {
                        countLoops++;

                        // A limit of 512 empty reads guards against looping forever if the
                        // deadline below is never reached.
                        if (countLoops > 512)
                        {
                            if (allowExceptions)
                                throw new TorveLin.TimeoutException("The buffer has become full trying to read a single line of data.  " +
                                    "The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer.");
                            else
                                return null;
                        }

                        // The deadline starts at the first empty read, not at entry. The 100 ms
                        // sleeps mean it is passed after about 50 empty polls with the default
                        // 5-second timeout.
                        if (endDateTime.Equals(DateTime.MinValue))
                            endDateTime = DateTime.Now.Add(this.ReadTimeout);

                        if (DateTime.Now > endDateTime)
                        {
                            if (allowExceptions)
                                throw new TorveLin.TimeoutException("The serial device did not respond in a timely manner with any data.");
                            else
                                return null;
                        }

                        Thread.Sleep(100);
                        Thread.Sleep(0);
                    }
                }

                return null;
            }
            catch { throw;  }
        }
        #endregion


        public bool WaitForData()
        {
            return this.WaitForData(pReadTimeout);
        }

        /// <summary>
        /// Opens the port if needed, then spins with Thread.Sleep(0) until Length reports queued
        /// data or the timeout passes. When pre-read querying is off, Length is always
        /// DefaultReadBufferSize, so this returns true at once.
        /// </summary>
        public bool WaitForData(TimeSpan timeout)
        {
            if (!this.IsOpen && !TryOpen(true))
                return false;

            DateTime endDateTime = DateTime.Now.Add(timeout);

            while (this.CanRead && this.Length == 0 && DateTime.Now <= endDateTime) 
                Thread.Sleep(0);

            return (this.Length > 0);
        }

        public TimeSpan ReadTimeout 
        { 
            get { return pReadTimeout; } 
            set 
            { 
                pReadTimeout = value;
                this.SetTimeout();
            }
        }

        public TimeSpan WriteTimeout 
        { 
            get { return pWriteTimeout; } 
            set 
            {
                pWriteTimeout = value;
                this.SetTimeout();
            }
        }

        /// <summary>
        /// The new values are always stored in the timeout structure. They reach the port now only
        /// if it is open; otherwise TryOpen applies them.
        /// </summary>
        private void SetTimeout()
        {
            ctm.ReadTotalTimeoutConstant = (int) pReadTimeout.TotalMilliseconds;
            ctm.WriteTotalTimeoutConstant = (int) pWriteTimeout.TotalMilliseconds;
            if (!IsOpen) return;
            NativeMethods.SetCommTimeouts(pFileHandle, ref ctm);
        }



        #region Connection Methods
        /// <summary>
        /// Open means a handle exists that is neither invalid nor closed. pIsStreamClosed is
        /// tracked separately and marks a stream that must not be reopened.
        /// </summary>
        public bool IsOpen
        {
            get { return (this.pFileHandle != null && !this.pFileHandle.IsInvalid && !this.pFileHandle.IsClosed); }
        }

        public override long Length
        {
            get 
            {
                // When this global switch is off, the port is not queried and the fixed default
                // size is reported.
                if (!Devices.IsSerialDeviceQueriedBeforeReading)
                    return DefaultReadBufferSize;

                if (!this.IsOpen)
                {
                    if (this.pIsStreamClosed)
                        return 0;

                    else if (!TryOpen(true))
                        return 0;
                }

                // ClearCommError also clears any pending line error and fills the status
                // structure, whose InQue field is the count of bytes waiting.
                NativeMethods.ClearCommError(this.pFileHandle, out this.ErrorCode, out this.pCommunicationStatus);

                // An empty queue on a device where the device-specific support check is true
                // reports the default size instead of 0.
                if (this.pCommunicationStatus.InQue == 0 && Ipaq.IsSupported)
                {
                    return DefaultReadBufferSize;
                }

                return this.pCommunicationStatus.InQue; 
            }
        }

        /// <summary>
        /// Position is always 0, and both setting it and Seek throw, because a serial stream is
        /// forward only.
        /// </summary>
        public override long Position
        {
            get { return 0; }
            set { throw new IOException("Seek operations are not currently supported on serial port streams."); }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new IOException("Seek operations are not currently supported on serial port streams.");
        }

        /// <summary>
        /// Stores the buffer size for ReadLine and SetupComm. If the port is not open yet, TryOpen
        /// applies it when it opens.
        /// </summary>
        public override void SetLength(long value)
        {
            if (this.pIsStreamClosed) return;

            this.pLength = (uint) value;
            if (!this.IsOpen) return;
            NativeMethods.SetupComm(this.pFileHandle, this.pLength, this.pLength);
        }
        #endregion

        #region Write methods
        /// <summary>
        /// A full-length write passes the array through without copying. Otherwise the range from
        /// offset is copied into a new array first.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (count == buffer.Length)
                this.Write(buffer);
            else
            {
                byte[] internalBuffer = new byte[count];
                Array.Copy(buffer, offset, internalBuffer, 0, count);
                this.Write(internalBuffer);
            }
        }


        public override void WriteByte(byte value)
        {
            if (this.pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be performed because the serial stream is closed.");

            byte[] buffer = new byte[1];
            buffer[0] = value;
            this.Write(buffer, 0, 1);
        }


        /// <summary>
        /// Sends the ASCII bytes of the string as given; no line terminator is added here.
        /// </summary>
        public void WriteLine(string data)
        {
            this.Write(Encoding.ASCII.GetBytes(data));
        }


        /// <summary>
        /// Opens the port if needed, then writes the whole array in one WriteFile call. A failed
        /// write throws Win32Exception with the last Win32 error.
        /// </summary>
        public void Write(byte[] buffer)
        {
            if (!this.IsOpen)
            {
                if (this.pIsStreamClosed)
                    throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be performed because the serial stream is closed.");
                else if (!TryOpen(true))
                    return;
            }

            if(!NativeMethods.WriteFile(this.pFileHandle, buffer, (uint)buffer.Length, out this.CharactersWritten, this.pOverlapped))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }
        #endregion

        /// <summary>
        /// Applies the current DCB to an open port and then purges both buffers, so bytes already
        /// queued under the old settings are dropped.
        /// </summary>
        private void ConfigureDCB()
        {
            if (!this.IsOpen) return;

            NativeMethods.SetCommState(pFileHandle, ref this.pDCB);
            Purge();
        }

        /// <summary>
        /// Waits for pending output through FlushFileBuffers, then purges both directions, which
        /// also discards unread input.
        /// </summary>
        public override void Flush()
        {
            if (!IsOpen) return;

            NativeMethods.FlushFileBuffers(pFileHandle);
            Purge();
        }

        /// <summary>
        /// PurgeRead, PurgeWrite and Purge discard buffered data. The Cancel methods below abort
        /// pending reads and writes. All of them return false when the port is not open.
        /// </summary>
        public bool PurgeRead()
        {
            if (!this.IsOpen)
                return false;

            return NativeMethods.PurgeComm(pFileHandle, NativeMethods.PURGE_RXCLEAR);
        }

        public bool PurgeWrite()
        {
            if (!this.IsOpen)
                return false;

            return NativeMethods.PurgeComm(pFileHandle, SerialStream.PURGE_TXCLEAR);
        }

        public bool Purge()
        {
             if (!this.IsOpen)
                 return false;

             return NativeMethods.PurgeComm(pFileHandle, NativeMethods.PURGE_RXCLEAR | SerialStream.PURGE_TXCLEAR);
        }

        public bool CancelRead()
        {
            if (!this.IsOpen)
                return false;

            return NativeMethods.PurgeComm(pFileHandle, NativeMethods.PURGE_RXABORT);
        }

        public bool CancelWrite()
        {
            if (!this.IsOpen)
                return false;

            return NativeMethods.PurgeComm(pFileHandle, NativeMethods.PURGE_TXABORT);
        }

        public bool Cancel()
        {
            if (!this.IsOpen)
                return false;

            return NativeMethods.PurgeComm(pFileHandle, NativeMethods.PURGE_RXABORT | NativeMethods.PURGE_TXABORT);
        }

        /// <summary>
        /// The getter reads BtBrowserEnabled from this port's AutoConnect key and treats a missing
        /// key or value as enabled. Any error, including a non-integer value, reads as false.
        /// </summary>
        public bool IsBluetoothBrowserEnabled
        {
            get
            {
                if (!pIsWidcommBluetoothSupported) return false;

                RegistryKey rk = null;
                try
                {
                    // The key is opened with write access even for reading, so missing write
                    // rights cause an exception and the getter returns false.
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BtConfig\AutoConnect\" + ((int) this.pPort).ToString().PadLeft(4, '0'), true);
                    if (rk == null) return true;

                    object o = rk.GetValue(@"BtBrowserEnabled");
                    if (o != null) return ((int)o == 1);
                    return true;
                }
                catch
                {
                    return false;
                }
                finally
                {
                    if (rk != null) rk.Close();
                }
            }
            set
            {
                if (!pIsWidcommBluetoothSupported) return;

                RegistryKey rk = null;
                try
                {
                    // Nothing is written unless the AutoConnect parent key already exists. The
                    // per-port subkey is created when it is missing.
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BtConfig\AutoConnect", false);
                    if (rk == null) return;
                    rk.Close();

                    rk = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BtConfig\AutoConnect\" + ((int)this.pPort).ToString().PadLeft(4, '0'), true);
                    if (rk == null) rk = Registry.LocalMachine.CreateSubKey(@"Software\Widcomm\BtConfig\AutoConnect\" + ((int)this.pPort).ToString().PadLeft(4, '0'));

                    rk.SetValue(@"BtBrowserEnabled", (value ? 1 : 0));
                }
                catch { }
                finally
                {
                    if (rk != null) rk.Close();
                }
            }
        }

        
        /// <summary>
        /// Opens and configures the port under the per-port lock and returns true if the handle is
        /// usable. On failure it marks the stream closed for good. With allowExceptions, errors
        /// come back as IOException (Win32 errors are wrapped); without it, the method returns
        /// false. A thread abort always returns false.
        /// </summary>
        public bool TryOpen(bool allowExceptions)
        {
            bool isLocked = false;
            object syncLock = null;
            int lastErrorNumber;
            try
            {
                // Double-checked creation: a first lookup without locking, then a second lookup
                // under the table's SyncRoot, so concurrent callers end up with one lock object
                // per port name.
                syncLock = SerialStream.SerialPortSyncLocks[this.PortName];
                if(syncLock == null)
                {
                    lock(SerialStream.SerialPortSyncLocks.SyncRoot)
                    {
                        syncLock = SerialStream.SerialPortSyncLocks[this.PortName];
                        if(syncLock == null)
                        {
                            syncLock = new object();
                            SerialStream.SerialPortSyncLocks.Add(this.PortName, syncLock);
                        }
                    }
                }

                Monitor.Enter(syncLock);
                isLocked = true;

                // Checked after taking the lock, so a second caller waiting on the same stream
                // returns true instead of opening again.
                if (this.IsOpen) return true;

                this.pCanRead = false;
                this.pCanWrite = false;

                SafeFileHandle result;
                // On Windows CE the Bluetooth browser setting is turned off while CreateFile runs
                // and restored afterwards, using the value read before.
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    bool isBluetoothBrowserEnabled = this.IsBluetoothBrowserEnabled;
                    this.IsBluetoothBrowserEnabled = false;

                    result = NativeMethods.CreateFile(this.pPortName, SerialMode.GenericRead | SerialMode.GenericWrite, 
                        SerialShareMode.Read | SerialShareMode.Write, IntPtr.Zero, SerialCreationDisposition.OpenExisting, SerialFileAttributes.Normal, IntPtr.Zero);

                    this.pFileHandle = result;
                    lastErrorNumber = Marshal.GetLastWin32Error();

                    this.IsBluetoothBrowserEnabled = isBluetoothBrowserEnabled;
                }
                else
                {
                    result = NativeMethods.CreateFile(this.pPortName, SerialMode.GenericRead | SerialMode.GenericWrite, 
                        SerialShareMode.Read | SerialShareMode.Write, IntPtr.Zero, SerialCreationDisposition.OpenExisting, SerialFileAttributes.Normal, IntPtr.Zero);

                    this.pFileHandle = result;
                    lastErrorNumber = Marshal.GetLastWin32Error();
                }

                // If Close ran in the meantime, the open counts as failed.
                if (this.pIsStreamClosed) return false;

                if (!result.IsInvalid)
                {
                    // Clears any break state and raises DTR and RTS before the saved DCB, buffer
                    // sizes and timeouts are applied. ClearCommError is called before and after to
                    // reset error flags.
                    NativeMethods.EscapeCommFunction(this.pFileHandle, CommunicationEscapeCode.CLRBREAK);
                    NativeMethods.EscapeCommFunction(this.pFileHandle, CommunicationEscapeCode.SETDTR);
                    NativeMethods.EscapeCommFunction(this.pFileHandle, CommunicationEscapeCode.SETRTS);

                    NativeMethods.ClearCommError(this.pFileHandle, out this.ErrorCode, out this.pCommunicationStatus);
                    NativeMethods.SetCommState(this.pFileHandle, ref this.pDCB);
                    NativeMethods.SetupComm(this.pFileHandle, this.pLength, this.pLength);
                    NativeMethods.SetCommTimeouts(this.pFileHandle, ref this.ctm);
                    NativeMethods.ClearCommError(this.pFileHandle, out this.ErrorCode, out this.pCommunicationStatus);

                    this.pCanRead = true;
                    this.pCanWrite = true;

                    return true;
                }
                else
                {
                    // A failed open marks the stream closed, so later reads and writes throw
                    // ObjectDisposedException instead of retrying.
                    this.pIsStreamClosed = true;

                    if (allowExceptions)
                        throw new Win32Exception(lastErrorNumber);

                    return false;
                }
            }
            catch (IOException iex)
            {
                if (allowExceptions)
                    throw iex;

                return false;
            }
            catch (Win32Exception w32ex)
            {
                if (allowExceptions)
                    throw new IOException("The serial port could not be opened.", w32ex);

                return false;
            }
            catch (MissingMethodException nsmex)
            {
                if (allowExceptions)
                    throw new IOException("The serial port could not be opened.", nsmex);

                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception ex)
            {
                if (allowExceptions)
                    throw new IOException(ex.Message, ex);

                return false;
            }
            finally
            {
                // The lock is looked up again by port name. That lookup finds the same object
                // added above, because entries in the table are never removed.
                if (isLocked) Monitor.Exit(SerialStream.SerialPortSyncLocks[this.PortName]);
            }
        }

        /// <summary>
        /// Opens the port and throws on failure. A closed stream cannot be reopened, so the caller
        /// must use Clone or a new instance.
        /// </summary>
        public void Open()
        {
            try
            {
                if (pIsStreamClosed)
                    throw new ObjectDisposedException(this.GetType().ToString(), "The serial stream has been closed and cannot be reopened.  " + 
                        "Reopen the port by creating a new or cloned SerialStream object.");

                TryOpen(true);
            }
            catch { throw; }
        }
      
        protected override WaitHandle CreateWaitHandle()
        {
            return new ManualResetEvent(false);
        }

        /// <summary>
        /// Closes the handle under the port's lock if one exists, then always marks the stream
        /// closed so it cannot be reopened. A second call returns at once.
        /// </summary>
        public override void Close()
        {
            if (pIsStreamClosed) return;

            object syncLock = null;
            bool isLocked = false;
            try
            {
                if (this.pPortName == null)
                    isLocked = false;
                else
                {
                    syncLock = SerialStream.SerialPortSyncLocks[this.pPortName];
                    if (syncLock == null) 
                    {
                        isLocked = false;
                    }
                    else
                    {
                        Monitor.Enter(SerialStream.SerialPortSyncLocks[this.PortName]);
                        isLocked = true;
                    }
                }

                this.pCanRead = false;
                this.pCanWrite = false;

                if (this.pFileHandle != null && !this.pFileHandle.IsInvalid && !this.pFileHandle.IsClosed)
                {
                    this.pFileHandle.Close();

                    this.pIsStreamClosed = true;
                    GC.SuppressFinalize(this);

                    // After closing a Bluetooth port, the method waits one second while still
                    // holding the port lock, so a reopen of the same port name waits too.
                    if (this.pIsBluetoothDevice)
                        System.Threading.Thread.Sleep(1000);
                }
            }
            catch { throw; }
            finally
            {
                if (isLocked) Monitor.Exit(syncLock);

                this.pIsStreamClosed = true;
                this.pCanRead = false;
                this.pCanWrite = false;
            }
        }

        /// <summary>
        /// Builds a new, unopened stream with the same port and line settings. Timeouts, buffer
        /// length and device name are not carried over.
        /// </summary>
        public SerialStream Clone()
        {
            return new SerialStream(this.Port, this.BaudRate, this.DataBits, this.Parity, this.StopBits, this.FlowControl);
        }

        /// <summary>
        /// Exposes the underlying handle, which is null before the first open attempt.
        /// </summary>
        public SafeFileHandle Handle
        {
            get { return this.pFileHandle; }
        }
    }
}
