/*
 * Wraps a serial port as a Stream that opens lazily. The constructors turn a port number or name
 * into a Win32 port name. Initialize fills the DCB and timeout blocks from the chosen settings and
 * looks up a Bluetooth device name in the registry. Nothing is opened until TryOpen runs, either
 * directly, through Open, or on demand from Read, Write, Length, CanRead or CanWrite. TryOpen
 * serializes opening per port name through the shared SerialPortSyncLocks table, and on Unix or
 * Mac OS it hands off to TryOpenFile, so every I/O member checks pFile before using the native
 * handle. A Close or a failed open marks the instance closed for good, so reopening takes a new
 * instance or Clone.
 */
using System;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

using TorveLin.Licensing;

namespace TorveLin.IO.Serial
{
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Security.Permissions.RegistryPermission(System.Security.Permissions.SecurityAction.Assert, Write = @"HKEY_LOCAL_MACHINE\Software\Widcomm\BtConfig\AutoConnect")]
	[System.Security.Permissions.RegistryPermission(System.Security.Permissions.SecurityAction.Assert, Create = @"HKEY_LOCAL_MACHINE\Software\Widcomm\BtConfig\AutoConnect")]
	[System.Security.Permissions.RegistryPermission(System.Security.Permissions.SecurityAction.Assert, Read = @"HKEY_LOCAL_MACHINE\Software\Widcomm\BtConfig\AutoConnect")]
	[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, UnmanagedCode = true)]
	public sealed partial class SerialStream : System.IO.Stream
	{
		#region Constants

		private const int PURGE_TXCLEAR       = 0x004;
		private const uint GENERIC_READ       = 0x80000000;
		private const uint GENERIC_WRITE      = 0x40000000;
		private const int OPEN_EXISTING       = 3;
		private const int FILE_ATTRIBUTE_NORMAL = 0x80;
		private const uint FILE_FLAG_OVERLAPPED = 0x40000000;

		#endregion //Constants

		#region Static Fields

		/// <summary>
		/// These defaults are copied into each instance by the field initializers below, so
		/// changing them affects only streams constructed afterwards.
		/// </summary>
		public static TimeSpan DefaultReadTimeout = TimeSpan.FromSeconds(5);
		public static TimeSpan DefaultCommandTimeout = TimeSpan.FromSeconds(10);
		public static TimeSpan DefaultWriteTimeout = TimeSpan.FromSeconds(5);
		/// <summary>
		/// Length returns this when device querying is disabled, and FileLength returns it for a
		/// file that cannot seek.
		/// </summary>
		public static int DefaultReadBufferSize = 128;
		/// <summary>
		/// Maps a port name to a lock object, shared by every instance, so two streams on the same
		/// port cannot open or close it at the same moment.
		/// </summary>
		internal static Hashtable SerialPortSyncLocks = new Hashtable();
		/// <summary>
		/// Set once by the static constructor and read by IsBluetoothBrowserEnabled.
		/// </summary>
		private static bool pIsWidcommBluetoothSupported = false;

		#endregion //Static Fields

		#region Fields

		/// <summary>
		/// Null until TryOpen succeeds on Windows; IsOpen tests only this handle, never pFile.
		/// </summary>
		private SafeFileHandle pFileHandle;
		private DCB pDCB = new DCB();
		private COMSTAT pCommunicationStatus = new COMSTAT();
		private string pPortName;
		private CommunicationPort pPort;
		/// <summary>
		/// Used both as the driver queue size for SetupComm and as the longest line ReadLine
		/// accepts; SetLength changes it.
		/// </summary>
		private uint pLength = 2048;
		private BaudRate pBaudRate = BaudRate.Baud4800;
		private Parity pParity = Parity.None;
		private DataBits pDataBits = DataBits.Eight;
		private StopBits pStopBits = StopBits.One;
		private FlowControl pFlowControl = FlowControl.None;
		private TimeSpan pReadTimeout = DefaultReadTimeout;
		private TimeSpan pWriteTimeout = DefaultWriteTimeout;
		/// <summary>
		/// Used as the wait for the per-port lock in TryOpen and Close; it is never sent to the
		/// device.
		/// </summary>
		private TimeSpan pCommandTimeout = DefaultCommandTimeout; 
		private SerialTimeouts pTimeouts = new SerialTimeouts();
		private bool pCanRead = false;
		private bool pCanWrite = false;
		/// <summary>
		/// Once true, reads and writes throw ObjectDisposedException and Length returns 0; it is
		/// set by Close and also by a failed open.
		/// </summary>
		private bool pIsStreamClosed = false;
		/// <summary>
		/// Stays null unless SetDeviceName finds a Bluetooth name; ToString prefers it to the port
		/// name.
		/// </summary>
		private string pDeviceName = null;
		
		/// <summary>
		/// Makes Close wait an extra second after releasing the handle.
		/// </summary>
		private bool pIsBluetoothDevice = false;

		
		//Used in some calls that require a "by reference" even though they are not used.
		private uint CharactersRead;
		/// <summary>
		/// Output targets for native calls; CharactersRead also decides what Read and ReadByte
		/// return.
		/// </summary>
		private uint CharactersWritten;
		private uint ErrorCode;
		/// <summary>
		/// Reused by every ReadByte call on this instance, so it avoids an allocation per byte.
		/// </summary>
		private byte[] SingleByteArray = new byte[1];

		/// <summary>
		/// Passed by reference to ReadFile and by value to WriteFile.
		/// </summary>
		private NativeOverlapped pOverlapped = new NativeOverlapped();

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// Runs license activation before the registry probe, so no instance exists without it.
		/// </summary>
		static SerialStream()
		{
			//Make sure our license is activated before anything else can proceed.
			LicenseRoot.Activate();

			//Find out if this OS supports IAP connections.
			RegistryKey widcommKey = null;
			try
			{
				// Only the presence of the key matters; any exception leaves support reported as
				// false.
				widcommKey = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm");
				pIsWidcommBluetoothSupported = (widcommKey != null);
			}
			catch
			{
			}
			finally
			{
				// The key is closed in finally so it is released even when opening it threw.
				if(widcommKey != null) { widcommKey.Close(); }
			}
		}

		/// <summary>
		/// Both short overloads default to 4800 baud, eight data bits, no parity, one stop bit and
		/// no flow control.
		/// </summary>
		public SerialStream(CommunicationPort port) : this(port, BaudRate.Baud4800, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None) { }

		public SerialStream(CommunicationPort port, BaudRate baudRate) : this(port, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None) { }

		/// <summary>
		/// Port numbers below ten become "COMn:" and others use the device namespace, which
		/// CreateFile needs for those numbers: Com3 gives "COM3:", Com12 gives "\\.\COM12". Unknown
		/// leaves the port name null.
		/// </summary>
		public SerialStream(CommunicationPort port, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl)
		{
			pPort = port;
			if(port != CommunicationPort.Unknown)
			{
				int intPort = Convert.ToInt32(port);
				if(intPort >= 0 && intPort < 10) { pPortName = "COM" + intPort.ToString() + ":"; }
				else { pPortName = @"\\.\COM" + intPort.ToString(); }
			}
			pBaudRate = baudRate;
			pParity = parity;
			pDataBits = dataBits;
			pStopBits = stopBits;
			pFlowControl = flowControl;

			// Finalization is suppressed because nothing is held until TryOpen succeeds and
			// re-registers the object.
			Initialize();
			GC.SuppressFinalize(this);
		}

		public SerialStream(string portName) : this(portName, BaudRate.Baud4800, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None) { }

		public SerialStream(string portName, BaudRate baudRate) : this(portName, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None) { }

		/// <summary>
		/// Accepts either a COM name or a device or file path; only names holding "COM" followed
		/// later by ":" are rewritten.
		/// </summary>
		public SerialStream(string portName, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl)
		{
			if(portName == null || portName.Length == 0) { throw new System.ArgumentException("A port name must be specified in order to open a serial connection.  Port names are typically three letters followed by a number, such as \"COM7:\"."); }

			//Parse the port name.
			pFileName = portName;
			pPortName = portName.ToUpper(CultureInfo.InvariantCulture);
			pPort = CommunicationPort.Unknown;

			//Extract the port number from the name and prepare the string accordingly.
			int comIndex = pPortName.IndexOf("COM");
			if (comIndex != -1)
			{
				int colonIndex = pPortName.IndexOf(":", comIndex);
				if (colonIndex != -1)
				{
					pPortName = pPortName.Substring(comIndex, colonIndex - comIndex).Trim();
					string strPortNumber = pPortName.Replace("COM", "").Replace(":", "");
					// A name whose digits don't parse, such as "COMX:", is left as the trimmed
					// substring "COMX" with the port still Unknown, because the catch swallows the
					// failure.
					try
					{
						int intPortNumber = Convert.ToInt32(strPortNumber);
						// A numeric string makes Enum.Parse return that value even when the enum
						// defines no member for it.
						pPort = (CommunicationPort)Enum.Parse(typeof(CommunicationPort), intPortNumber.ToString(), true);
						if (intPortNumber < 10) { pPortName = "COM" + intPortNumber.ToString() + ":"; }
						else { pPortName = @"\\.\COM" + intPortNumber.ToString(); }
					}
					catch 
					{
					}
				}
			}
			
			pBaudRate = baudRate;
			pParity = parity;
			pDataBits = dataBits;
			pStopBits = stopBits;
			pFlowControl = flowControl;
			Initialize();
			GC.SuppressFinalize(this);
		}

		//We have the finalizer to clean up some resources and make sure objects are disposed correctly.
		~SerialStream()
		{
			// Only reached once TryOpen has re-registered the object, so it releases a handle that
			// was actually opened.
			Close();
		}

		#endregion //Constructors

		#region Methods

		/// <summary>
		/// Tries three registry sources in turn, and each stage runs only while no name has been
		/// found. Every failure is swallowed, so a missing key simply leaves the name null. A stage
		/// can mark the port as Bluetooth without supplying a name.
		/// </summary>
		internal void SetDeviceName()
		{
			//Get the device name from the autoconnect applications.  The widcomm sdk stores these IAP devices
			//only in the LocalMachine registry hive.
			if(pDeviceName == null)
			{
				RegistryKey btDevices = null;
				try
				{
					// The subkey is the port number padded to four digits, so port 7 reads
					// AutoConnect\0007.
					btDevices = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BTConfig\AutoConnect\" + Convert.ToInt32(pPort).ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'));
					if(btDevices != null)
					{
						object oDeviceName = btDevices.GetValue("BDName");
						byte[] sDeviceBytes = oDeviceName as byte[];
						string sDeviceString = oDeviceName as string;
						if(sDeviceString != null) { pDeviceName = sDeviceString; pIsBluetoothDevice = true; }
						else if(sDeviceBytes != null)
						{
							// A byte value is read as ASCII without its last byte, the string's
							// terminating null.
							pDeviceName = Encoding.ASCII.GetString(sDeviceBytes, 0, sDeviceBytes.Length - 1);
							pIsBluetoothDevice = true;
						}
					}
				}
				catch { }
				finally { if(btDevices != null) { btDevices.Close(); } }
			}

			//Look through the Widcomm connections for a serial port profile bound to this port.
			if(pDeviceName == null)
			{
				RegistryKey connectionsKey = null;
				try
				{
					// On Windows CE the connection list is machine-wide, while on the desktop it
					// is read from the current user's hive.
					if(Environment.OSVersion.Platform == PlatformID.WinCE)
					{
						connectionsKey = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\Connections");
					}
					else
					{
						connectionsKey = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\Connections");
					}
					if(connectionsKey != null)
					{
						string[] connectionNames = connectionsKey.GetSubKeyNames();
						foreach(string strConnection in connectionNames)
						{
							RegistryKey connection = connectionsKey.OpenSubKey(strConnection);
							try
							{
								if(connection == null) { continue; }
								string sGuid = connection.GetValue("GUID") as string;
								int iComPort = Convert.ToInt32(connection.GetValue("ComPortNumber"));
								object oDeviceName = connection.GetValue("BDName");
								string sDeviceName = null;
								if(oDeviceName != null)
								{
									if(Environment.OSVersion.Platform == PlatformID.WinCE)
									{
										sDeviceName = oDeviceName as string;
									}
									else
									{
										// On the desktop the name must be a byte array; any other
										// type throws, and the catch skips just this connection.
										// Embedded nulls are removed after decoding.
										byte[] sDeviceBytes = (byte[])oDeviceName;
										sDeviceName = Encoding.ASCII.GetString(sDeviceBytes, 0, sDeviceBytes.Length).Replace("\0", "");
									}
								}
								// Only connections using the Bluetooth Serial Port Profile GUID
								// are matched against this port.
								if(sGuid == "{00001101-0000-1000-8000-00805F9B34FB}")
								{
									CommunicationPort portNumber = (CommunicationPort)Enum.Parse(typeof(CommunicationPort), iComPort.ToString(), false);
									// When several connections match, the last one enumerated sets
									// the name.
									if(pPort == portNumber)
									{
										pDeviceName = sDeviceName;
										pIsBluetoothDevice = true;
									}
								}
							}
							catch {}
							finally { if(connection != null) { connection.Close(); } }
						}
					}
				}
				catch {}
				finally { if(connectionsKey != null) { connectionsKey.Close(); } }
			}

			//Look through the Microsoft Bluetooth stack's serial ports.
			if(pDeviceName == null)
			{
				RegistryKey rk = null;
				try
				{
					rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Serial\Ports", false);
					if (rk != null)
					{
						// Each subkey except "Incoming" describes one outgoing Bluetooth serial
						// port.
						string[] ports = rk.GetSubKeyNames();
						foreach (string sip in ports)
						{
							if (sip != "Incoming")
							{
								RegistryKey rkName = null;
								try
								{
									rkName = rk.OpenSubKey(sip, false);
									if (rkName != null)
									{
										string portUsed = rkName.GetValue("Port") as string;
										if (portUsed == null) { continue; }
										// The value is read as a name like "COM5", and the digits
										// after the first three characters give the number 5.
										// Anything else throws and skips that subkey.
										int iPortUsed = Convert.ToInt32(portUsed.Substring(3));
										if ((int)pPort == iPortUsed)
										{
											// The flag is set before the name lookup, so a port
											// can count as Bluetooth while its name stays null.
											pIsBluetoothDevice = true;
											RegistryKey rk1 = null;
											try
											{
												// The device key is named by the port subkey name
												// minus its first four characters.
												rk1 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Device\" + sip.Substring(4), false);
												if (rk1 != null)
												{
													string devName = rk1.GetValue("name") as string;
													if (devName != null) { pDeviceName = devName; }
												}
											}
											catch {}
											finally { if(rk1 != null) { rk1.Close(); } }
										}
									}
								}
								catch {}
								finally { if (rkName != null) { rkName.Close(); } }
							}
						}
					}
				}
				catch { }
				finally { if(rk != null) { rk.Close(); } }
			}
		}

		/// <summary>
		/// Configures internal settings prior to opening the device.
		/// </summary>
		private void Initialize()
		{
			//Set some DCB values that will mostly remain unchanged from now on
			pDCB.XonLimit = 2048;
			// These thresholds only matter when XON/XOFF flow control is enabled below.
			pDCB.XoffLimit = 512;
			// 17 and 19 are the ASCII DC1 and DC3 codes used as XON and XOFF.
			pDCB.XonChar = 17;
			pDCB.XoffChar = 19;

			//NOTE: This is necessary due to an alignment problem in the Win32 API ex
			//      that messes up the layout of the DCB structure.  I use a type that
			//      has more than four bytes, which causes the alignment to be off by
			//      four bytes.
			pDCB.DCBlength = 28; 

			//Set some DCB flag values that will remain unchanged from now on
			pDCB.Binary = pDCB.DtrControl = pDCB.TXContinueOnXoff = 1; 

			//Convert our enum baudrate to a value that we can pass to the DCB
			pDCB.BaudRate = (uint)pBaudRate;

			//Convert our enum bytesize to a value that we can pass to the DCB
			pDCB.ByteSize = (byte)pDataBits;

			//Convert our enum stopbits to a value that we can pass to the DCB
			switch (pStopBits)
			{
				// Maps to the Win32 codes ONESTOPBIT, ONE5STOPBITS and TWOSTOPBITS; a value
				// outside these cases leaves the DCB field unchanged.
				case Serial.StopBits.One:            pDCB.StopBits = 0; break;
				case Serial.StopBits.OnePointFive:   pDCB.StopBits = 1; break;
				case Serial.StopBits.Two:            pDCB.StopBits = 2; break;
			}

			//Convert our enum parity values to a value that we can pass to the DCB
			switch (pParity)
			{
				// Win32 parity codes: none 0, odd 1, even 2, mark 3, space 4. The same table is
				// repeated in the Parity setter and both copies must stay equal.
				case Serial.Parity.Even: pDCB.Parity = 2; break;
				case Serial.Parity.Mark: pDCB.Parity = 3; break;
				case Serial.Parity.None: pDCB.Parity = 0; break;
				case Serial.Parity.Odd:  pDCB.Parity = 1; break;
				case Serial.Parity.Space:pDCB.Parity = 4; break;
			}

			// Parity checking is switched on for every setting except None.
			pDCB.fParity = (pParity == Serial.Parity.None) ? (uint)0 : (uint)1;

			//Convert our flow control enum values to values that we can pass to the DCB
			pDCB.AbortOnError = pDCB.OutxCtsFlow = (uint)((pFlowControl == Serial.FlowControl.Hardware) ? 1 : 0);
			// XOnXOff enables software flow in both directions; any other setting disables it.
			pDCB.InX = pDCB.OutX = (uint)((pFlowControl == Serial.FlowControl.XOnXOff) ? 1 : 0);
			// RTS uses handshaking (2) under hardware flow and otherwise is simply held on (1).
			pDCB.RtsControl = (pFlowControl == Serial.FlowControl.Hardware) ? (uint)2 : (uint)1;

			//Specify some options for the communications port.
			//This behavior mimicks the .NET 2.0 System.IO.SerialPort class.
			pTimeouts.ReadIntervalTimeout = 0xffff;
			// The total read timeout is the multiplier times the bytes requested plus the
			// constant, so reading 10 bytes with the 5-second default may wait 50 * 10 + 5000 =
			// 5500 ms.
			pTimeouts.ReadTotalTimeoutMultiplier = 50;
			// SetTimeout recomputes both constants whenever ReadTimeout or WriteTimeout changes.
			pTimeouts.ReadTotalTimeoutConstant = (int)pReadTimeout.TotalMilliseconds;
			pTimeouts.WriteTotalTimeoutMultiplier = 50;
			pTimeouts.WriteTotalTimeoutConstant = (int)pWriteTimeout.TotalMilliseconds;

			//Get the device name if it exists.
			SetDeviceName();
		}
		
		#endregion //Methods

		#region Properties

		public override bool CanTimeout { get { return true; } }

		public CommunicationPort Port { get { return pPort; } }

		public string PortName { get { return pPortName; } }

		/// <summary>
		/// Each setting setter follows one pattern: an equal value returns at once; otherwise the
		/// field and the DCB are updated, and ConfigureDCB applies them only when the port is open.
		/// A closed port receives the updated DCB at its next TryOpen.
		/// </summary>
		public BaudRate BaudRate
		{
			get { return pBaudRate; }
			set
			{
				if(pBaudRate == value) { return; }
				
				pBaudRate = value;
				pDCB.BaudRate = (uint)pBaudRate;
				ConfigureDCB();
			}
		}

		public Parity Parity
		{
			get { return pParity; }
			set
			{
				if(pParity == value) { return; }
				
				pParity = value;
				// Uses the same code table as Initialize.
				switch (pParity)
				{
					case Serial.Parity.Even: pDCB.Parity = 2; break;
					case Serial.Parity.Mark: pDCB.Parity = 3; break;
					case Serial.Parity.None: pDCB.Parity = 0; break;
					case Serial.Parity.Odd:  pDCB.Parity = 1; break;
					case Serial.Parity.Space:pDCB.Parity = 4; break;
				}
				pDCB.fParity = (pParity == Serial.Parity.None) ? (uint)0 : (uint)1;
				ConfigureDCB();
			}
		}

		public DataBits DataBits
		{
			get { return pDataBits; }
			set
			{
				if(pDataBits == value) { return; }
				
				pDataBits = value;
				pDCB.ByteSize = (byte)pDataBits;
				ConfigureDCB();
			}
		}

		public FlowControl FlowControl
		{
			get { return pFlowControl; }
			set
			{
				if(pFlowControl == value) { return; }
				
				pFlowControl = value;
				// Uses the same flow-control mapping as Initialize.
				pDCB.AbortOnError = pDCB.OutxCtsFlow = (uint)((pFlowControl == Serial.FlowControl.Hardware)?1:0);
				pDCB.InX = pDCB.OutX = (uint)((pFlowControl == Serial.FlowControl.XOnXOff)?1:0);
				pDCB.RtsControl = (pFlowControl == Serial.FlowControl.Hardware) ? (uint)2 : (uint)1;
				ConfigureDCB();
			}
		}

		public StopBits StopBits
		{
			get { return pStopBits; }
			set
			{
				if(pStopBits == value) { return; }
				
				pStopBits = value;
				switch (pStopBits)
				{
					case Serial.StopBits.One:            pDCB.StopBits = 0; break;
					case Serial.StopBits.OnePointFive:   pDCB.StopBits = 1; break;
					case Serial.StopBits.Two:            pDCB.StopBits = 2; break;
				}
				ConfigureDCB();
			}
		}

		public override string ToString()
		{
			// Gives, for example, "COM3: at 4800 baud", or the Bluetooth device name in place of
			// the port name.
			if(pDeviceName == null) { return pPortName + " at " + ((int)pBaudRate) + " baud"; }
			return pDeviceName + " at " + ((int)pBaudRate) + " baud";
		}
		
		#endregion //Properties

		#region Stream Properties and Methods

		/// <summary>
		/// Reading this property can open the port: on an unopened, unclosed stream it calls
		/// TryOpen quietly, and a failure then marks the stream closed.
		/// </summary>
		public override bool CanRead
		{
			get
			{
				if(!pIsStreamClosed && !IsOpen) { return TryOpen(false); }
				return pCanRead;
			}
		}

		public override bool CanWrite
		{
			get
			{
				if(!pIsStreamClosed && !IsOpen) { return TryOpen(false); }
				return pCanWrite;
			}
		}

		/// <summary>
		/// Seeking is refused by Position and Seek, which both throw.
		/// </summary>
		public override bool CanSeek { get { return false; } }

		/// <summary>
		/// The array is sized from Length, either the bytes queued or the default buffer size, and
		/// filled by one Read, so unfilled trailing bytes stay zero.
		/// </summary>
		public byte[] ReadToEnd()
		{
			byte[] outBuffer = new byte[(int)Length];
			Read(outBuffer, 0, outBuffer.Length);
			return outBuffer;
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public override int Read(byte[] buffer, int offset, int count)
		{
			if (!IsOpen)
			{
				if(pIsStreamClosed) { throw new ObjectDisposedException(GetType().ToString(), "A read operation cannot be performed because the serial stream is closed."); }

				if(!TryOpen(true)) { return -1; }
			}
			if(pFile != null) { return pFile.Read(buffer, offset, count); }
			
			byte[] readBytes = new byte[count];
			// Reads into a temporary array and copies it into the caller's buffer afterwards;
			// ReadFile waits up to the timeouts set in pTimeouts.
			bool retval = NativeMethods.ReadFile(pFileHandle, readBytes, (uint)count, out CharactersRead, ref pOverlapped);

			if(retval && CharactersRead > 0)
			{ 
				Array.Copy(readBytes, 0, buffer, offset, count); 
				return Convert.ToInt32(CharactersRead);
			}
			// A failed read or a timeout with no data both return 0.
			return 0;
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public override int ReadByte()
		{
			// This tests pCanRead rather than IsOpen, and pCanRead is true after either open path,
			// so an open file host skips TryOpen here.
			if(!pCanRead)
			{
				if(pIsStreamClosed) { throw new ObjectDisposedException("SerialStream", "A read operation cannot be performed because the serial stream is closed."); }

				if(!TryOpen(true)) { return -1; }
			}
			if(pFile != null) { return pFile.ReadByte(); }

			// The return value is ignored; CharactersRead alone decides between the byte and -1.
			NativeMethods.ReadFile(pFileHandle, SingleByteArray, 1, out CharactersRead, ref pOverlapped);
			
			if(CharactersRead > 0) { return SingleByteArray[0]; }
			return -1;
		}

		public string ReadLine() { return ReadLine(true); }

		/// <summary>
		/// Builds a line one byte at a time and returns it with its '\n' included. A zero byte or
		/// -1 counts as "no data", which triggers a 100 ms sleep and the timeout checks. With the
		/// 5-second default about 50 empty reads fit before the timeout, not counting time spent
		/// inside ReadByte; the 512-read limit only matters when the read timeout exceeds about 51
		/// seconds.
		/// </summary>
		public string ReadLine(bool allowExceptions)
		{
			//By enforcing the used sleep period when checking for incoming buffer
			//with IQ, we can enforce a specific timeout for this method.
			try
			{
				if(pIsStreamClosed) { throw new ObjectDisposedException(GetType().ToString(),
										"A wait for data operation cannot begin because the stream has been closed."); }

				// Starts with the line limit as capacity, so typical lines don't reallocate.
				StringBuilder builder = new StringBuilder((int)pLength);

				int nullCount = 0;
				// MinValue means no deadline yet; the deadline starts at the first empty read and
				// later data does not reset it.
				DateTime dtTimeout = DateTime.MinValue;
				// CanRead retries opening, and once the stream is closed the loop ends with null.
				while(CanRead)
				{
					int i = ReadByte();
					//If a character was read, add it to the
					//character buffer if we haven't hit our timeout yet, else return.
					if (i > 0) 
					{
						builder.Append((char)i);
						if ((char)i == '\n') { return builder.ToString(); }
						// The test is strict, so a line may reach pLength + 1 characters; with the
						// default 2048 overflow comes at 2049.
						if (builder.Length > pLength)
						{
							if(allowExceptions) { throw new FormatException("The incoming buffer overflowed while attempting to read a line of data.  The baud rate may be incorrect.  Try changing the baud rate or increase the buffer size using the SetLength() property."); }
							return builder.ToString();
						}
					}
					//Else there is no more data, so check for timeouts
					else
					{
						nullCount++;
						if (nullCount > 512)
						{
							if(allowExceptions) { throw new TimeoutException("The buffer has become full trying to read a single line of data.  The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer."); }
							return null;
						}
						if (dtTimeout.Equals(DateTime.MinValue)) { dtTimeout = DateTime.Now.Add(pReadTimeout); }
						if (DateTime.Now > dtTimeout)
						{ 
							if(allowExceptions) { throw new TimeoutException("The serial device did not respond in a timely manner with any data."); }
							return null;
						}
						// The second sleep yields the rest of the time slice to other threads.
						Thread.Sleep(100); Thread.Sleep(0);
					}
				}
				return null;
			}
			catch(ThreadAbortException) { return ""; }
			catch { throw; }
		}

		public bool WaitForData() { return WaitForData(pReadTimeout); }

		/// <summary>
		/// Polls Length with only Sleep(0) between checks, so the wait keeps a thread busy. When
		/// device querying is disabled, Length returns the default size and this returns true at
		/// once.
		/// </summary>
		public bool WaitForData(TimeSpan timeout)
		{
			if(!IsOpen && !TryOpen(true)) { return false; }
			
			DateTime dtTimeout = DateTime.Now.Add(timeout);
			while(CanRead && Length == 0 && DateTime.Now <= dtTimeout) { Thread.Sleep(0); }
			return (Length != 0);
		}

		private delegate int ReadDelegate(byte[] buffer, int offset, int count);
		/// <summary>
		/// Holds only the latest delegate; EndRead takes the delegate from the AsyncResult, so
		/// overlapping reads each end their own call.
		/// </summary>
		private ReadDelegate pReadDelegate;

		public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
		{
			pReadDelegate = new ReadDelegate(this.Read);
			// Delegate BeginInvoke runs Read on a thread-pool thread.
			return pReadDelegate.BeginInvoke(buffer, offset, count, callback, state);
		}

		public override int EndRead(IAsyncResult asyncResult)
		{
			// Polls every 50 ms before EndInvoke, which then returns Read's result or rethrows its
			// exception.
			while(!asyncResult.IsCompleted) { Thread.Sleep(50); }
			return ((ReadDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate).EndInvoke(asyncResult);
		}

		private delegate void WriteDelegate(byte[] buffer, int offset, int count);
		private WriteDelegate pWriteDelegate;

		public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
		{
			pWriteDelegate = new WriteDelegate(this.Write);
			return pWriteDelegate.BeginInvoke(buffer, offset, count, callback, state);
		}
		
		/// <summary>
		/// Sends the whole array, starting at offset 0.
		/// </summary>
		public IAsyncResult BeginWrite(byte[] buffer, AsyncCallback callback, object state) { return BeginWrite(buffer, 0, buffer.Length, callback, state); }

		public override void EndWrite(IAsyncResult asyncResult)
		{
			((WriteDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate).EndInvoke(asyncResult);
		}

		/// <summary>
		/// Bounds how long TryOpen and Close wait for another thread holding the same port.
		/// </summary>
		public TimeSpan CommandTimeout
		{
			get { return pCommandTimeout; }
			set { pCommandTimeout = value; }
		}

		public TimeSpan ReadTimeout
		{
			get { return pReadTimeout; }
			// The device is updated right away when open; otherwise the new value goes out at the
			// next TryOpen.
			set { pReadTimeout = value; SetTimeout(); }
		}

		public TimeSpan WriteTimeout
		{
			get { return pWriteTimeout; }
			set { pWriteTimeout = value; SetTimeout(); }
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		private void SetTimeout()
		{
			// Converted to whole milliseconds, so 1.5 s becomes 1500; a span above int.MaxValue
			// milliseconds overflows the cast.
			pTimeouts.ReadTotalTimeoutConstant = (int)pReadTimeout.TotalMilliseconds;
			pTimeouts.WriteTotalTimeoutConstant = (int)pWriteTimeout.TotalMilliseconds;
			if(!IsOpen) { return; }
			NativeMethods.SetCommTimeouts(pFileHandle, ref pTimeouts);
		}

		/// <summary>
		/// Reflects only the native handle and stays false on file hosts even with pFile open,
		/// which is why other members check pFile separately.
		/// </summary>
		public bool IsOpen { get { return (pFileHandle != null && !pFileHandle.IsInvalid && !pFileHandle.IsClosed); } }

		public override long Length
		{
			get
			{
				// When querying is disabled, the port is not opened and a fixed size is reported.
				if(!Devices.IsSerialDeviceQueriedBeforeReading) { return DefaultReadBufferSize; }
				if (!IsOpen)
				{
					if(pIsStreamClosed) { return 0; }

					if(!TryOpen(true)) { return 0; }
				}
				if(pFile != null) { return FileLength; }
				
				// ClearCommError also resets the port's error state, and InQue holds the number of
				// bytes waiting in the input queue.
				NativeMethods.ClearCommError(pFileHandle, out ErrorCode, out pCommunicationStatus);
				return pCommunicationStatus.InQue;
			}
		}

		public override long Position
		{
			// The position always reads as zero.
			get { return 0L; }
			set
			{
				throw new IOException("Seek operations are not currently supported on serial port streams.");
			}
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new IOException("Seek operations are not currently supported on serial port streams.");
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public override void SetLength(long value)
		{
			if (pIsStreamClosed) { return; }

			// The cast to uint truncates values outside its range; on a closed port the size is
			// only stored and sent by TryOpen's SetupComm.
			pLength = (uint)value;
			if(!IsOpen) { return; }
			NativeMethods.SetupComm(pFileHandle, pLength, pLength);
		}

		/// <summary>
		/// Writes a set of bytes to the port.
		/// </summary>
		/// <param name="buffer"></param>
		public override void Write(byte[] buffer, int offset, int count)
		{
			// When count equals the array length the whole array is sent as is, without copying.
			if(count == buffer.Length) { Write(buffer); return; }
			
			//Reallocate the array to be the appropriate length.
			byte[] outBuffer = new byte[count];
			// Otherwise only the requested slice is copied into a right-sized array, because the
			// native write always sends a whole array.
			Array.Copy(buffer, offset, outBuffer, 0, count);
			Write(outBuffer);
		}

		public override void WriteByte(byte value)
		{
			if(pIsStreamClosed) { throw new ObjectDisposedException(GetType().ToString(), "A read operation cannot be performed because the serial stream is closed."); }
			byte[] b = new byte[1];
			b[0] = value;
			// Goes through the slice path, which allocates one more one-byte array.
			Write(b, 0, 1);
		}

		public void WriteLine(string data)
		{
			// Sends the text as ASCII with no line ending added; characters outside ASCII are
			// encoded as '?'.
			Write(Encoding.ASCII.GetBytes(data));
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public void Write(byte[] buffer)
		{
			// Opens lazily like Read; on file hosts every call takes the port lock inside TryOpen.
			if (!IsOpen)
			{
				if(pIsStreamClosed) { throw new ObjectDisposedException(GetType().ToString(), "A read operation cannot be performed because the serial stream is closed."); }
				if(!TryOpen(true)) { return; }
			}
			if(pFile != null) { pFile.Write(buffer, 0, buffer.Length); return; }
			
			// A failed write raises a Win32Exception carrying the last Win32 error.
			if(!NativeMethods.WriteFile(pFileHandle, buffer, (uint)buffer.Length, out CharactersWritten, pOverlapped))
			{
				throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		private void ConfigureDCB()
		{
			// The new DCB is sent and then both queues are purged, so changing a setting while
			// open discards pending input and output.
			if(!IsOpen) { return; }
			NativeMethods.SetCommState(pFileHandle, ref pDCB);
			Purge();
		}

		/// <summary>
		/// Flushes pending output and clears all buffers immediately.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public override void Flush()
		{
			if(!IsOpen) { return; }
			// Purge after flushing also discards unread input, not only pending output; on file
			// hosts IsOpen is false and nothing happens.
			NativeMethods.FlushFileBuffers(pFileHandle);
			Purge();
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public bool PurgeRead()
		{
			// Each purge and cancel method returns false when the native handle is not open,
			// including on file hosts.
			if(!IsOpen) { return false; }
			//Clear the input buffer.
			return NativeMethods.PurgeComm(pFileHandle, (uint)PurgeFlags.PurgeReceiving);
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public bool PurgeWrite()
		{
			if(!IsOpen) { return false; }
			//Clear the output buffer.
			return NativeMethods.PurgeComm(pFileHandle, (uint)PurgeFlags.PurgeSending);
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public bool Purge()
		{
			if(!IsOpen) { return false; }
			//Clear both the input and output buffers.
			return NativeMethods.PurgeComm(pFileHandle, (uint)(PurgeFlags.PurgeReceiving | PurgeFlags.PurgeSending));
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public bool CancelRead()
		{
			// The cancel variants abort pending operations rather than clearing queue contents.
			if(!IsOpen) { return false; }
			//Abort pending reads.
			return NativeMethods.PurgeComm(pFileHandle, (uint)PurgeFlags.CancelReceiving);
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public bool CancelWrite()
		{
			if(!IsOpen) { return false; }
			//Abort pending writes.
			return NativeMethods.PurgeComm(pFileHandle, (uint)PurgeFlags.CancelSending);
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public bool Cancel()
		{
			if(!IsOpen) { return false; }
			//Abort pending reads and writes.
			return NativeMethods.PurgeComm(pFileHandle, (uint)(PurgeFlags.CancelReceiving | PurgeFlags.CancelSending));
		}

		/// <summary>
		/// Reads the per-port AutoConnect key (port 7 is 0007) and treats a missing key or value as
		/// enabled. It returns false when the stack is absent or the read throws.
		/// </summary>
		public bool IsBluetoothBrowserEnabled
		{
			get
			{
				if(!pIsWidcommBluetoothSupported) { return false; }

				RegistryKey btDevices = null;
				try
				{
					// The key is opened with write access even though the getter only reads.
					btDevices = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BtConfig\AutoConnect\" + ((int)pPort).ToString().PadLeft(4, '0'), true);
					if(btDevices == null) { return true; }
					object o = btDevices.GetValue("BtBrowserEnabled");
					// The value must be stored as an int for the unboxing cast to succeed;
					// otherwise the catch returns false.
					if(o != null) { return ((int)o == 1); }
					return true;
				}
				catch { return false; }
				finally
				{
					if(btDevices != null) { btDevices.Close(); }
				}
			}
			// Does nothing unless the AutoConnect parent key exists, then creates the port's
			// subkey if needed and stores 1 or 0; failures are ignored.
			set
			{
				//Return if not supported by the comm subsystem.
				if(!pIsWidcommBluetoothSupported) { return; }

				RegistryKey btDevices = null;
				try
				{
					btDevices = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BtConfig\AutoConnect");
					if(btDevices == null) { return; }
					// The parent key is only an existence test and is closed before the port
					// subkey is opened.
					btDevices.Close();
					btDevices = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BtConfig\AutoConnect\" + ((int)pPort).ToString().PadLeft(4, '0'), true);
					if(btDevices == null)
					{
						btDevices = Registry.LocalMachine.CreateSubKey(@"Software\Widcomm\BtConfig\AutoConnect\" + ((int)pPort).ToString().PadLeft(4, '0'));
					}
					btDevices.SetValue("BtBrowserEnabled", (value)?1:0);
				}
				catch { }
				finally
				{
					if(btDevices != null) { btDevices.Close(); }
				}
			}
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, UnmanagedCode = true)]
		public bool TryOpen(bool allowExceptions)
		{
			// Returns true once the port is usable and false on failure when allowExceptions is
			// false; otherwise failures surface as IOException, or as ObjectDisposedException when
			// the stream is closed. The per-port lock is held for the whole attempt and released
			// in finally.
			int iError = 0;
			bool portLockObtained = false;
			try
			{
				// The first lookup runs without a lock; the second lookup under SyncRoot makes
				// sure only one lock object is ever added per name.
				object portLock = SerialPortSyncLocks[PortName];
				if(portLock == null)
				{
					lock(SerialPortSyncLocks.SyncRoot)
					{
						portLock = SerialPortSyncLocks[PortName];
						if(portLock == null)
						{
							portLock = new object();
							SerialPortSyncLocks.Add(PortName, portLock);
						}
					}
				}

				// A timeout throws InvalidOperationException, which the final catch turns into an
				// IOException or a false result.
				portLockObtained = Monitor.TryEnter(portLock, CommandTimeout);
				if(!portLockObtained) { throw new InvalidOperationException("A connection attempt cannot be made on port \"" + PortName + "\" because another thread is attempting to connect or disconnect.  Increase the ReadTimeout property to allow more time for connection and disconnection operations."); }
				// An already open stream succeeds without reconfiguring the port.
				if(IsOpen || pFile != null) { return true; }
				pCanRead = false; pCanWrite = false;
				// On Unix and Mac OS the port is opened as a file and none of the native
				// configuration below applies.
				if(IsFileHost) { return TryOpenFile(allowExceptions); }

				//Create the file (we are creating an existing file, so this actually opens it for use)
				//Do this before the following code to disable Bluetooth browser if it is impacting this port.
				if(Environment.OSVersion.Platform == PlatformID.WinCE)
				{
					// The browser setting is turned off only for the duration of CreateFile and
					// then restored to its earlier value.
					bool bOldBrowserSetting = IsBluetoothBrowserEnabled;
					IsBluetoothBrowserEnabled = false;
					pFileHandle = NativeMethods.CreateFile(pPortName,
						SerialMode.GenericRead | SerialMode.GenericWrite,
						SerialShareMode.Read | SerialShareMode.Write,
						IntPtr.Zero,
						SerialCreationDisposition.OpenExisting,
						SerialFileAttributes.Normal,
						IntPtr.Zero);
					// The error code is taken immediately, before the registry calls that follow
					// can overwrite it.
					iError = Marshal.GetLastWin32Error();
					IsBluetoothBrowserEnabled = bOldBrowserSetting;
				}
				else
				{
					pFileHandle = NativeMethods.CreateFile(pPortName,
						SerialMode.GenericRead | SerialMode.GenericWrite,
						SerialShareMode.Read | SerialShareMode.Write,
						IntPtr.Zero,
						SerialCreationDisposition.OpenExisting,
						SerialFileAttributes.Normal,
						IntPtr.Zero);
					// Taken right after CreateFile for the same reason.
					iError = Marshal.GetLastWin32Error();
				}
				//If the stream was closed in another thread while trying to open it, return false.
				if(pIsStreamClosed) { return false; }

				// Re-registering pairs with the constructor's SuppressFinalize, so the finalizer
				// closes only a handle that was actually opened.
				if(!pFileHandle.IsInvalid)
				{
					GC.ReRegisterForFinalize(this);

					//Break out of the peer communication lock and configure our settings.  This
					//should also attempt to clear any lagging data in the communications subsystem.
					NativeMethods.EscapeCommFunction(pFileHandle, CommunicationEscapeCode.CLRBREAK);

					//Specify the DTR and RTS signals.
					NativeMethods.EscapeCommFunction(pFileHandle, CommunicationEscapeCode.SETDTR);
					// DTR and RTS are raised before the DCB is applied.
					NativeMethods.EscapeCommFunction(pFileHandle, CommunicationEscapeCode.SETRTS);

					//Clear garbage.
					NativeMethods.ClearCommError(pFileHandle, out ErrorCode, out pCommunicationStatus);

					//Set the configuration blocks for the device
					NativeMethods.SetCommState(pFileHandle, ref pDCB);
					// Uses pLength for both queues, so SetLength values set while closed take
					// effect here.
					NativeMethods.SetupComm(pFileHandle, pLength, pLength);
					NativeMethods.SetCommTimeouts(pFileHandle, ref pTimeouts);
					// The second call clears any errors that configuring the port produced.
					NativeMethods.ClearCommError(pFileHandle, out ErrorCode, out pCommunicationStatus);

					pCanRead = true;
					pCanWrite = true;
					return true;
				}
				
				//If the open operation failed, throw an exception
				pIsStreamClosed = true;
				// The failure marks the stream closed, so this instance cannot retry and a new
				// instance or Clone is needed.
				if(allowExceptions) { throw new System.ComponentModel.Win32Exception(iError); }
				return false;
			}
			catch(System.IO.IOException e) { if(allowExceptions) { throw e; } return false; }
			catch(System.ComponentModel.Win32Exception e) { if(allowExceptions) { throw new IOException("The serial port could not be opened.", e); } return false; }
			catch(MissingMethodException e) { if(allowExceptions) { throw new IOException("The serial port could not be opened.", e); } return false; }
			catch(ThreadAbortException) { return false; }
			catch(Exception e) { if(allowExceptions) { throw new IOException(e.Message, e); } return false; }
			finally
			{
				// The lock is looked up again by name; it is the same object because entries are
				// only ever added.
				if(portLockObtained) { Monitor.Exit(SerialPortSyncLocks[PortName]); }
			}
		}

		public void Open()
		{
			try
			{
				// Closed streams can't reopen; otherwise TryOpen(true) either opens the port or
				// throws.
				if(pIsStreamClosed) { throw new ObjectDisposedException(GetType().ToString(), "The serial stream has been closed and cannot be reopened.  Reopen the port by creating a new or cloned SerialStream object."); }
				TryOpen(true);
			}
			catch { throw; }
		}

		[System.Security.SuppressUnmanagedCodeSecurity]
		public override void Close()
		{
			// Repeated calls return at once, so the finalizer and explicit calls can both run.
			if(pIsStreamClosed) { return; }
			
			object portLock = null;
			bool portLockObtained = false;
			try
			{
				// A stream built from port Unknown has no name and closes without the lock.
				if(pPortName == null) { portLockObtained = false; }
				else
				{
					portLock = SerialPortSyncLocks[pPortName];
					// No entry means TryOpen never ran for this name; if the wait times out,
					// closing proceeds without the lock.
					if(portLock == null) { portLockObtained = false; }
					else { portLockObtained = Monitor.TryEnter(portLock, CommandTimeout); }
				}

				//Cancel any current operations blocking the file stream.
				pCanRead = false; pCanWrite = false;
				// The file path has no native handle, so only the FileStream is closed.
				if (pFile != null) { pFile.Close(); }
				if (pFileHandle != null && !pFileHandle.IsInvalid && !pFileHandle.IsClosed)
				{
					// Pending native I/O is cancelled before the handle is closed.
					NativeMethods.CancelIo(pFileHandle);
					pFileHandle.Close();
					pIsStreamClosed = true;
					// The handle is released, so the finalizer has nothing left to do.
					GC.SuppressFinalize(this);

					//Wait a second for extra comm overhead, especially needed for bluetooth comm ports.
					if(pIsBluetoothDevice) { System.Threading.Thread.Sleep(1000); }
				}
			}
			catch { throw; }
			finally
			{
				//Break the lock
				if(portLockObtained) { Monitor.Exit(portLock); }
				// Set in finally so the stream counts as closed even when closing threw.
				pIsStreamClosed = true;
				pCanRead = false; pCanWrite = false;
			}
		}

		public SerialStream Clone()
		{
			// Rebuilt from the Port value and current settings, so a stream created from a name
			// without "COMn:" clones to port Unknown with no port name.
			return new SerialStream(Port, BaudRate, DataBits, Parity, StopBits, FlowControl);
		}
		#endregion //Stream Properties and Methods

		#region Internal Properties

		/// <summary>
		/// Null before a native open and on file hosts.
		/// </summary>
		public Microsoft.Win32.SafeHandles.SafeFileHandle Handle
		{
			get { return pFileHandle; }
		}

		#endregion //Internal Properties
	}
}
