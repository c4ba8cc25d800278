/*
 * Describes one serial port and gives the streams that read from it. Each constructor turns a port
 * number or a "COMn:" string into an OS port name, stores the line settings, and then calls
 * SetDeviceName. SetDeviceName searches several registry locations for a Bluetooth device bound to
 * that port and sets the Bluetooth flag when one is found. A name passed to a constructor replaces
 * whatever the search found, but the Bluetooth flag stays as the search left it. GetHardwareStream
 * uses the stored fields, so changes made through the setters only affect streams opened after the
 * change.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;
using Microsoft.Win32;
using TorveLin;
using TorveLin.Gps;

namespace TorveLin.IO.Serial
{
	/// <summary>
	/// Represents an SerialDevice device that provides a <see cref="T:System.IO.StreamReader"/> 
	/// to an interpreter object.
	/// </summary>
	public sealed class SerialDevice : Device
	{
		/// <summary>
		/// Shared ready-made instances. Each one runs the registry search once, when the type is
		/// first initialized, so a Bluetooth pairing made later is not reflected in them.
		/// </summary>
		public static readonly SerialDevice Com1 = new SerialDevice(CommunicationPort.Com1);
		public static readonly SerialDevice Com2 = new SerialDevice(CommunicationPort.Com2);
		public static readonly SerialDevice Com3 = new SerialDevice(CommunicationPort.Com3);
		public static readonly SerialDevice Com4 = new SerialDevice(CommunicationPort.Com4);
		public static readonly SerialDevice Com5 = new SerialDevice(CommunicationPort.Com5);
		public static readonly SerialDevice Com6 = new SerialDevice(CommunicationPort.Com6);
		public static readonly SerialDevice Com7 = new SerialDevice(CommunicationPort.Com7);
		public static readonly SerialDevice Com8 = new SerialDevice(CommunicationPort.Com8);
		public static readonly SerialDevice Com9 = new SerialDevice(CommunicationPort.Com9);
		public static readonly SerialDevice Com10 = new SerialDevice(CommunicationPort.Com10);

		/// <summary>
		/// Stays null until the registry search, a constructor argument, or OnProtocolDetected
		/// provides a value. DeviceName checks for null to choose its output format.
		/// </summary>
		private string pDeviceName; // Name of the device.
		/// <summary>
		/// The OS-level name used to open the port. It stays null when the enum constructor gets
		/// CommunicationPort.Unknown.
		/// </summary>
		private string pPortName; // Name of the port.
		private CommunicationPort pPort;
		private BaudRate pBaudRate;
		private DataBits pDataBits;
		private StopBits pStopBits;
		private Parity pParity;
		private FlowControl pFlowControl;
		/// <summary>
		/// Set to true only by SetDeviceName, when a registry entry matches this port.
		/// </summary>
		private bool pIsBluetoothDevice;

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(CommunicationPort port)
			: this(port, BaudRate.Baud57600, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(CommunicationPort port, BaudRate baudRate)
			: this(port, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(CommunicationPort port, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl)
			: this(port, baudRate, dataBits, parity, stopBits, flowControl, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(CommunicationPort port, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl, string deviceName)
		{
			pPort = port;
			if (port != CommunicationPort.Unknown)
			{
				// The enum value is the port number, so for example Com12 gives 12.
				int number = Convert.ToInt32(port);
				if (number >= 0 && number < 10)
				{
					// Ports 0 to 9 use the short "COM3:" form on every platform.
					pPortName = "COM" + Convert.ToString(number) + ":";
				}
				else if (Environment.OSVersion.Platform == PlatformID.WinCE)
				{
					// Yuck.  There is no good way to know how many com ports the device has.
					// We are going to assume the centuries old convention.
					pPortName = "COM" + Convert.ToString(number) + ":";
				}
				else
				{
					// On other platforms, ports numbered 10 and above need the device-namespace
					// prefix. For example, Com12 becomes \\.\COM12.
					pPortName = @"\\.\COM" + Convert.ToString(number);
				}
			}
			pBaudRate = baudRate;
			pDataBits = dataBits;
			pParity = parity;
			pStopBits = stopBits;
			pFlowControl = flowControl;
			// The search runs before the optional name is applied, so the registry is read even
			// when a name is passed in.
			this.SetDeviceName();
			if (deviceName != null)
			{
				pDeviceName = deviceName;
			}
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(string portName)
			: this(portName, BaudRate.Baud57600, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(string portName, BaudRate baudRate)
			: this(portName, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(string portName, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl)
			: this(portName, baudRate, dataBits, parity, stopBits, flowControl, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="T:TorveLin.IO.Serial.SerialDevice"/> with default values.
		/// </summary>
		public SerialDevice(string portName, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl, string deviceName)
		{
			pPortName = portName;
			pPort = CommunicationPort.Unknown;
			// A name without "COM", or without a ":" after it, is kept unchanged and the port
			// stays Unknown.
			int comIndex = pPortName.IndexOf("COM");
			if (comIndex != -1)
			{
				int colonIndex = pPortName.IndexOf(":", comIndex);
				if (colonIndex != -1)
				{
					// Cuts out the text from "COM" up to the colon. For example, "COM12:" gives
					// "COM12".
					pPortName = pPortName.Substring(comIndex, colonIndex - comIndex).Trim();
					string portNumber = pPortName.Replace("COM", "").Replace(":", "");
					try
					{
						// If the digits do not parse, the empty catch leaves the port Unknown and
						// keeps the trimmed name without its colon.
						int number = Convert.ToInt32(portNumber);
						// Numbers outside 0 to 30 match no case, so the port stays Unknown, but
						// the name below is still rebuilt.
						switch (number)
						{
							case 0: pPort = CommunicationPort.Com0; break;
							case 1: pPort = CommunicationPort.Com1; break;
							case 2: pPort = CommunicationPort.Com2; break;
							case 3: pPort = CommunicationPort.Com3; break;
							case 4: pPort = CommunicationPort.Com4; break;
							case 5: pPort = CommunicationPort.Com5; break;
							case 6: pPort = CommunicationPort.Com6; break;
							case 7: pPort = CommunicationPort.Com7; break;
							case 8: pPort = CommunicationPort.Com8; break;
							case 9: pPort = CommunicationPort.Com9; break;
							case 10: pPort = CommunicationPort.Com10; break;
							case 11: pPort = CommunicationPort.Com11; break;
							case 12: pPort = CommunicationPort.Com12; break;
							case 13: pPort = CommunicationPort.Com13; break;
							case 14: pPort = CommunicationPort.Com14; break;
							case 15: pPort = CommunicationPort.Com15; break;
							case 16: pPort = CommunicationPort.Com16; break;
							case 17: pPort = CommunicationPort.Com17; break;
							case 18: pPort = CommunicationPort.Com18; break;
							case 19: pPort = CommunicationPort.Com19; break;
							case 20: pPort = CommunicationPort.Com20; break;
							case 21: pPort = CommunicationPort.Com21; break;
							case 22: pPort = CommunicationPort.Com22; break;
							case 23: pPort = CommunicationPort.Com23; break;
							case 24: pPort = CommunicationPort.Com24; break;
							case 25: pPort = CommunicationPort.Com25; break;
							case 26: pPort = CommunicationPort.Com26; break;
							case 27: pPort = CommunicationPort.Com27; break;
							case 28: pPort = CommunicationPort.Com28; break;
							case 29: pPort = CommunicationPort.Com29; break;
							case 30: pPort = CommunicationPort.Com30; break;
						}
						// Unlike the enum constructor, this one does not check for WinCE. Ports 10
						// and above always get the \\.\ prefix here.
						if (number < 10)
						{
							pPortName = "COM" + Convert.ToString(number) + ":";
						}
						else
						{
							pPortName = @"\\.\COM" + Convert.ToString(number);
						}
					}
					catch
					{
					}
				}
			}
			pBaudRate = baudRate;
			pDataBits = dataBits;
			pParity = parity;
			pStopBits = stopBits;
			pFlowControl = flowControl;

			this.SetDeviceName();
			if (deviceName != null)
			{
				pDeviceName = deviceName;
			}
		}

		/// <summary>
		/// Replaces the name directly and skips the registry search.
		/// </summary>
		internal void SetDeviceName(string name)
		{
			pDeviceName = name;
		}

		/// <summary>
		/// Runs up to four registry lookups in a fixed order. Each lookup runs only while no name
		/// has been found yet. Every error is swallowed and every key is closed in its finally
		/// block, so a failed lookup only leaves the name null.
		/// </summary>
		internal void SetDeviceName()
		{
			if (pDeviceName == null)
			{
				RegistryKey key = null;
				try
				{
					// The subkey is the port number padded to four digits. For example, Com7 gives
					// "0007".
					key = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BTConfig\AutoConnect\" + Convert.ToInt32(pPort).ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'), false);
					if (key != null)
					{
						object o = key.GetValue(@"BDName");
						byte[] nameA = o as byte[];
						string nameS = o as string;
						if (nameS != null)
						{
							pDeviceName = nameS;
							this.pIsBluetoothDevice = true;
						}
						else if (nameA != null)
						{
							// Drops the last byte of the byte-array form. An empty array gives a
							// count of -1, which throws and is swallowed.
							pDeviceName = Encoding.ASCII.GetString(nameA, 0, nameA.Length - 1);
							this.pIsBluetoothDevice = true;
						}
					}
				}
				catch
				{
				}
				finally
				{
					if (key != null)
					{
						key.Close();
					}
				}
			}

			if (pDeviceName == null)
			{
				RegistryKey key = null;
				try
				{
					// On WinCE this key is read from LocalMachine, and on other platforms from
					// CurrentUser.
					if (Environment.OSVersion.Platform == PlatformID.WinCE)
					{
						key = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\Connections", false);
					}
					else
					{
						key = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\Connections", false);
					}
					if (key != null)
					{
						string[] subKeyNames = key.GetSubKeyNames();
						foreach (string subKeyName in subKeyNames)
						{
							// A failure inside one subkey is caught separately, so the loop moves
							// on to the next connection.
							RegistryKey subKey = key.OpenSubKey(subKeyName);
							try
							{
								if (subKey != null)
								{
									string guid = subKey.GetValue(@"GUID") as string;
									// Convert.ToInt32 of a missing value gives 0, which can only
									// match Com0.
									int comport = Convert.ToInt32(subKey.GetValue(@"ComPortNumber"));
									Object rawName = subKey.GetValue(@"BDName");

									string name = null;
									if (rawName != null)
									{
										if (Environment.OSVersion.Platform == PlatformID.WinCE)
										{
											name = rawName as string;
										}
										else
										{
											// On other platforms the name is a byte array. A value
											// of another type fails this cast and the subkey is
											// skipped.
											byte[] byteName = (byte[])rawName;
											name = Encoding.ASCII.GetString(byteName, 0, byteName.Length).Replace("\0", "");
										}
									}

									// Only connections with this exact GUID are compared by port.
									if (guid == @"{00001101-0000-1000-8000-00805F9B34FB}")
									{
										CommunicationPort port = (CommunicationPort)Enum.ToObject(typeof(CommunicationPort), comport);
										if (this.pPort == port)
										{
											// A later matching subkey overwrites an earlier one.
											// The name can be null here even though the flag is
											// set.
											pDeviceName = name;
											this.pIsBluetoothDevice = true;
										}
									}
								}
							}
							catch
							{
							}
							finally
							{
								if (subKey != null)
								{
									subKey.Close();
								}
							}
						}
					}
				}
				catch
				{
				}
				finally
				{
					if (key != null)
					{
						key.Close();
					}
				}
			}

			if (pDeviceName == null)
			{
				RegistryKey key = null;
				try
				{
					key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Serial\Ports", false);
					if (key != null)
					{
						String[] keyNames = key.GetSubKeyNames();
						foreach (String keyName in keyNames)
						{
							// If it is not a port name key, continue on.
							// If it is, an exception will be thrown.
							if (keyName != @"Incoming")
							{
								RegistryKey subKey = null;
								try
								{
									subKey = key.OpenSubKey(keyName, false);
									if (subKey != null)
									{
										string portString = subKey.GetValue("Port") as String;
										if (portString == null)
										{
											continue;
										}
										// Skips the three-letter prefix of the Port value, so
										// "COM5" gives 5. Any trailing text makes the parse throw,
										// and the entry is skipped.
										int port = Convert.ToInt32(portString.Substring(3));
										if ((int)this.pPort == port)
										{
											// The flag is set as soon as the port matches, even if
											// the device name lookup below finds nothing.
											this.pIsBluetoothDevice = true;
											RegistryKey btKey = null;
											try
											{
												// The device key is found using the subkey name with
												// its first four characters removed.
												btKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Device\" + keyName.Substring(4), false);
												if(btKey != null)
												{
													string name = btKey.GetValue("name") as string;
													if(name != null)
													{
														this.pDeviceName = name;
													}
												}
											}
											catch
											{
											}
											finally
											{
												if(btKey != null)
												{
													btKey.Close();
												}
											}
										}
									}
								}
								catch
								{
								}
								finally
								{
									if (subKey != null)
									{
										subKey.Close();
									}
								}
							}
						}
                    }
				}
				catch
				{
				}
				finally
				{
					if (key != null)
					{
						key.Close();
					}
				}
			}

			if (pDeviceName == null)
			{
				RegistryKey key = null;
				try
				{
					// The last lookup repeats the first one under CurrentUser and accepts only a
					// string value.
					key = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\BTConfig\AutoConnect\" + Convert.ToInt32(pPort).ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'), false);
					if (key != null)
					{
						String name = key.GetValue(@"BDName") as string;
						if (name != null)
						{
							pDeviceName = name;
							this.pIsBluetoothDevice = true;
						}
					}
				}
				catch
				{
				}
				finally
				{
					if (key != null)
					{
						key.Close();
					}
				}
			}
		}

		public bool IsBluetoothDevice
		{
			get
			{
				return this.pIsBluetoothDevice;
			}
		}
		
		/// <summary>
		/// Bluetooth devices are shown without a baud rate. Other devices include the baud rate and
		/// use Protocol from the base class when no name is known.
		/// </summary>
		public string DeviceName
		{
			get
			{
				// This undocumented feature discriminates
				// between bluetooth and non-bluetooth
				// devices.
				// The result looks something like this:
				//
				// "Bluetooth Device on COM17"
				//
				if (this.IsBluetoothDevice)
				{
					if (pDeviceName == null)
					{
						// Bluetooth Device on COM17
						return "Bluetooth Device on " + pPortName;
					}
					else
					{
						// "Dorleren Nuvi 350 on COM17"
						return pDeviceName + " on " + pPortName;
					}
				}
				else
				{
					if (pDeviceName == null)
					{
						if (Protocol == null)
						{
							// "Serial Device on COM17 at 9600 baud"
							return @"Serial Device on " + pPortName + " at " + (int)pBaudRate + " baud";
						}
						else
						{
							// Some Protocl Device on COM17 at 9600 baud"
							return Protocol + @" GPS Device on " + pPortName + " at " + (int)pBaudRate + " baud";
						}
					}
					else
					{
						// "Dorleren eTrex on COM17 at 9600 baud"
						return pDeviceName + @" on " + pPortName + " at " + (int)pBaudRate + " baud";
					}
				}
			}
		}

		public override string ToString()
		{
			return this.DeviceName;
		}

		public override Stream GetHardwareStream()
		{
			// A stream prepared earlier by the base class is returned once. Clearing the flag
			// makes the next call open a fresh SerialStream.
			if (this.IsImmediateNeedStreamAvailable)
			{
				this.IsImmediateNeedStreamAvailable = false;
				return this.ImmediateNeedStream;
			}
			// Opens the port with the current field values, so any setter changes apply from this
			// point on.
			return new SerialStream(
				pPortName,
				pBaudRate,
				pDataBits,
				pParity,
				pStopBits,
				pFlowControl
				);
		}

		protected override void OnProtocolDetected(Interpreter interpreter)
		{
			// The base handling runs first. The interpreter's name is used only when no name has
			// come from the registry, a constructor, or SetDeviceName. It does not change the
			// Bluetooth flag.
			base.OnProtocolDetected(interpreter);
			if (pDeviceName == null)
			{
				pDeviceName = interpreter.DeviceName;
			}
		}

		public CommunicationPort Port
		{
			get
			{
				return pPort;
			}
		}
		
		public String PortName
		{
			get
			{
				return pPortName;
			}
		}

		public BaudRate BaudRate
		{
			get
			{
				return pBaudRate;
			}
			set
			{
				// Assigning the same value does nothing. Any new value is only stored, and an open
				// stream is not reconfigured.
				if (pBaudRate.Equals(value))
				{
					return;
				}
				pBaudRate = value;
			}
		}

		public Parity Parity
		{
			get
			{
				return pParity;
			}
			set
			{
				if (pParity == value)
				{
					return;
				}
				pParity = value;
			}
		}

		public DataBits DataBits
		{
			get
			{
				return pDataBits;
			}
			set
			{
				if (pDataBits == value)
				{
					return;
				}
				pDataBits = value;
			}
		}

		public FlowControl FlowControl
		{
			get
			{
				return pFlowControl;
			}
			set
			{
				if (pFlowControl == value)
				{
					return;
				}
				pFlowControl = value;
			}
		}

		public StopBits StopBits
		{
			get
			{
				return pStopBits;
			}
			set
			{
				if (pStopBits == value)
				{
					return;
				}
				pStopBits = value;
			}
		}
	}
}
