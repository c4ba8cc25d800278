/*
 * Describes one serial-port device by its port, line settings and display name, and hands out
 * SerialStream objects built from those settings. The constructors turn either a port enum or a
 * port-name string into a name that CreateFile can open. SetDeviceName then checks three registry
 * sources in turn for a Bluetooth name, and each later source runs only while no name has been
 * found. A name passed to a constructor overrides the probe result, and OnProtocolDetected fills
 * the name only if it is still null. The property setters only change the values that the next
 * GetHardwareStream call uses.
 */
using System;
using System.Text;
using System.Globalization;
using System.Security.Permissions;
using Microsoft.Win32;

namespace TorveLin.IO.Serial
{
	/// <summary>
	/// A SerialDevice is a device that uses a COM port.
	/// </summary>
	
	[RegistryPermission(SecurityAction.Assert, Read=@"HKEY_LOCAL_MACHINE\Software\Widcomm\Connections")]
	[RegistryPermission(SecurityAction.Assert, Read=@"HKEY_CURRENT_USER\Software\Widcomm\Connections")]
	public sealed class SerialDevice : Device
	{
		/// <summary>
		/// Null means no name is known yet; DeviceName then builds a generic label, and
		/// OnProtocolDetected may still fill this field.
		/// </summary>
		private string pDeviceName;
		private string pPortName;
		private CommunicationPort pPort;
		private BaudRate pBaudRate;
		private DataBits pDataBits;
		private StopBits pStopBits;
		private Parity pParity;
		private FlowControl pFlowControl;

		/// <summary>
		/// Only SetDeviceName sets this flag. Once set, DeviceName leaves out the baud rate.
		/// </summary>
		private bool pIsBluetoothDevice;

		/// <summary>
		/// The short constructors default to 57600 baud, eight data bits, no parity, one stop bit
		/// and no flow control.
		/// </summary>
		public SerialDevice(CommunicationPort port) : this(port, BaudRate.Baud57600, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None){}
		public SerialDevice(CommunicationPort port, BaudRate baudRate) : this(port, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None) {}
		public SerialDevice(CommunicationPort port, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl) : this(port, baudRate, dataBits, parity, stopBits, flowControl, null) {}
		public SerialDevice(CommunicationPort port, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl, string deviceName)
		{
			pPort = port;

			// For CommunicationPort.Unknown no name is built, so pPortName stays null.
			if (port != CommunicationPort.Unknown)
			{
				int value = Convert.ToInt32(port);
				// Ports 0 to 9 use the short form, so 3 gives "COM3:". Higher numbers need the
				// Win32 device-namespace form, so 12 gives \\.\COM12.
				if (value >= 0 && value < 10)
				{
					pPortName = "COM" + value.ToString() + ":";
				}
				else
				{
					pPortName = "\\\\.\\COM" + value.ToString();
				}
			}

			pBaudRate = baudRate;
			pDataBits = dataBits;
			pParity = parity;
			pStopBits = stopBits;
			pFlowControl = flowControl;

			// The registry probe runs before the explicit name is applied, so a given deviceName
			// wins. pIsBluetoothDevice still keeps whatever the probe found.
			SetDeviceName();
			if(deviceName != null) { pDeviceName = deviceName; }
		}
		public SerialDevice(string portName) : this(portName, BaudRate.Baud57600, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None){}
		public SerialDevice(string portName, BaudRate baudRate) : this(portName, baudRate, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None){}
		public SerialDevice(string portName, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl) : this(portName, baudRate, dataBits, parity, stopBits, flowControl, null){}
		public SerialDevice(string portName, BaudRate baudRate, DataBits dataBits, Parity parity, StopBits stopBits, FlowControl flowControl, string deviceName)
		{
			pPortName = portName;
			pPort = CommunicationPort.Unknown;
			// The name is reduced to the text from "COM" up to the first colon after it. For
			// example, "COM12:" gives "COM12", then port number 12 and the name \\.\COM12.
			int index = pPortName.IndexOf("COM");
			if (index != -1)
			{
				int endIndex = pPortName.IndexOf(":", index);
				// With no colon after "COM", the string is kept exactly as passed and the port
				// stays Unknown.
				if (endIndex != -1)
				{
					pPortName = pPortName.Substring(index, endIndex - index).Trim();
					string comPortString = pPortName.Replace("COM", "").Replace(":", "");
					try
					{
						int value = Convert.ToInt32(comPortString);
						pPort = (CommunicationPort)Enum.Parse(typeof(CommunicationPort), value.ToString(), true);

						if (value < 10)
						{
							pPortName = "COM" + value.ToString() + ":";
						}
						else
						{
							pPortName = "\\\\.\\COM" + value.ToString();
						}
					}
					catch{}
				}
			}

			pBaudRate = baudRate;
			pDataBits = dataBits;
			pParity = parity;
			pStopBits = stopBits;
			pFlowControl = flowControl;

			SetDeviceName();
			if(deviceName != null) { pDeviceName = deviceName; }
		}

		/// <summary>
		/// Sets the name directly and skips every registry lookup.
		/// </summary>
		internal void SetDeviceName(string name)
		{
			pDeviceName = name;
		}
		/// <summary>
		/// Checks three registry locations in order, each only while pDeviceName is still null.
		/// Every key is closed in a finally block, and any exception is swallowed, so a failed
		/// lookup just leaves the name null.
		/// </summary>
		internal void SetDeviceName()
		{
			if (pDeviceName == null)
			{
				RegistryKey key = null;
				try
				{
					// The subkey is the port's numeric value padded to four digits, so port 3
					// reads the subkey named 0003.
					key = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\BTConfig\AutoConnect\" + Convert.ToInt32(pPort).ToString(CultureInfo.InvariantCulture).PadLeft(4, '0'), false);
					if (key != null)
					{
						object value = key.GetValue("BDName");
						byte[] name = value as byte[];
						string strname = value as string;
						if(strname != null)
						{
							pDeviceName = strname;
							pIsBluetoothDevice = true;
						}
						else if (name != null)
						{
							// A binary value is decoded as ASCII with its last byte left out.
							pDeviceName = Encoding.ASCII.GetString(name, 0, name.Length - 1);
							pIsBluetoothDevice = true;
						}
					}
				}
				catch{}
				finally
				{
					if(key != null)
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
					// On Windows CE the connection list is read from LocalMachine; on other
					// platforms it is read from CurrentUser.
					if ((Environment.OSVersion.Platform == PlatformID.WinCE))
					{
						key = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\Connections", false);
					}
					else
					{
						key = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\Connections", false);
					}

					if(key != null)
					{
						foreach (string subKeyName in key.GetSubKeyNames())
						{
							RegistryKey subKey = key.OpenSubKey(subKeyName);
							try
							{
								if (subKey != null)
								{
									string guid = subKey.GetValue("GUID") as string;
									// A bad value in one connection throws inside the per-subkey
									// try, so only that entry is skipped and the loop goes on.
									int portNumber = Convert.ToInt32(subKey.GetValue("ComPortNumber"));

									object nameValue = subKey.GetValue("BDName");
									string name = null;
									if (nameValue != null)
									{
										if ((Environment.OSVersion.Platform == PlatformID.WinCE))
										{
											name = nameValue as string;
										}
										else
										{
											byte[] values = (byte[])nameValue;
											name = Encoding.ASCII.GetString(values, 0, values.Length).Replace("\0", "");
										}
									}

									// guid corresponds to ports that use spp 
									if (guid == @"{00001101-0000-1000-8000-00805F9B34FB}")
									{
										// The SPP connection's port number is turned into the enum
										// so it can be compared with this device's port.
										CommunicationPort port = (CommunicationPort)Enum.Parse(typeof(CommunicationPort), portNumber.ToString(), false);
										if(pPort == port)
										{
											pDeviceName = name;
											pIsBluetoothDevice = true;
										}
									}
								}
							}
							catch {}
							finally
							{
								if(subKey != null)
								{
									subKey.Close();
								}
							}
						}
					}
				}
				catch{}
				finally
				{
					if(key != null)
					{
						key.Close();
					}
				}
			}

			if (pDeviceName == null)
			{
				RegistryKey serialPorts = null;
				try
				{
					serialPorts = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Serial\Ports", false);
					if (serialPorts != null)
					{
						string[] subKeyNames = serialPorts.GetSubKeyNames();
						foreach (string subKeyName in subKeyNames)
						{
							// The "Incoming" subkey is skipped; every other subkey is expected to
							// hold a "Port" value.
							if(subKeyName == "Incoming")
							{
								continue;
							}

							RegistryKey subKey = null;
							try
							{
								subKey = serialPorts.OpenSubKey(subKeyName, false);
								if (subKey != null)
								{
									string port = subKey.GetValue("Port") as string;
									if(port == null)
									{
										continue;
									}

									// The "Port" text has its first three characters stripped
									// before conversion, so "COM5" gives 5.
									int portNumber = Convert.ToInt32(port.Substring(3));
									if((int)pPort == portNumber)
									{
										// The device is marked Bluetooth as soon as the port
										// matches, even if the name lookup below finds nothing.
										pIsBluetoothDevice = true;
										RegistryKey deviceKey = null;
										try
										{
											// The device key is the port subkey's name with its
											// first four characters removed.
											deviceKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Device\" + subKeyName.Substring(4), false);
											if (deviceKey != null)
											{
												string name = deviceKey.GetValue("name") as string;
												if(name != null)
												{
													pDeviceName = name;
												}
											}
										}
										catch{}
										finally
										{
											if(deviceKey != null)
											{
												deviceKey.Close();
											}
										}
									}
								}
							}
							catch{}
							finally
							{
								if(subKey != null)
								{
									subKey.Close();
								}
							}
						}
					}
				}
				catch{}
				finally
				{
					if(serialPorts != null)
					{
						serialPorts.Close();
					}
				}
			}
		}

		public bool IsBluetoothDevice
		{
			get { return pIsBluetoothDevice; }
		}
		/// <summary>
		/// Bluetooth devices show name and port without a baud rate, for example "Bluetooth Device
		/// on COM3:". Other devices add the baud rate as the enum's numeric value. An unnamed one
		/// falls back to a protocol-based or plain "Serial Device" label.
		/// </summary>
		public string DeviceName 
		{ 
			get 
			{
				if(IsBluetoothDevice)
				{
					if(pDeviceName == null)
					{
						return "Bluetooth Device on " + pPortName;
					}
					return pDeviceName + " on " + pPortName;
				}
				
				if (pDeviceName == null)
				{
					if (Protocol == null)
					{
						return "Serial Device on " + pPortName + " at " + ((int)pBaudRate) + " baud";
					}
					return Protocol + " GPS Device on " + pPortName + " at " + ((int)pBaudRate) + " baud";
				}

				return pDeviceName + " on " + pPortName + " at " + ((int)pBaudRate) + " baud";
			} 
		}

		public override string ToString()
		{
			return DeviceName;
		}

		public override System.IO.Stream GetHardwareStream()
		{
			// An immediate-need stream is handed out once, and its flag is cleared so the next
			// call opens a new SerialStream. That new stream uses the settings held at the time of
			// the call.
			if (IsImmediateNeedStreamAvailable)
			{
				IsImmediateNeedStreamAvailable = false;
				return ImmediateNeedStream;
			}

			return new SerialStream(pPortName, pBaudRate, pDataBits, pParity, pStopBits, pFlowControl);
		}

		protected override void OnProtocolDetected(TorveLin.Gps.Interpreter interpreter) 
		{
			base.OnProtocolDetected(interpreter);
			// The interpreter's name is used only when neither the constructor nor the registry
			// gave one.
			if (pDeviceName == null)
			{
				pDeviceName = interpreter.DeviceName;
			}
		}

		/// <summary>
		/// Each shared instance runs its own registry probe when the type is first used.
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

		public CommunicationPort Port
		{
			get {return pPort;}
		}
		public string PortName
		{
			get {return pPortName;}
		}
		public BaudRate BaudRate
		{
			get {return pBaudRate;}
			// These setters only store the value. Streams already returned by GetHardwareStream
			// are not changed.
			set 
			{
				if (pBaudRate.Equals(value))
				{
					return;
				}
				pBaudRate = value;
			}
		}
		public Parity Parity
		{
			get {return pParity;}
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
			get {return pDataBits;}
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
			get {return pFlowControl;}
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
			get {return pStopBits;}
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
