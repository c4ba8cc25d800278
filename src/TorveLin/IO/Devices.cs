#region Using Directives

using System;
using System.IO;
using System.Threading;
using System.Collections;
using Microsoft.Win32;

using TorveLin;
using TorveLin.Licensing;
using TorveLin.IO;
using TorveLin.IO.Serial;
using TorveLin.IO.Bluetooth;

using TorveLin.Gps;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Nmea;

#endregion

namespace TorveLin.IO
{
	#region Class Declaration & Member Variables

	/// <summary>
	/// Defines a static grouping of GPS devices that have been registered.  This object is the main purpose
	/// for this library.  It allows GPS.NET developers to utilize any GPS device with results
	/// rather than hassle.
	/// </summary>
	public sealed class Devices
	{
		//--------------------------------------------------------------------------------
		//  Serial Major
		//
		private const	Int32					MaximumGracefulShutdownTime			= 500;
		public static readonly PrireLinLicense License							= LicenseRoot.License;

		internal static readonly ArrayList		pSerialDevices							= new ArrayList(1);
		internal static readonly ArrayList		pSerialGpsDevices						= new ArrayList(1);
		internal static readonly ArrayList		pSerialBaudRates						= new ArrayList(2);


		//--------------------------------------------------------------------------------
		//  Bluetooth Major
		//
		internal static readonly ArrayList		pBluetoothDevices						= new ArrayList(1);
		internal static readonly ArrayList		pBluetoothGpsDevices					= new ArrayList(1);


		//--------------------------------------------------------------------------------
		//  Virtual Devices
		//
		internal static readonly ArrayList		pVirtualGpsDevices						= new ArrayList(1);


		//--------------------------------------------------------------------------------
		//  General Object Arrays
		//
		internal static readonly ArrayList		pGpsDevices								= new ArrayList(1);
		internal static readonly ArrayList		pInterpreters							= new ArrayList(1);
		internal static readonly ArrayList		pAvoidedSerialPorts						= new ArrayList(1);


		//--------------------------------------------------------------------------------
		//  Helper Threads and Thread Control Variables
		//
		//  Detection
		private static Thread					DetectionThread							= null;
		private static ThreadPriority			pDetectionThreadPriority				= ThreadPriority.BelowNormal;
		private static bool						pIsDetectionInProgress					= false;
		private static bool						pIsDetectionComplete					= false;
		private static bool						pIsOnlyFirstDeviceDetected				= false;
		private static bool						pIsExhaustiveDetectionEnabled			= false;
		private static bool						_IsSerialDeviceQueriedBeforeReading		= true;
		private static ManualResetEvent			DetectionWaitHandle						= new ManualResetEvent(false);
		private static ManualResetEvent			DeviceDetectedWaitHandle				= new ManualResetEvent(false);
		private static readonly object			DetectionSyncRoot						= new object();


		//--------------------------------------------------------------------------------
		//  Current State Variables
		//
		private static DateTime					pCurrentUtcDateTime						= DateTime.UtcNow;
		private static Distance					pCurrentAltitude						= Distance.Empty;
		private static Speed					pCurrentSpeed							= Speed.Empty;
		private static SatelliteCollection		pCurrentSatellites						= new SatelliteCollection();
		private static Azimuth					pCurrentBearing							= Azimuth.Empty;
		private static Position					pCurrentPosition						= Position.Empty;
		private static bool						pCurrentlyFixed							= false;

		private static bool						pIsDeviceNeededImmediately				= false;


		//--------------------------------------------------------------------------------
		//  Quality Indicators
		//
		private static DilutionOfPrecision		pCurrentMeanDilutionOfPrecision			= DilutionOfPrecision.Maximum;
		private static DilutionOfPrecision		pCurrentHorizontalDilutionOfPrecision	= DilutionOfPrecision.Maximum;
		private static DilutionOfPrecision		pCurrentVerticalDilutionOfPrecision		= DilutionOfPrecision.Maximum;


		//--------------------------------------------------------------------------------
		//  Global Variables
		//
		//  Detection
		private static TimeSpan					pDeviceDetectionTimeout					= TimeSpan.FromSeconds(60);
		private static TimeSpan					pDeviceDetectionTimeoutPerDevice		= TimeSpan.FromSeconds(10);

		//  Shutdown
		private static DevicesShutdownSignal	pShutdownSignal							= new DevicesShutdownSignal();

		//  Connection Types
		private static bool						pAllowSerialConnections					= false;
		private static bool						pAllowBluetoothConnections				= true;
		private static bool						pIsDeviceCacheEnabled					= true;
		private static bool						pIsClockSynchronizationEnabled			= false;

		//  Serial
		private static int						pMaximumSerialPortToScan				= 20;

		//  Settings on how to handle GpsDevice.*.cab objects
		private static SharedGpsDevice			pSharedGpsDevice						= new SharedGpsDevice();
		private static bool						pIsSharedGpsDeviceAutomaticallyConfigured = true;
		private static bool						pAllowSharedGpsDeviceConnections		= true;


		//--------------------------------------------------------------------------------
		//  Shortcut Objects
		//
		private static Device					pLastUsedGpsDevice						= null;
		private static CommunicationPort		pBluetoothVirtualSerialPort				= CommunicationPort.Unknown;

		#endregion


		#region Static Constructor

		static Devices()
		{
			//--------------------------------------------------------------------------------
			//  Platform Defaults
			//
			switch (Platform.HostPlatformID)
			{
				case HostPlatformID.Desktop:
					pAllowBluetoothConnections = true;
					pAllowSerialConnections = true;
					pIsExhaustiveDetectionEnabled = true;
					break;
				case HostPlatformID.PocketPC:
					pAllowSerialConnections = true;
					if (HewlettPackard.Ipaq.IsSupported)
					{
						pAllowBluetoothConnections = false;
						pIsExhaustiveDetectionEnabled = false;
						pIsDeviceCacheEnabled = false;
					}
					else
					{
						pAllowBluetoothConnections = true;
						pAllowSharedGpsDeviceConnections = true;
						pIsExhaustiveDetectionEnabled = true;
					}
					break;
				case HostPlatformID.Xbox360:
					pAllowBluetoothConnections = true;
					pAllowSerialConnections = false;
					pAllowSharedGpsDeviceConnections = false;
					pIsExhaustiveDetectionEnabled = true;
					break;
				case HostPlatformID.Palm:
					pAllowBluetoothConnections = true;
					pAllowSerialConnections = false;
					pAllowSharedGpsDeviceConnections = false;
					pIsExhaustiveDetectionEnabled = false;
					break;
			}

			lock (pSerialBaudRates.SyncRoot)
			{
				pSerialBaudRates.Add(BaudRate.Baud57600);
				pSerialBaudRates.Add(BaudRate.Baud38400);
				pSerialBaudRates.Add(BaudRate.Baud9600);
				pSerialBaudRates.Add(BaudRate.Baud4800);
			}

			//--------------------------------------------------------------------------------
			//  Virtual Serial (Bluetooth) Port Detection
			//
			RegistryKey bluetoothParametersKey = null;
			try
			{
				switch (Platform.HostPlatformID)
				{
					case HostPlatformID.PocketPC:
					case HostPlatformID.Palm:
						bluetoothParametersKey = Registry.LocalMachine.OpenSubKey(@"Software\WIDCOMM\BTConfig\Applications", false);
						break;
					case HostPlatformID.Desktop:
						bluetoothParametersKey = Registry.CurrentUser.OpenSubKey(@"Software\WIDCOMM\BTConfig\Applications", false);
						break;
				}

				if (bluetoothParametersKey != null)
				{
					foreach (string s in bluetoothParametersKey.GetSubKeyNames())
					{
						RegistryKey applicationKey = null;
						string guid = null;
						string comPortNumber = null;
						string sName = null;

						applicationKey = bluetoothParametersKey.OpenSubKey(s);
						if (applicationKey != null)
						{
							try
							{
								guid = applicationKey.GetValue("GUID") as string;
								sName = applicationKey.GetValue("Name") as string;

								if (guid == "{00001101-0000-1000-8000-00805F9B34FB}" && sName == "Generic Serial")
								{
									comPortNumber = Convert.ToString(applicationKey.GetValue("ComPortNumber"));

									switch (Convert.ToInt32(comPortNumber))
									{
										case 0: pBluetoothVirtualSerialPort = CommunicationPort.Com0; break;
										case 1: pBluetoothVirtualSerialPort = CommunicationPort.Com1; break;
										case 2: pBluetoothVirtualSerialPort = CommunicationPort.Com2; break;
										case 3: pBluetoothVirtualSerialPort = CommunicationPort.Com3; break;
										case 4: pBluetoothVirtualSerialPort = CommunicationPort.Com4; break;
										case 5: pBluetoothVirtualSerialPort = CommunicationPort.Com5; break;
										case 6: pBluetoothVirtualSerialPort = CommunicationPort.Com6; break;
										case 7: pBluetoothVirtualSerialPort = CommunicationPort.Com7; break;
										case 8: pBluetoothVirtualSerialPort = CommunicationPort.Com8; break;
										case 9: pBluetoothVirtualSerialPort = CommunicationPort.Com9; break;
										case 10: pBluetoothVirtualSerialPort = CommunicationPort.Com10; break;
										case 11: pBluetoothVirtualSerialPort = CommunicationPort.Com11; break;
										case 12: pBluetoothVirtualSerialPort = CommunicationPort.Com12; break;
										case 13: pBluetoothVirtualSerialPort = CommunicationPort.Com13; break;
										case 14: pBluetoothVirtualSerialPort = CommunicationPort.Com14; break;
										case 15: pBluetoothVirtualSerialPort = CommunicationPort.Com15; break;
										case 16: pBluetoothVirtualSerialPort = CommunicationPort.Com16; break;
										case 17: pBluetoothVirtualSerialPort = CommunicationPort.Com17; break;
										case 18: pBluetoothVirtualSerialPort = CommunicationPort.Com18; break;
										case 19: pBluetoothVirtualSerialPort = CommunicationPort.Com19; break;
										case 20: pBluetoothVirtualSerialPort = CommunicationPort.Com20; break;
										case 21: pBluetoothVirtualSerialPort = CommunicationPort.Com21; break;
										case 22: pBluetoothVirtualSerialPort = CommunicationPort.Com22; break;
										case 23: pBluetoothVirtualSerialPort = CommunicationPort.Com23; break;
										case 24: pBluetoothVirtualSerialPort = CommunicationPort.Com24; break;
										case 25: pBluetoothVirtualSerialPort = CommunicationPort.Com25; break;
										case 26: pBluetoothVirtualSerialPort = CommunicationPort.Com26; break;
										case 27: pBluetoothVirtualSerialPort = CommunicationPort.Com27; break;
										case 28: pBluetoothVirtualSerialPort = CommunicationPort.Com28; break;
										case 29: pBluetoothVirtualSerialPort = CommunicationPort.Com29; break;
										case 30: pBluetoothVirtualSerialPort = CommunicationPort.Com30; break;
									}

									break;
								}
							}
							catch
							{
								continue;
							}
							finally
							{
								if (applicationKey != null) { applicationKey.Close(); }
							}
						}
					}
				}
			}
			catch { }
			finally
			{
				if (bluetoothParametersKey != null) { bluetoothParametersKey.Close(); }
			}

			//--------------------------------------------------------------------------------
			//  Life-Cycle Objects
			//
			RefreshSerialDevices();
			RefreshBluetoothDevices();

			//  Load up last-used device settings.
			RegistryKey gpsDotNetKeyRoot = null;
			try
			{
				gpsDotNetKeyRoot = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0", true);
				if (gpsDotNetKeyRoot != null)
				{
					string lastUsedGpsDeviceSetting = gpsDotNetKeyRoot.GetValue("Last Used Device") as string;

					if (lastUsedGpsDeviceSetting != null)
					{
						RegistryKey lastUsedGpsDeviceKey = null;
						try
						{
							lastUsedGpsDeviceKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\" + lastUsedGpsDeviceSetting, true);
							if (lastUsedGpsDeviceKey != null)
							{
								if (lastUsedGpsDeviceSetting.IndexOf("Serial Devices") != -1 && pAllowSerialConnections)
								{
									string portName = lastUsedGpsDeviceKey.GetValue("Port Name") as string;

									if (portName != null)
									{
										foreach (SerialDevice sd in Devices.pSerialDevices)
										{
											if (sd.PortName == portName)
											{
												Devices.pLastUsedGpsDevice = sd;
												sd.SetIsLastUsedGpsDevice(true);
												break;
											}
										}
									}
								}
								else if (lastUsedGpsDeviceSetting.IndexOf("Bluetooth Devices") != -1 && pAllowBluetoothConnections)
								{
									string address = lastUsedGpsDeviceKey.GetValue("Address") as string;

									if (address != null)
									{
										foreach (BluetoothDevice bd in Devices.pBluetoothDevices)
										{
											if (bd.Address.ToString() == address)
											{
												Devices.pLastUsedGpsDevice = bd;
												bd.SetIsLastUsedGpsDevice(true);
												break;
											}
										}
									}
								}
								else if (lastUsedGpsDeviceSetting.IndexOf("Shared GPS Device") != -1 && AllowSharedGpsDeviceConnections)
								{
									Devices.pLastUsedGpsDevice = Devices.pSharedGpsDevice;
									pSharedGpsDevice.SetIsLastUsedGpsDevice(true);
								}
							}
						}
						catch { }
						finally
						{
							if (lastUsedGpsDeviceKey != null) { lastUsedGpsDeviceKey.Close(); }
						}
					}
				}
			}
			catch { }
			finally
			{
				if (gpsDotNetKeyRoot != null) { gpsDotNetKeyRoot.Close(); }
			}
		}


		//--------------------------------------------------------------------------------
		//  Destructor()
		//
		/// <summary>
		/// Releases resources held within this library.
		/// </summary>
		public static void Dispose()
		{
			lock (pSerialDevices.SyncRoot) { pSerialDevices.Clear(); }
			lock (pSerialGpsDevices.SyncRoot) { pSerialGpsDevices.Clear(); }

			lock (pBluetoothDevices.SyncRoot) { pBluetoothDevices.Clear(); }
			lock (pBluetoothGpsDevices.SyncRoot) { pBluetoothGpsDevices.Clear(); }

			lock (pGpsDevices.SyncRoot) { pGpsDevices.Clear(); }
			lock (pInterpreters.SyncRoot) { pInterpreters.Clear(); }

			try
			{
				if (DetectionThread != null && !DetectionThread.Join(MaximumGracefulShutdownTime))
				{
					DetectionThread.Abort();
				}
			}
			catch { }

			if (DetectionWaitHandle.Handle != new IntPtr(-1))
			{
				try { DetectionWaitHandle.Close(); }
				catch { }
			}

			if (DeviceDetectedWaitHandle.Handle != new IntPtr(-1))
			{
				try { DeviceDetectedWaitHandle.Close(); }
				catch { }
			}
		}

		#endregion


		#region Static Events

		/// <summary>
		/// Occurs when a suspected GPS device is determined not to be a GPS device.
		/// </summary>
		public static event DeviceEventHandler DeviceDetectionAttempted;
		/// <summary>
		/// Occurs when the detection of one or more devices has begun.
		/// </summary>
		public static event EventHandler DeviceDetectionStarted;
		/// <summary>
		/// Occurs when the detection of a specific device has been canceled.
		/// </summary>
		public static event DeviceEventHandler DeviceDetectionCanceled;
		/// <summary>
		/// Occurs when device detection has completed.
		/// </summary>
		public static event EventHandler DeviceDetectionCompleted;

		/// <summary>
		/// Occurs when an unexpected exception occurred during GPS device detection.
		/// </summary>
		public static event ExceptionEventHandler DeviceDetectionExceptionOccurred;

		/// <summary>
		/// Occurs when a GPS device is detected and automatically registered.
		/// </summary>
		public static event DeviceEventHandler DeviceDetected; 
		/// <summary>
		/// Occurs when a GPS device failure occurs.
		/// </summary>
		public static event DeviceEventHandler DeviceFailure;

		/// <summary>
		/// Occurs when a serial GPS device is detected and registered.  Fired after DeviceDetected.
		/// </summary>
		public static event DeviceEventHandler SerialDeviceDetected;
		/// <summary>
		/// Occurs when a bluetooth GPS device is detected and registered.  Fired after DeviceDetected.
		/// </summary>
		public static event DeviceEventHandler BluetoothDeviceDetected;

		/// <summary>
		/// Occurs when the device enumeration process begins searching for devices.
		/// </summary>
		public static event EventHandler DeviceEnumeration;


		/// <summary>
		/// Occurs when a change with respect to the current bearing occurs.  (i.e. Travel 
		/// in a new direction.)
		/// </summary>
		public static event AzimuthEventHandler				CurrentBearingChanged;
		/// <summary>
		/// Occurs when a change with respect to the current altitude occurs.  (i.e. Change 
		/// in altitude.)
		/// </summary>
		public static event DistanceEventHandler			CurrentAltitudeChanged;
		/// <summary>
		/// Occurs when a change with respect to the current speed occurs.  (i.e. Speed 
		/// becomes faster/slower.)
		/// </summary>
		public static event SpeedEventHandler				CurrentSpeedChanged;
		/// <summary>
		/// Occurs when a change with respect to Current GPS satellite information occurs.  
		/// (i.e. List of in-range satellites is changed.)
		/// </summary>
		public static event SatelliteCollectionEventHandler	CurrentSatellitesChanged;
		/// <summary>
		/// Occurs when a new GPS fix is obtained.
		/// </summary>
		public static event EventHandler					CurrentFixObtained;
		/// <summary>
		/// Occurs when an existing GPS fix is lost.
		/// </summary>
		public static event EventHandler					CurrentFixLost;

		/// <summary>
		/// Occurs when a change with respect to GPS Coordinated Universal Time (UTC) time occurs.  (i.e. New time is in.)
		/// </summary>
		public static event DateTimeEventHandler			CurrentUtcDateTimeChanged;
		/// <summary>
		/// Occurs when a change with respect to the current position occurs.  (i.e. Moving to a new location.)
		/// </summary>
		public static event PositionEventHandler			CurrentPositionChanged;

		//--------------------------------------------------------------------------------
		//  Quality Indicators
		//
		/// <summary>
		/// Occurs when a change with respect to the reported mean DOP occurs.
		/// </summary>
		public static event DilutionOfPrecisionEventHandler CurrentMeanDilutionOfPrecisionChanged;
		/// <summary>
		/// Occurs when a change with respect to the reported horizontal DOP occurs.
		/// </summary>
		public static event DilutionOfPrecisionEventHandler CurrentHorizontalDilutionOfPrecisionChanged;
		/// <summary>
		/// Occurs when a change with respect to the reported vertical DOP occurs.
		/// </summary>
		public static event DilutionOfPrecisionEventHandler CurrentVerticalDilutionOfPrecisionChanged;

		#endregion


		//--------------------------------------------------------------------------------
		//  Miscellaneous
		//
		/// <summary>
		/// Gets a reference to the SharedGpsDevice supported on Windows CE .NET devices, such 
		/// as the Windows Mobile Pocket PC platform.  This device is never guaranteed to 
		/// be available, but for those devices that are available, improved performance can be 
		/// achieved using this device.
		/// </summary>
		public static SharedGpsDevice SharedGpsDevice
		{
			get { return Devices.pSharedGpsDevice; }
		}

		/// <summary>
		/// Gets an ArrayList of CommunicationPort objects which are to be avoided in future detection routines.
		/// </summary>
		public static ArrayList AvoidedSerialPorts
		{
			get { return pAvoidedSerialPorts; }
		}

		/// <summary>
		/// Determines if the SharedGpsDevice should be automatically configured based on devices
		/// that call the RegisterGpsDevice method or access that SerialDevice.DetectProtocol method.
		/// </summary>
		public static bool IsSharedGpsDeviceAutomaticallyConfigured
		{
			get { return pIsSharedGpsDeviceAutomaticallyConfigured; }
			set { pIsSharedGpsDeviceAutomaticallyConfigured = value; }
		}

		/// <summary>
		/// Determines if the SharedGpsDevice should be registered during device detection routines.
		/// </summary>
		public static bool AllowSharedGpsDeviceConnections
		{
			get { return pAllowSharedGpsDeviceConnections; }
			set { pAllowSharedGpsDeviceConnections = value; }
		}

		/// <summary>
		/// Gets/sets the maximum serial port number which will be scanned for GPS devices based on the 
		/// current operating system.  This value is only applicable if exhaustive detection has been enabled.
		/// </summary>
		public static int MaximumSerialPortToScan
		{
			get { return pMaximumSerialPortToScan; }
			set { pMaximumSerialPortToScan = value; }
		}


		//--------------------------------------------------------------------------------
		//  State Readers
		//
		/// <summary>
		/// Gets the current Coordinated Universal Time (UTC) from a GPS device.
		/// </summary>
		public static DateTime CurrentUtcDateTime
		{
			get { return pCurrentUtcDateTime; }
		}
		/// <summary>
		/// Sets the current Coordinated Universal Time (UTC) from a GPS device.  Fires 
		/// the CurrentUtcDateTimeChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="dateTime">The new current universal coordinated time (UTC).</param>
		public static void SetCurrentUtcDateTime(object sender, DateTime dateTime)
		{
			if (Devices.pCurrentUtcDateTime.Equals(dateTime)) { return; }
			Devices.pCurrentUtcDateTime = dateTime;

			if (pCurrentlyFixed && pIsClockSynchronizationEnabled)
			{
				//  Per PocketPC API, SYSTEMTIME be local system time
				SYSTEMTIME st = new SYSTEMTIME();
				{
					DateTime d = Devices.pCurrentUtcDateTime.ToLocalTime();
					st.Year = (short) d.Year;
					st.Month = (short) d.Month;
					st.Day = (short) d.Day;
					st.DayOfWeek = (short) d.DayOfWeek;
					st.Hour = (short) d.Hour;
					st.Minute = (short) d.Minute;
					st.Second = (short) d.Second;
					st.Milliseconds = (short) d.Millisecond;
				}

				NativeMethods.SetLocalTime(ref st);
			}

			if (CurrentUtcDateTimeChanged != null)
			{
				CurrentUtcDateTimeChanged(sender, new DateTimeEventArgs(dateTime));
			}
		}

		/// <summary>
		/// Gets the current altitude of this GPS device, adjusted with relevance to sea level on this planet.
		/// </summary>
		public static Distance CurrentAltitude
		{
			get { return Devices.pCurrentAltitude; }
		}
		/// <summary>
		/// Sets the current altitude of this GPS device, adjusted with relevance to sea level 
		/// on this planet.  Fires the CurrentAltitudeChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="altitude">The new current altitude.</param>
		public static void SetCurrentAltitude(object sender, Distance altitude)
		{
			if (Devices.pCurrentAltitude.Equals(altitude)) { return; }
			Devices.pCurrentAltitude = altitude;

			if (CurrentAltitudeChanged != null)
			{
				CurrentAltitudeChanged(sender, new DistanceEventArgs(Devices.pCurrentAltitude));
			}
		}


		//--------------------------------------------------------------------------------
		//  Dilution Of Precision (DOP)
		//
		/// <summary>
		/// Gets the current mean DilutionOfPrecision of this GPS device.
		/// </summary>
		public static DilutionOfPrecision CurrentMeanDilutionOfPrecision
		{
			get { return pCurrentMeanDilutionOfPrecision; }
		}
		/// <summary>
		/// Sets the current mean DilutionOfPrecision of this GPS device.  Fires the 
		/// CurrentMeanDilutionOfPrecisionChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="meanDilutionOfPrecision">The new current mean DilutionOfPrecision.</param>
		public static void SetCurrentMeanDilutionOfPrecision(object sender, DilutionOfPrecision meanDilutionOfPrecision)
		{
			if (Devices.pCurrentMeanDilutionOfPrecision.Equals(meanDilutionOfPrecision)) { return; }
			Devices.pCurrentMeanDilutionOfPrecision = meanDilutionOfPrecision;

			if (CurrentMeanDilutionOfPrecisionChanged != null)
			{
				CurrentMeanDilutionOfPrecisionChanged(sender, new DilutionOfPrecisionEventArgs(pCurrentMeanDilutionOfPrecision));
			}
		}

		/// <summary>
		/// Gets the current vertical DilutionOfPrecision of this GPS device.
		/// </summary>
		public static DilutionOfPrecision CurrentVerticalDilutionOfPrecision
		{
			get { return pCurrentVerticalDilutionOfPrecision; }
		}
		/// <summary>
		/// Sets the current vertical DilutionOfPrecision of this GPS device.  Fires the 
		/// CurrentVerticalDilutionOfPrecisionChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="verticalDilutionOfPrecision">The new current vertical DilutionOfPrecision.</param>
		public static void SetCurrentVerticalDilutionOfPrecision(object sender, DilutionOfPrecision verticalDilutionOfPrecision)
		{
			if (Devices.pCurrentVerticalDilutionOfPrecision.Equals(verticalDilutionOfPrecision)) { return; }
			Devices.pCurrentVerticalDilutionOfPrecision = verticalDilutionOfPrecision;

			if (CurrentVerticalDilutionOfPrecisionChanged != null)
			{
				CurrentVerticalDilutionOfPrecisionChanged(sender, new DilutionOfPrecisionEventArgs(pCurrentVerticalDilutionOfPrecision));
			}
		}

		/// <summary>
		/// Gets the current horizontal DilutionOfPrecision of this GPS device.
		/// </summary>
		public static DilutionOfPrecision CurrentHorizontalDilutionOfPrecision
		{
			get { return pCurrentHorizontalDilutionOfPrecision; }
		}
		/// <summary>
		/// Sets the current horizontal DilutionOfPrecision of this GPS device.  Fires the 
		/// CurrentHorizontalDilutionOfPrecisionChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="horizontalDilutionOfPrecision">The new current horizontal DilutionOfPrecision.</param>
		public static void SetCurrentHorizontalDilutionOfPrecision(object sender, DilutionOfPrecision horizontalDilutionOfPrecision)
		{
			if (Devices.pCurrentHorizontalDilutionOfPrecision.Equals(horizontalDilutionOfPrecision)) { return; }
			Devices.pCurrentHorizontalDilutionOfPrecision = horizontalDilutionOfPrecision;

			if (CurrentHorizontalDilutionOfPrecisionChanged != null)
			{
				CurrentHorizontalDilutionOfPrecisionChanged(sender, new DilutionOfPrecisionEventArgs(pCurrentHorizontalDilutionOfPrecision));
			}
		}


		/// <summary>
		/// Enables/disables Bluetooth connections.  (GPS.NET Update 1.0 and beyond.)
		/// </summary>
		public static bool AllowBluetoothConnections
		{
			get { return pAllowBluetoothConnections; }
			set { pAllowBluetoothConnections = value; }
		}

		/// <summary>
		/// Enables/disables serial connections (COM ports).  (GPS.NET Update 1.0 and beyond.)
		/// </summary>
		public static bool AllowSerialConnections
		{
			get { return pAllowSerialConnections; }
			set { pAllowSerialConnections = value; }
		}

		/// <summary>
		/// Gets/sets whether or not serial devices are queried before they are read from.
		/// </summary>
		public static bool IsSerialDeviceQueriedBeforeReading
		{
			get { return _IsSerialDeviceQueriedBeforeReading; }
			set { _IsSerialDeviceQueriedBeforeReading = value; }
		}

		/// <summary>
		/// Enables/disables the caching capabilities of the devices object.
		/// </summary>
		public static bool IsDeviceCacheEnabled
		{
			get { return Devices.pIsDeviceCacheEnabled; }
			set { Devices.pIsDeviceCacheEnabled = value; }
		}


		//--------------------------------------------------------------------------------
		//  State Readers
		//
		/// <summary>
		/// Gets the current Speed of this GPS device, the relative disposition of location 
		/// with respect to time.
		/// </summary>
		public static Speed CurrentSpeed
		{
			get { return Devices.pCurrentSpeed; }
		}
		/// <summary>
		/// Sets the current Speed of this GPS device, the relative disposition of location 
		/// with respect to time.  Fires the CurrentSpeedChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="speed">The new current Speed.</param>
		public static void SetCurrentSpeed(object sender, Speed speed)
		{
			if (Devices.pCurrentSpeed.Equals(speed)) { return; }
			Devices.pCurrentSpeed = speed;

			if (CurrentSpeedChanged != null)
			{
				CurrentSpeedChanged(sender, new SpeedEventArgs(Devices.pCurrentSpeed));
			}
		}

		/// <summary>
		/// Gets the collection of all visible satellites with respect to this
		/// GPS device, reported in a GPS NMEA Sentence.
		/// </summary>
		public static SatelliteCollection CurrentSatellites
		{
			get { return Devices.pCurrentSatellites; }
		}
		/// <summary>
		/// Sets the current Satellites in contact with this GPS device.  
		/// Fires the CurrentSatellitesChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="satellites">The new current Satellites.</param>
		public static void SetCurrentSatellites(object sender, SatelliteCollection satellites)
		{
			object[] args = new object[2] { sender, satellites };
			BeginSetCurrentSatellites(args);
		}
		private static void BeginSetCurrentSatellites(object state)
		{
			object[] args = state as object[];
			//  Per .NET perforamance documentation, this cast is acceptable because we know the 
			//  state variable will never change after the thread is executed.
			SatelliteCollection satellites = (SatelliteCollection) args[1];

			lock (satellites.SyncRoot)
			{
				lock (pCurrentSatellites)
				{
					if (Devices.pCurrentSatellites.MergeWith(satellites) == true)
					{
						if (CurrentSatellitesChanged != null)
						{
							//  Queue up the ThreadPool's work.
							ThreadPool.QueueUserWorkItem(new WaitCallback(BeginCurrentSatellitesChanged), new SatelliteCollectionEventArgs(pCurrentSatellites));
						}
					}
				}
			}
		}
		private static void BeginCurrentSatellitesChanged(object state)
		{
			try
			{
				if (CurrentSatellitesChanged != null)
				{
					CurrentSatellitesChanged(null, (SatelliteCollectionEventArgs) state);
				}
			}
			catch { }
		}


		/// <summary>
		/// Gets the current Bearing of this GPS device, the relative disposition of current 
		/// position relative to cardinal direction.
		/// </summary>
		public static Azimuth CurrentBearing
		{
			get { return Devices.pCurrentBearing; }
		}
		/// <summary>
		/// Sets the current Bearing of this GPS device, the relative disposition of current 
		/// position relative to cardinal direction.  Fires the CurrentBearingChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="bearing">The new current Bearing.</param>
		public static void SetCurrentBearing(object sender, Azimuth bearing)
		{
			if (Devices.pCurrentBearing.Equals(bearing)) { return; }
			Devices.pCurrentBearing = bearing;

			if (CurrentBearingChanged != null)
			{
				CurrentBearingChanged(sender, new AzimuthEventArgs(Devices.pCurrentBearing));
			}
		}


		/// <summary>
		/// Gets the current FixStatus of this GPS device, the logical status of whether or not 
		/// a GPS position is affixed to a GPS satellite.
		/// </summary>
		public static bool CurrentlyFixed
		{
			get { return pCurrentlyFixed; }
		}
		/// <summary>
		/// Sets the current FixStatus of this GPS device, the logical status of 
		/// whether or not a GPS position is affixed to a GPS satellite.  If the 
		/// device is now fixed, the CurrentFixObtained event will be 
		/// fired.  Otherwise, the CurrentFixLost event will be fired.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="isFixed">The new current FixStatus.</param>
		public static void SetCurrentlyFixed(object sender, bool isFixed)
		{
			if (pCurrentlyFixed == isFixed) { return; }
			pCurrentlyFixed = isFixed;

			if (Devices.pCurrentlyFixed == true)
			{
				//  We're in a FIXED state
				if (CurrentFixObtained != null)
				{
					CurrentFixObtained(sender, EventArgs.Empty);
				}
			}
			else
			{
				if (CurrentFixLost != null)
				{
					CurrentFixLost(sender, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Gets the current position of this GPS device, the relative disposition of 
		/// earthly location with respect to a static reference point, in a latitude / longitude 
		/// format.
		/// </summary>
		public static Position CurrentPosition
		{
			get { return Devices.pCurrentPosition; }
		}
		/// <summary>
		/// Sets the current position of this GPS device, the relative disposition of 
		/// earthly location with respect to a static reference point, in a latitude / longitude 
		/// format.  Fires the CurrentPositionChanged event.
		/// </summary>
		/// <param name="sender">The source object firing this event.</param>
		/// <param name="position">The new current position.</param>
		public static void SetCurrentPosition(object sender, Position position)
		{
			if (Devices.pCurrentPosition.Equals(position)) { return; }
			Devices.pCurrentPosition = position;

			if (CurrentPositionChanged != null)
			{
				CurrentPositionChanged(sender, new PositionEventArgs(Devices.pCurrentPosition, CurrentUtcDateTime));
			}
		}


		/// <summary>
		/// Registers a GPS device with this library - daisy-chaining may be one of the 
		/// organizational methods, however, because each device's characteristics are 
		/// retained with its unique instantiation.  This method also fires the DeviceDetected, 
		/// and various related device events.  This is the method you want to call to tell the 
		/// GpsLibrary Library Object Server that a GPS device was discovered.
		/// </summary>
		/// <param name="device">The GPS device to register with this library.</param>
		/// <param name="protocol">The protocol of the GPS device.</param>
		public static void RegisterGpsDevice(Device device, string protocol)
		{
			device.SetProtocol(protocol);

			RegisterGpsDevice(device);
		}

		/// <summary>
		/// Registers a GPS device with this library - daisy-chaining may be one of the 
		/// organizational methods, however, because each device's characteristics are 
		/// retained with its unique instantiation.  This method also fires the DeviceDetected, 
		/// and various related device events.  This is the method you want to call to tell the 
		/// GpsLibrary Library Object Server that a GPS device was discovered.
		/// </summary>
		/// <param name="device">The GPS device to register with this library.</param>
		public static void RegisterGpsDevice(Device device)
		{
			try
			{
				if (device.Protocol == null || device.Protocol.Length == 0)
				{
					throw new ArgumentNullException("device.Protocol",
						"In order for a device to be registered as a GPS device, its GPS data protocol name must be known.  " +
						"The device specified has no protocol information.  Call the RegisterGpsDevice method with an extra " +
						"\"protocol\" parameter to solve this issue."
						);
				}

				device.SetIsGpsDevice(true);

				if (pGpsDevices.Contains(device))
				{
					DeviceDetectedWaitHandle.Set();
					return;
				}

				SerialDevice			serialDevice		= device as SerialDevice;
				BluetoothDevice			bluetoothDevice		= device as BluetoothDevice;
				VirtualDevice			virtualDevice		= device as VirtualDevice;
				SharedGpsDevice			sharedGpsDevice		= device as SharedGpsDevice;

				if (serialDevice != null && SharedGpsDevice.IsSupported)
				{
					//  Store initial settings.
					if (pIsSharedGpsDeviceAutomaticallyConfigured)
					{
						if (pSharedGpsDevice.SharedPortName == null) { pSharedGpsDevice.SharedPortName = "GPD1:"; }
						if (pSharedGpsDevice.SourceDevice == null) { pSharedGpsDevice.SourceDevice = serialDevice; }
					}

					//  Check if we've replaced this device already (or shouldn't)...
					if (pSharedGpsDevice.IsEnabled)
					{
						if (serialDevice.IsImmediateNeedStreamAvailable)
						{
							serialDevice.IsImmediateNeedStreamAvailable = false;
							pSharedGpsDevice.SetImmediateNeedStream(serialDevice.ImmediateNeedStream);
							serialDevice.SetImmediateNeedStream(null);
							pSharedGpsDevice.IsImmediateNeedStreamAvailable = true;
						}

						pSharedGpsDevice.Refresh();
						RegisterGpsDevice(pSharedGpsDevice, serialDevice.Protocol);

						return;
					}
				}

				lock (pGpsDevices.SyncRoot) { pGpsDevices.Add(device); }

				//  Ensure that the caller returns immediately, without waiting
				//  for these operations to execute.
				Thread.Sleep(0);
				
				//  Kill off detection...
				if (pGpsDevices.Count == 1)
				{
					if (pIsOnlyFirstDeviceDetected) { ThreadPool.QueueUserWorkItem(new WaitCallback(CancelDetection)); }

					//  Cache the device, if possible.
					RegistryKey gpsDotNetKey = null;
					try
					{
						gpsDotNetKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\", true);
						if (gpsDotNetKey == null)
						{
							gpsDotNetKey = Registry.CurrentUser.CreateSubKey(@"Software\PrireLin\GPS.NET\2.0\");
						}

						if (serialDevice != null)			{ gpsDotNetKey.SetValue("Last Used Device", @"Serial Devices\" + serialDevice.ToString()); }
						else if (bluetoothDevice != null)	{ gpsDotNetKey.SetValue("Last Used Device", @"Bluetooth Devices\" + bluetoothDevice.ToString()); }
						else if (sharedGpsDevice != null)	{ gpsDotNetKey.SetValue("Last Used Device", @"Shared GPS Device"); }
					}
					catch { }
					finally
					{
						if (gpsDotNetKey != null) { gpsDotNetKey.Close(); }
					}
				}

				DeviceDetectedWaitHandle.Set();
				OnDeviceDetected(device);

				if (serialDevice != null)
				{
					if (!pSerialGpsDevices.Contains(serialDevice))
					{
						lock (pSerialGpsDevices.SyncRoot) { pSerialGpsDevices.Add(serialDevice); }
						OnSerialDeviceDetected(serialDevice);

						RegistryKey deviceKey = null;
						try
						{
							deviceKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Serial Devices\" + serialDevice.ToString(), true);
							if (deviceKey == null)
							{
								deviceKey = Registry.CurrentUser.CreateSubKey(@"Software\PrireLin\GPS.NET\2.0\Serial Devices\" + serialDevice.ToString());
							}

							deviceKey.SetValue("Port Name", serialDevice.PortName);
							deviceKey.SetValue("Baud Rate", (Int32) serialDevice.BaudRate);
							deviceKey.SetValue("Data Bits", (Int32) serialDevice.DataBits);
							deviceKey.SetValue("Stop Bits", (Int32) serialDevice.StopBits);
							deviceKey.SetValue("Protocol", serialDevice.Protocol);
						}
						catch { }
						finally
						{
							if (deviceKey != null) { deviceKey.Close(); }
						}
					}
				}
				else if (bluetoothDevice != null)
				{
					if (!pBluetoothGpsDevices.Contains(bluetoothDevice))
					{
						lock (pBluetoothGpsDevices.SyncRoot) { pBluetoothGpsDevices.Add(bluetoothDevice); }
						OnBluetoothDeviceDetected(bluetoothDevice);

						RegistryKey deviceKey = null;
						try
						{
							deviceKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Bluetooth Devices\" + bluetoothDevice.ToString(), true);
							if (deviceKey == null)
							{
								deviceKey = Registry.CurrentUser.CreateSubKey(@"Software\PrireLin\GPS.NET\2.0\Bluetooth Devices\" + bluetoothDevice.ToString());
							}

							deviceKey.SetValue("Name", bluetoothDevice.DeviceName);
							deviceKey.SetValue("Address", bluetoothDevice.Address.ToString());
							deviceKey.SetValue("Protocol", bluetoothDevice.Protocol);
						}
						catch { }
						finally
						{
							if (deviceKey != null) { deviceKey.Close(); }
						}
					}
				}
				else if (virtualDevice != null)
				{
					if (!pVirtualGpsDevices.Contains(virtualDevice))
					{
						lock (pVirtualGpsDevices.SyncRoot) { pVirtualGpsDevices.Add(virtualDevice); }
					}
				}
				else if (sharedGpsDevice != null)
				{
					RegistryKey deviceKey = null;
					try
					{
						deviceKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Shared GPS Device", true);
						if (deviceKey == null)
						{
							deviceKey = Registry.CurrentUser.CreateSubKey(@"Software\PrireLin\GPS.NET\2.0\Shared GPS Device");
						}

						deviceKey.SetValue("Detected GPS Device", sharedGpsDevice.SourceDevice.ToString());
					}
					catch { }
					finally
					{
						if (deviceKey != null) { deviceKey.Close(); }
					}
				}
			}
			catch
			{
				throw;
			}
		}

		private static void OnDeviceDetected(Device device)
		{
			if (DeviceDetected != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceDetectedThreadProc), device);
			}
		}
		private static void OnDeviceDetectedThreadProc(object state)
		{
			try
			{
				DeviceDetected(state, new DeviceEventArgs(state as Device));
			}
			catch { }
		}
		private static void OnDeviceFailure(Device device)
		{
			if (DeviceFailure != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceFailureThreadProc), device);
			}
		}
		private static void OnDeviceFailureThreadProc(object state)
		{
			try
			{
				DeviceFailure(state, new DeviceEventArgs(state as Device));
			}
			catch { }
		}
		private static void OnSerialDeviceDetected(SerialDevice device)
		{
			if (SerialDeviceDetected != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnSerialDeviceDetectedThreadProc), device);
			}
		}
		private static void OnSerialDeviceDetectedThreadProc(object state)
		{
			try
			{
				SerialDeviceDetected(state, new DeviceEventArgs(state as Device));
			}
			catch { }
		}

		private static void OnBluetoothDeviceDetected(BluetoothDevice device)
		{
			if (BluetoothDeviceDetected != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnBluetoothDeviceDetectedThreadProc), device);
			}
		}
		private static void OnBluetoothDeviceDetectedThreadProc(object state)
		{
			try
			{
				BluetoothDeviceDetected(state, new DeviceEventArgs(state as Device));
			}
			catch { }
		}

		/// <summary>
		/// Fires the DeviceDetectionAttempted event.
		/// </summary>
		/// <param name="device">The device instance on which detection is being attempted.</param>
		public static void OnDeviceDetectionAttempted(Device device)
		{
			if (DeviceDetectionAttempted != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceDetectionAttemptedThreadProc), device);
			}
		}
		private static void OnDeviceDetectionAttemptedThreadProc(object state)
		{
			try
			{
				DeviceDetectionAttempted(state, new DeviceEventArgs(state as Device));
			}
			catch { }
		}

		/// <summary>
		/// Fires the DeviceEnumeration event.
		/// </summary>
		public static void OnDeviceEnumeration()
		{
			if (DeviceEnumeration != null)
			{
				DeviceEnumeration(null, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Fires the DeviceDetectionStarted event.
		/// </summary>
		public static void OnDeviceDetectionStarted()
		{
			if (DeviceDetectionStarted != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceDetectionStartedThreadProc));
			}
		}
		private static void OnDeviceDetectionStartedThreadProc(object state)
		{
			try
			{
				DeviceDetectionStarted(null, EventArgs.Empty);
			}
			catch { }
		}

		/// <summary>
		/// Fires the DeviceDetectionCanceled event.
		/// </summary>
		/// <param name="device">The device instance on which detection is being canceled.</param>
		public static void OnDeviceDetectionCanceled(Device device)
		{
			if (DeviceDetectionCanceled != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceDetectionCanceledThreadProc), device);
			}
		}
		private static void OnDeviceDetectionCanceledThreadProc(object state)
		{
			try
			{
				DeviceDetectionCanceled(state, new DeviceEventArgs(state as Device));
			}
			catch { }
		}

		/// <summary>
		/// Fires the DeviceDetectionCompleted event.
		/// </summary>
		public static void OnDeviceDetectionCompleted()
		{
			if (DeviceDetectionCompleted != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceDetectionCompletedThreadProc));
			}
		}
		private static void OnDeviceDetectionCompletedThreadProc(object state)
		{
			try
			{
				DeviceDetectionCompleted(null, EventArgs.Empty);
			}
			catch { }
		}

		/// <summary>
		/// Fires the DeviceDetectionExceptionOccurred event.
		/// </summary>
		/// <param name="sender">The object requesting that this event is thrown.</param>
		/// <param name="exception">The actual exception that occurred.</param>
		public static void OnDeviceDetectionExceptionOccurred(object sender, Exception exception)
		{
			if (DeviceDetectionExceptionOccurred != null)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(OnDeviceDetectionExceptionThreadProc), new ExceptionEventArgs(exception));
			}
		}
		private static void OnDeviceDetectionExceptionThreadProc(object state)
		{
			try
			{
				DeviceDetectionExceptionOccurred(null, (ExceptionEventArgs) state);
			}
			catch { }
		}


		/// <summary>
		/// Gets or sets the amount of time which this library will wait on for a detection 
		/// request to complete.  This parameter defaults to 60 seconds.
		/// </summary>
		public static TimeSpan DetectionTimeout
		{
			get { return pDeviceDetectionTimeout; }
			set
			{
				if (Devices.pDeviceDetectionTimeout.Equals(value)) { return; }
				Devices.pDeviceDetectionTimeout = value;
			}
		}
		/// <summary>
		/// Gets or sets the TimeSpan value which indicates the amount of time this 
		/// library allows per device that it registers.  This parameter defaults to 
		/// 10 seconds.
		/// </summary>
		public static TimeSpan DetectionTimeoutPerDevice
		{
			get { return pDeviceDetectionTimeoutPerDevice; }
			set
			{
				if (Devices.pDeviceDetectionTimeoutPerDevice.Equals(value)) { return; }
				Devices.pDeviceDetectionTimeoutPerDevice = value;
			}
		}

		/// <summary>
		/// Gets/sets the priority of the thread responsible for GPS device detection.
		/// </summary>
		public static ThreadPriority DetectionThreadPriority
		{
			get { return Devices.pDetectionThreadPriority; }
			set { Devices.pDetectionThreadPriority = value; }
		}


		/// <summary>
		/// Tells the GPS library to auto-detect any GPS reporting GPS device on 
		/// the respective serial ports of the machine and on the bluetooth device space.  
		/// If a GPS device is detected, the GPS library will register the GPS device 
		/// for future use.
		/// </summary>
		/// <example>The following code will automatically register any GPS devices detected.
		/// <code>
		///     Devices.Detect();
		/// </code></example>
		public static void Detect()
		{
			try
			{
				lock (DetectionSyncRoot)
				{
					if (Devices.pIsDetectionInProgress) { return; }
					if (Devices.pIsOnlyFirstDeviceDetected && pGpsDevices.Count > 0) { return; }

					Devices.pIsDetectionInProgress = true;
				}

				if (pInterpreters.Count == 0)
				{
					RegisterInterpreter(typeof(TorveLin.Gps.Nmea.NmeaInterpreter));
				}

				DetectionWaitHandle.Reset();
				DeviceDetectedWaitHandle.Reset();
				Devices.DetectionThread = new Thread(new ThreadStart(DetectionThreadProc));
				switch (Platform.HostPlatformID)
				{
					case HostPlatformID.Palm:
						Devices.DetectionThread.Priority = Devices.pDetectionThreadPriority;
						break;
					case HostPlatformID.Xbox360:
					case HostPlatformID.PocketPC:
						Devices.DetectionThread.Priority = ThreadPriority.BelowNormal;
						break;
					case HostPlatformID.Desktop:
						break;
				}
				Devices.DetectionThread.Start();

				DetectionWaitHandle.WaitOne();
				DetectionWaitHandle.Reset();
			}
			catch
			{
				pIsDetectionInProgress = false;
				throw;
			}
		}


		//--------------------------------------------------------------------------------
		//  Interpreter Registration Methods
		//
		/// <summary>
		/// Registers an Interpreter to receive data during device detection and 
		/// device runtime.  Interpreters are the way GPS.NET works with
		/// protocol-based GPS data.
		/// </summary>
		/// <example>The following example registers the NmeaInterpreter to the global registration pool.  All
		/// devices will be able to utilize its NMEA-0183 protocol interpretation.
		/// <code>
		///     Devices.RegisterInterpreter(typeof(TorveLin.Gps.Nmea.NmeaInterpreter));
		/// </code>
		/// </example>
		/// <param name="type">The type of interpreter to register.</param>
		public static void RegisterInterpreter(Type type)
		{
			lock (pInterpreters.SyncRoot)
			{
				//  Ensure this interpreter has not been added to the chain already
				//  since we cannot have multiple interpreters running at the same time.
				foreach (Type t in pInterpreters)
				{
					if (t.Equals(type))
					{
						return;
					}
				}

				//  Add the library.
				pInterpreters.Add(type);
			}

			//  Ensure that the caller returns immediately, without waiting
			//  for these operations to execute.
			Thread.Sleep(0);
		}

		/// <summary>
		/// Unregisters an Interpreter from this process.  Interpreters that are removed during the GPS Device 
		/// detection routines, etc... will be ignored.  This method has no effect if the specified object is 
		/// not registered with this library.
		/// </summary>
		/// <param name="type">The type of interpreter to unregister.</param>
		public static void UnregisterInterpreter(Type type)
		{
			Type t = null;

			lock (pInterpreters.SyncRoot)
			{
				foreach (Type o in Devices.pInterpreters)
				{
					if (o.Equals(type))
					{
						t = o;
						break;
					}
				}

				if (t != null) { pInterpreters.Remove(type); }
			}

			//  Ensure that the caller returns immediately, without waiting
			//  for these operations to execute.
			Thread.Sleep(0);
		}

		/// <summary>
		/// Gets a list of registered Types that the GPS library will report anything 
		/// seen which is in the participating device directory.  These are basically 
		/// passed the stream that is created from the interpreters indicating anything 
		/// they've seen.  Use the RegisterInterpreter method to add to this collection.
		/// </summary>
		public static ArrayList Interpreters
		{
			get { return pInterpreters; }
		}


		private static void CancelDetection(object sender)
		{
			CancelDetection();
		}

		/// <summary>
		/// Stops all in-progress GPS device detection tasks.  This method has no
		/// effect if device detection is not in progress.
		/// </summary>
		public static void CancelDetection()
		{
			if (!Devices.pIsDetectionInProgress) { return; }

			lock (pSerialDevices.SyncRoot)
			{
				foreach (SerialDevice s in pSerialDevices)
				{
					if (s.IsDetectionInProgress)
					{
						try
						{
							s.CancelProtocolDetection();
							OnDeviceDetectionCanceled(s);
						}
						catch { }
					}
				}
			}

			Thread.Sleep(0);

			lock (pBluetoothDevices.SyncRoot)
			{
				foreach (BluetoothDevice b in pBluetoothDevices)
				{
					if (b.IsDetectionInProgress)
					{
						try
						{
							b.CancelProtocolDetection();
							OnDeviceDetectionCanceled(b);
						}
						catch { }
					}
				}
			}

			Thread.Sleep(0);

			//  Wait
			try
			{
				if (DetectionThread != null && !DetectionThread.Join(MaximumGracefulShutdownTime))
				{
					DetectionThread.Abort();
				}
			}
			catch { }
		}


		/// <summary>
		/// Gets the last used Device object.  This object is reported by the device which 
		/// caused detection to abort - usually the first GPS device detected.
		/// </summary>
		public static Device LastUsedGpsDevice
		{
			get { return Devices.pLastUsedGpsDevice; }
		}


		private static void DetectionThreadProc()
		{
			bool endOfIteration = false;

			try
			{
				Devices.pIsDetectionComplete = false;

				if (Devices.DetectionWaitHandle == null) { Devices.DetectionWaitHandle = new ManualResetEvent(false); }
				else { Devices.DetectionWaitHandle.Set(); }

				if (Devices.DeviceDetectedWaitHandle == null) { Devices.DeviceDetectedWaitHandle = new ManualResetEvent(false); }

				OnDeviceDetectionStarted();
				OnDeviceEnumeration();

				//  Abort SharedGpsDevices check.
				if (SharedGpsDevice.IsSupported &&
					pSharedGpsDevice.IsEnabled &&
					pSharedGpsDevice.SourceDevice != null &&
					pSharedGpsDevice.SharedPortName != null &&
					pAllowSharedGpsDeviceConnections)
				{
					lock (pGpsDevices.SyncRoot) { pGpsDevices.Clear(); }
					lock (pSerialGpsDevices.SyncRoot) { pSerialGpsDevices.Clear(); }
					lock (pBluetoothGpsDevices.SyncRoot) { pBluetoothGpsDevices.Clear(); }

					RegisterGpsDevice(pSharedGpsDevice, TorveLin.Gps.Nmea.NmeaInterpreter.ProtocolName);

					return;
				}

				//  Remove SharedGpsDevice
				if (pGpsDevices.Contains(pSharedGpsDevice))
				{
					lock (pGpsDevices.SyncRoot) { pGpsDevices.Remove(pSharedGpsDevice); }
				}

				//  Determine if the integrated GPS device for the iPAQ should be added for the first time.
				if (
					Environment.OSVersion.Platform == PlatformID.WinCE &&
					HewlettPackard.Ipaq.IsSupported &&
					HewlettPackard.Ipaq.IsIntegratedGpsDeviceAllowed
					)
				{
					RegisterGpsDevice(HewlettPackard.Ipaq.IntegratedGpsDevice);
				}

				//  Initial detection of the previous GPS deivce should always occur before
				//  we search COM ports, etc...
				if (pIsDeviceCacheEnabled && pLastUsedGpsDevice != null)
				{
					if (pLastUsedGpsDevice is SerialDevice && pAllowSerialConnections || pLastUsedGpsDevice is BluetoothDevice && pAllowBluetoothConnections)
					{
						//  Ditch detecting this device if we're supposed to avoid its COM port...
						if (pLastUsedGpsDevice is SerialDevice)
						{
							SerialDevice s = pLastUsedGpsDevice as SerialDevice;
							lock (pAvoidedSerialPorts.SyncRoot)
							{
								if (!pAvoidedSerialPorts.Contains(s.Port))
								{
									pLastUsedGpsDevice.DetectProtocol();
								}
							}
						}
						else
						{
							pLastUsedGpsDevice.DetectProtocol();
						}

						if (Environment.OSVersion.Platform == PlatformID.WinCE)
						{
							pLastUsedGpsDevice.WaitForProtocolDetection();
						}
					}
				}

				//  Serial detection...
				bool serialInitiallyEnabled = pAllowSerialConnections;

				ArrayList sd = null;
				if (serialInitiallyEnabled)
				{
					sd = SerialDevices.Clone() as ArrayList;

					//  Exhaustive Serial Detection...
					if (pIsExhaustiveDetectionEnabled)
					{
						for (int i = 0; i <= MaximumSerialPortToScan; i++)
						{
							//  Determine existence..
							bool serialPortExists = false;
							foreach (SerialDevice s in sd)
							{
								if (s.Port == (CommunicationPort) i)
								{
									serialPortExists = true;
									break;
								}
							}

							//  If not entered already..
							if (!serialPortExists)
							{
								sd.Add(new SerialDevice(((CommunicationPort) i)));
							}
						}
					}
					
					//  POST serial detection.
					lock (pAvoidedSerialPorts.SyncRoot)
					{
						foreach (SerialDevice s in sd)
						{
							//  Ditch bluetooth serial connections unless you've said differently.
							if (!s.IsBluetoothDevice || Devices.AllowBluetoothConnections)
							{
								//  Ditch detecting this device if we're supposed to avoid its COM port...
								if (!pAvoidedSerialPorts.Contains(s.Port))
								{
									s.DetectProtocol();
								}
							}
						}
					}
				}

				bool bluetoothInitiallyEnabled = pAllowBluetoothConnections;
				ArrayList bd = null;

				//  Disable BluetoothDevice device detection for Bluetooth for SharedGpsDevice...
				if (SharedGpsDevice.IsSupported && pSharedGpsDevice.IsEnabled)
				{
					bluetoothInitiallyEnabled = false;
				}

				if (bluetoothInitiallyEnabled)
				{
					bd = pBluetoothDevices.Clone() as ArrayList;

					foreach (BluetoothDevice b in bd)
					{
						b.DetectProtocol();
					}
				}
				
				//  COM Port, separated for better handling... =)
				if (serialInitiallyEnabled)
				{
					foreach (SerialDevice s in sd)
					{
						s.WaitForProtocolDetection();
					}
				}

				//  Bluetooth device, separated for better handling... =)
				if (bluetoothInitiallyEnabled)
				{
					foreach (BluetoothDevice b in bd)
					{
						b.WaitForProtocolDetection();
					}
				}
			}
			catch (Exception e)
			{
				OnDeviceDetectionExceptionOccurred(null, e);
			}
			finally
			{
				Devices.pIsDetectionInProgress = false;

				Devices.pIsDetectionComplete = true;

				if (Devices.DeviceDetectedWaitHandle.Handle != new IntPtr(-1))
				{
					try
					{
						Devices.DeviceDetectedWaitHandle.Set();
					}
					catch (ObjectDisposedException)
					{
					}
				}

				if (!endOfIteration) { OnDeviceDetectionCompleted(); }
			}
		}


		/// <summary>
		/// Gets whether or not the bluetooth device is enabled on this device.
		/// </summary>
		public static bool IsBluetoothEnabled
		{
			get
			{
				try
				{
					// if no radio present, it's not enabled
					if (!BluetoothRadio.IsSupported)
					{
						return false;
					}

					// present or false
					return BluetoothRadio.PrimaryRadio.Mode == RadioMode.Connectable;
				}
				catch
				{
					throw new NotSupportedException("The Bluetooth software on this machine is by a manufacturer which is not yet supported by GPS.NET.   Bluetooth status cannot be determined.");
				}
			}
			set
			{
				try
				{
					if (!BluetoothRadio.IsSupported) return;

					if (value)
					{
						BluetoothRadio.PrimaryRadio.Mode = RadioMode.Connectable;
					}
					else
					{
						BluetoothRadio.PrimaryRadio.Mode = RadioMode.PowerOff;
					}
				}
				catch
				{
					throw new NotSupportedException("The Bluetooth software on this machine is by a manufacturer which is not yet supported by GPS.NET.   Bluetooth status cannot be determined.");
				}
			}
		}


		/// <summary>
		/// Refreshes bluetooth device objects within this library.
		/// </summary>
		public static void RefreshBluetoothDevices()
		{
			RegistryKey rk = null;

			try
			{
				rk = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Bluetooth Devices", false);
				if (rk != null)
				{
					string[] sk = rk.GetSubKeyNames();
					foreach (string s in sk)
					{
						RegistryKey deviceKey = null;

						try
						{
							deviceKey = rk.OpenSubKey(s, false);
							if (deviceKey == null)
							{
								continue;
							}

							string name = deviceKey.GetValue("Name") as string;
							string addrstr = deviceKey.GetValue("Address") as string;
							BluetoothAddress ab = BluetoothAddress.Parse(addrstr);
							bool duplicate = false;

							lock (pBluetoothDevices.SyncRoot)
							{
								foreach (BluetoothDevice d in pBluetoothDevices)
								{
									if (d.Address.Equals(ab))
									{
										duplicate = true;
										break;
									}
								}

								if (!duplicate)
								{
									BluetoothDevice nd = new BluetoothDevice(ab, name);
									nd.SetIsPreviouslyDetected(true);
									pBluetoothDevices.Add(nd);
								}
							}

							//  Ensure that the caller returns immediately, without waiting
							//  for these operations to execute.
							Thread.Sleep(0);
						}
						catch
						{
							try
							{
								if (deviceKey != null) { deviceKey.Close(); deviceKey = null; }
								Registry.CurrentUser.DeleteSubKeyTree(@"Software\PrireLin\GPS.NET\2.0\Bluetooth Devices\" + s);
							}
							catch
							{
							}

							continue;
						}
						finally
						{
							if (deviceKey != null) { deviceKey.Close(); }
						}
					}
				}
			}
			catch { }
			finally
			{
				if (rk != null)
				{
					rk.Close();
				}
			}

			//  Attempt to manually find bluetooth devices via registry.
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				RegistryKey b = null;
				try
				{
					b = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Bluetooth\Device", false);
					if (b != null)
					{
						foreach (string s in b.GetSubKeyNames())
						{
							RegistryKey deviceKey = null;
							string name = null;
							try
							{
								deviceKey = b.OpenSubKey(s);
								name = (deviceKey.GetValue("name")).ToString();
							}
							catch
							{
								continue;
							}
							finally
							{
								if (deviceKey != null) { deviceKey.Close(); }
							}

							BluetoothDevice bd = new BluetoothDevice(BluetoothAddress.Parse(s), name);
							bool duplicate = false;

							lock (pBluetoothDevices.SyncRoot)
							{
								foreach (BluetoothDevice o in pBluetoothDevices)
								{
									if (bd.Address.Equals(o.Address))
									{
										duplicate = true;
										break;
									}
								}

								if (!duplicate)
								{
									pBluetoothDevices.Add(bd);
								}
							}

							//  Ensure that the caller returns immediately, without waiting
							//  for these operations to execute.
							Thread.Sleep(0);
						}
					}
				}
				catch
				{
					return;
				}
				finally
				{
					if (b != null)
					{
						b.Close();
					}
				}
			}
		}


		/// <summary>
		/// Adds a device to this library.  If the specified device is already known by this 
		/// library, this method has no effect.
		/// </summary>
		/// <param name="device">The device to add to this library.</param>
		public static void AddDevice(Device device)
		{
			bool duplicate = false;

			if (device is SerialDevice)
			{
				SerialDevice sd = device as SerialDevice;
				lock (pSerialDevices.SyncRoot)
				{
					foreach (SerialDevice d in pSerialDevices)
					{
						if (d.Port == sd.Port)
						{
							duplicate = true;
							break;
						}
					}

					if (!duplicate) { pSerialDevices.Add(sd); }
				}

				//  Ensure that the caller returns immediately, without waiting
				//  for these operations to execute.
				Thread.Sleep(0);
			}
			else if (device is BluetoothDevice)
			{
				BluetoothDevice bd = device as BluetoothDevice;
				lock (pBluetoothDevices.SyncRoot)
				{
					foreach (BluetoothDevice d in pBluetoothDevices)
					{
						if (d.Address.Equals(bd.Address))
						{
							duplicate = true;
							break;
						}
					}

					if (!duplicate) { pBluetoothDevices.Add(bd); }
				}

				//  Ensure that the caller returns immediately, without waiting
				//  for these operations to execute.
				Thread.Sleep(0);
			}
			else { throw new FormatException("The specified device object was not recognized as either a serial or Bluetooth device.  GPS.NET does not know how to categorize this object."); }
		}


		/// <summary>
		/// Refreshes serial device objects within this library.
		/// </summary>
		public static void RefreshSerialDevices()
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE && HewlettPackard.Ipaq.IsSupported)
			{
				bool duplicate = false;
				lock (pSerialDevices.SyncRoot)
				{
					foreach (SerialDevice sd in pSerialDevices)
					{
						if (sd.Port == HewlettPackard.Ipaq.IntegratedGpsDevice.Port)
						{
							duplicate = true;
							break;
						}
					}

					if (!duplicate)
					{
						pSerialDevices.Add(HewlettPackard.Ipaq.IntegratedGpsDevice);
					}
				}

				//  Ensure that the caller returns immediately, without waiting
				//  for these operations to execute.
				if (!duplicate) { Thread.Sleep(0); }

				return;
			}

			//--------------------------------------------------------------------------------
			//  General Serial Ports
			//
			RegistryKey rk = null;

			try
			{
				rk = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Serial Devices", false);

				if (rk != null)
				{
					string[] sk = rk.GetSubKeyNames();
					foreach (string s in sk)
					{
						RegistryKey deviceKey = null;
						try
						{
							deviceKey = rk.OpenSubKey(s);

							if (deviceKey == null) { continue; }

							string portName = Convert.ToString(deviceKey.GetValue("Port Name"));
							int bdr = Convert.ToInt32(deviceKey.GetValue("Baud Rate", 4800));
							int db = Convert.ToInt32(deviceKey.GetValue("Data Bits", 8));
							int sb = Convert.ToInt32(deviceKey.GetValue("Stop Bits", 1));
														
							//  Determine duplicate..
							bool duplicate = false;
							lock (pSerialDevices.SyncRoot)
							{
								foreach (SerialDevice d in pSerialDevices)
								{
									if (d.PortName == portName) { duplicate = true; break; }
								}

								if (!duplicate)
								{
									SerialDevice n = new SerialDevice(portName, (BaudRate) bdr, (DataBits) db, Parity.None, (StopBits) sb, FlowControl.None);
									n.SetIsPreviouslyDetected(true);
									pSerialDevices.Add(n);
								}
							}

							//  Ensure that the caller returns immediately, without waiting
							//  for these operations to execute.
							Thread.Sleep(0);
						}
						catch
						{
							if (deviceKey != null) { deviceKey.Close(); deviceKey = null; }
							try { Registry.CurrentUser.DeleteSubKeyTree(@"Software\PrireLin\GPS.NET\2.0\Serial Devices\" + s); }
							catch { }
						}
						finally
						{
							if (deviceKey != null) { deviceKey.Close(); }
						}
					}
				}
			}
			catch { }
			finally
			{
				if (rk != null)
				{
					rk.Close();
				}
			}

			//--------------------------------------------------------------------------------
			//  COM Registry Serial Detection
			//
			RegistryKey comRegistryKey = null;

			try
			{
				if (Environment.OSVersion.Platform == PlatformID.WinCE)
				{
					comRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Widcomm\Connections", false);
				}
				else
				{
					comRegistryKey = Registry.CurrentUser.OpenSubKey(@"Software\Widcomm\Connections", false);
				}

				if (comRegistryKey != null)
				{
					string[] subKeys = comRegistryKey.GetSubKeyNames();
	
					foreach (string subKey in subKeys)
					{
						RegistryKey connectionKey = comRegistryKey.OpenSubKey(subKey);

						try
						{
							if (connectionKey == null) { continue; }
							string guid = connectionKey.GetValue("GUID") as string;
							int comPortNumber = Convert.ToInt32(connectionKey.GetValue("ComPortNumber"));

							object deviceNameObject = connectionKey.GetValue("BDName");
							string deviceNameFromRegistryKey = null;
							if (deviceNameObject != null)
							{
								if (Environment.OSVersion.Platform == PlatformID.WinCE)
								{
									deviceNameFromRegistryKey = deviceNameObject as string;
								}
								else
								{
									byte[] deviceNameBytes = deviceNameObject as byte[];
									deviceNameFromRegistryKey = System.Text.Encoding.ASCII.GetString(deviceNameBytes, 0, deviceNameBytes.Length).Replace("\0", "");
								}
							}

							if (guid == "{00001101-0000-1000-8000-00805F9B34FB}")
							{
								CommunicationPort port = (CommunicationPort) Enum.ToObject(typeof(CommunicationPort), comPortNumber);

								bool duplicate = false;
								lock (pSerialDevices.SyncRoot)
								{
									foreach (SerialDevice d in pSerialDevices)
									{
										if (d.Port == port)
										{
											duplicate = true;
											break;
										}
									}

									if (!duplicate)
									{
										SerialDevice sod = new SerialDevice(port, BaudRate.Baud115200, DataBits.Eight, Parity.None, StopBits.One, FlowControl.None, deviceNameFromRegistryKey);
										pSerialDevices.Add(sod);
									}
								}

								//  Ensure that the caller returns immediately, without waiting
								//  for these operations to execute.
								Thread.Sleep(0);
								break;
							}
						}
						catch { }
						finally
						{
							if (connectionKey != null) { connectionKey.Close(); }
						}
					}
				}
			}
			catch { }
			finally
			{
				if (comRegistryKey != null) { comRegistryKey.Close(); }
			}

			//--------------------------------------------------------------------------------
			//  Serial Native Port Detection
			//
			RegistryKey sNativeSerialRegistryKey = null;
			try
			{
				sNativeSerialRegistryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Bluetooth\Serial\Ports", false);
				if (sNativeSerialRegistryKey != null)
				{
					object defaultKeyValue = sNativeSerialRegistryKey.GetValue("(Default)");
					if (defaultKeyValue != null)
					{
						string defaultKeyString = defaultKeyValue.ToString();
						if (defaultKeyString.IndexOf("COM") == 0)
						{
							int port = Int32.Parse(defaultKeyString.Substring(3).Replace(":", ""));

							bool duplicate = false;
							lock (pSerialDevices.SyncRoot)
							{
								foreach (SerialDevice d in pSerialDevices)
								{
									if ((int) d.Port == port)
									{
										duplicate = true;
										break;
									}
								}

								if (!duplicate)
								{
									SerialDevice sd = new SerialDevice((CommunicationPort) port, BaudRate.Baud57600);
									pSerialDevices.Add(sd);
								}
							}

							//  Ensure that the caller returns immediately, without waiting
							//  for these operations to execute.
							Thread.Sleep(0);
						}
					}
				}
			}
			catch { }
			finally
			{
				if (sNativeSerialRegistryKey != null) { sNativeSerialRegistryKey.Close(); }
			}

			//--------------------------------------------------------------------------------
			//  Active Serial Drivers on the Hardware
			//
			RegistryKey drivers = null;
			try
			{
				drivers = Registry.LocalMachine.OpenSubKey(@"Drivers\Active", false);
				if (drivers != null)
				{
					string[] devices = drivers.GetSubKeyNames();
					foreach (string s in devices)
					{
						string name = null;

						RegistryKey d = drivers.OpenSubKey(s);
						try
						{
							d.GetValue("Key");
							name = d.GetValue("Name") as string;
						}
						catch { continue; }
						finally
						{
							d.Close();
						}

						if (name != null && name.IndexOf("COM") != -1)
						{
							try
							{
								int port = Int32.Parse(name.Substring(3).Replace(":", ""));

								bool duplicate = false;
								lock (pSerialDevices.SyncRoot)
								{
									foreach (SerialDevice w in pSerialDevices)
									{
										if ((int) w.Port == port)
										{
											duplicate = true;
											break;
										}
									}

									if (!duplicate)
									{
										SerialDevice d2 = new SerialDevice((CommunicationPort) port, BaudRate.Baud57600);
										pSerialDevices.Add(d2);
									}
								}

								//  Ensure that the caller returns immediately, without waiting
								//  for these operations to execute.
								Thread.Sleep(0);
							}
							catch { }
						}
					}
				}
			}
			catch { }
			finally
			{
				if (drivers != null) { drivers.Close(); }
			}
		}


		/// <summary>
		/// Gets a collection of Int32 objects indicating the various available baud 
		/// rates this library will attempt when searching for GPS devices.
		/// </summary>
		public static ArrayList SerialBaudRates
		{
			get { return pSerialBaudRates; }
		}


		/// <summary>
		/// Avoid a given serial port object within future serial port detection routines.
		/// </summary>
		/// <param name="port">The port to avoid in future detection routines.</param>
		public static void AvoidSerialPort(CommunicationPort port)
		{
			lock (pAvoidedSerialPorts.SyncRoot)
			{
				if (pAvoidedSerialPorts.Contains(port)) { return; }
				pAvoidedSerialPorts.Add(port);
			}
		}


		/// <summary>
		/// Reset device recollection, removing all cached device entries and 
		/// other details.
		/// </summary>
		public static void ResetDevices()
		{
			CancelDetection();

			lock (pSerialGpsDevices.SyncRoot)
			{
				foreach (Device d in pSerialGpsDevices)
				{
					d.SetIsGpsDevice(false);
				}

				Devices.pSerialGpsDevices.Clear();
			}

			lock (pBluetoothGpsDevices.SyncRoot)
			{
				foreach (Device d in pBluetoothGpsDevices)
				{
					d.SetIsGpsDevice(false);
				}

				Devices.pBluetoothGpsDevices.Clear();
			}

			lock (pGpsDevices.SyncRoot)
			{
				foreach (Device d in pGpsDevices)
				{
					d.SetIsGpsDevice(false);
				}

				Devices.pGpsDevices.Clear();
			}

			pLastUsedGpsDevice = null;

			RegistryKey gpsDotNetKey = null;

			try
			{
				gpsDotNetKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0", true);
				if (gpsDotNetKey != null)
				{
					if (gpsDotNetKey.GetValue("Last Used Device") != null) { gpsDotNetKey.DeleteValue("Last Used Device"); }
					gpsDotNetKey.Close();
				}

				gpsDotNetKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Serial Devices", false);
				if (gpsDotNetKey != null)
				{
					gpsDotNetKey.Close();
					Registry.CurrentUser.DeleteSubKeyTree(@"Software\PrireLin\GPS.NET\2.0\Serial Devices");
				}

				gpsDotNetKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\Bluetooth Devices", false);
				if (gpsDotNetKey != null)
				{
					gpsDotNetKey.Close();
					Registry.CurrentUser.DeleteSubKeyTree(@"Software\PrireLin\GPS.NET\2.0\Bluetooth Devices");
				}

				gpsDotNetKey = Registry.CurrentUser.OpenSubKey(@"Software\PrireLin\GPS.NET\2.0\USB Devices", false);
				if (gpsDotNetKey != null)
				{
					gpsDotNetKey.Close();
					Registry.CurrentUser.DeleteSubKeyTree(@"Software\PrireLin\GPS.NET\2.0\USB Devices");
				}
			}
			catch { }
		}


		//--------------------------------------------------------------------------------
		//  Object Collections
		//
		/// <summary>
		/// Gets all Serial Devices known by the Devices thread object server.
		/// </summary>
		public static ArrayList SerialDevices
		{
			get { return pSerialDevices; }
		}

		/// <summary>
		///  Gets a list of all Bluetooth devices the library knows of.
		/// </summary>
		public static ArrayList BluetoothDevices
		{
			get { return pBluetoothDevices; }
		}

		/// <summary>
		/// Gets a reference to the first GPS device object that was detected and 
		/// is known to accept NMEA-0183 GPS data protocol.
		/// </summary>
		/// <returns>Null if not GPS device has been detected.  Else, a GPS device is returned in the form of 
		/// a Device, SerialDevice, or BluetoothDevice object.</returns>
		[ObsoleteAttribute("Use \"Devices.GetDeviceByProtocol(\"NMEA-0183\")\" instead of \"Devices.FirstRespondingGpsDevice\".  This was changed to provide better support for more than one GPS data protocol.")]
		public static Device FirstRespondingGpsDevice
		{
			get { return GetDeviceByProtocol("NMEA-0183"); }
		}

		/// <summary>
		/// Gets a reference to the first GPS device object that was detected and 
		/// is known to accept NMEA-0183 GPS data protocol.
		/// </summary>
		/// <returns>Null if not GPS device has been detected, or none that speak NMEA-0183 were detected.  Else, a GPS 
		/// device is returned in the form of a Device, SerialDevice, or BluetoothDevice object.</returns>
		public static Device FirstRespondingNmeaDevice
		{
			get { return GetDeviceByProtocol("NMEA-0183"); }
		}

		/// <summary>
		/// Gets the hardware stream of the first (or best) GPS device known to 
		/// the device detection daemon which implements the protocol specified.
		/// </summary>
		/// <returns>The hardware stream of the GPS device.  An IOException is thrown 
		/// if no matching GPS device could be found.</returns>
		public static Stream GetStreamByProtocol(string protocol)
		{
			Device device = GetDeviceByProtocol(protocol);
			if (device != null)
			{
				return device.GetHardwareStream();
			}

			throw new IOException("No GPS device could be found matching the requested \"" + protocol + "\" protocol.  Please check to make sure GPS devices are powered on and paired via the Bluetooth Manager.");
		}

		/// <summary>
		/// Gets a reference to the first (or best) GPS device object known to 
		/// the device detection daemon.
		/// </summary>
		/// <returns>Null if not GPS device has been detected that implements the 
		/// protocol specified.  Else, a GPS device is returned in the form of 
		/// a Device, SerialDevice, or BluetoothDevice object.</returns>
		public static Device GetDeviceByProtocol(string protocol)
		{
			//  Try to resolve immediately...
			if (pGpsDevices.Count > 0)
			{
				lock (pGpsDevices.SyncRoot)
				{
					if (pAllowSharedGpsDeviceConnections && SharedGpsDevice.IsSupported && pSharedGpsDevice.IsEnabled)
					{
						foreach (Device d in pGpsDevices)
						{
							if (d is SharedGpsDevice && d.Protocol == protocol)
							{
								pLastUsedGpsDevice = d;
								return d;
							}
						}
					}

					foreach (Device d in pGpsDevices)
					{
						if (d.Protocol == protocol && d.IsImmediateNeedStreamAvailable)
						{
							pLastUsedGpsDevice = d;
							return d;
						}
					}

					foreach (Device d in pGpsDevices)
					{
						if (d.Protocol == protocol)
						{
							pLastUsedGpsDevice = d;
							return d;
						}
					}
				}

				Thread.Sleep(0);
			}

			//  Wait for detection to finish...
			Devices.pIsDeviceNeededImmediately = true;
			Devices.Detect();
			while (Devices.pIsDetectionInProgress)
			{
				lock (pGpsDevices.SyncRoot)
				{
					if (pAllowSharedGpsDeviceConnections && SharedGpsDevice.IsSupported)
					{
						foreach (Device d in pGpsDevices)
						{
							if (d is SharedGpsDevice && d.Protocol == protocol)
							{
								pIsDeviceNeededImmediately = false;
								pLastUsedGpsDevice = d;
								return d;
							}
						}
					}

					foreach (Device d in pGpsDevices)
					{
						if (d.Protocol == protocol && d.IsImmediateNeedStreamAvailable)
						{
							Devices.pIsDeviceNeededImmediately = false;
							Devices.pLastUsedGpsDevice = d;
							return d;
						}
					}

					foreach (Device d in pGpsDevices)
					{
						if (d.Protocol == protocol)
						{
							Devices.pIsDeviceNeededImmediately = false;
							Devices.pLastUsedGpsDevice = d;
							return d;
						}
					}
				}

				Thread.Sleep(100);
				Thread.Sleep(0);
				System.Windows.Forms.Application.DoEvents();
			}

			if (pGpsDevices.Count > 0)
			{
				lock (pGpsDevices.SyncRoot)
				{
					if (pAllowSharedGpsDeviceConnections && SharedGpsDevice.IsSupported)
					{
						foreach (Device d in pGpsDevices)
						{
							if (d is SharedGpsDevice && d.Protocol == protocol)
							{
								pIsDeviceNeededImmediately = false;
								return d;
							}
						}
					}

					foreach (Device d in Devices.pGpsDevices)
					{
						if (d.Protocol == protocol && d.IsImmediateNeedStreamAvailable)
						{
							Devices.pIsDeviceNeededImmediately = false;
							Devices.pLastUsedGpsDevice = d;
							return d;
						}
					}

					foreach (Device d in Devices.pGpsDevices)
					{
						if (d.Protocol == protocol)
						{
							Devices.pIsDeviceNeededImmediately = false;
							Devices.pLastUsedGpsDevice = d;
							return d;
						}
					}
				}
			}

			Thread.Sleep(0);

			return null;
		}


		/// <summary>
		/// Gets a device object from a specified stream object.  This method will 
		/// return null if the device cannot be determined, otherwise, it will return 
		/// a Device object representing the actual device causing IO on the stream 
		/// at hand.
		/// </summary>
		/// <param name="stream">The stream to resolve as a Device.</param>
		/// <returns>A Device object representing the GPS device, or null if none was found.</returns>
		public static Device GetDeviceFromStream(Stream stream)
		{
			GpsStream gs = stream as GpsStream;
			SerialStream ss = stream as SerialStream;
			BluetoothStream bs = stream as BluetoothStream;
			Emulator em = stream as Emulator;

			if (gs != null) { return GetDeviceFromStream(gs.BaseStream); }

			if (ss != null)
			{
				lock (pSerialDevices.SyncRoot)
				{
					foreach (SerialDevice d in Devices.pSerialDevices)
					{
						if (d.Port == ss.Port)
						{
							return d;
						}
					}
				}
			}
			else if (bs != null)
			{
				lock (pBluetoothDevices.SyncRoot)
				{
					foreach (BluetoothDevice d in Devices.pBluetoothDevices)
					{
						if (d.Address.Equals(bs.Address))
						{
							return d;
						}
					}
				}
			}
			else if (em != null)
			{
				lock (pVirtualGpsDevices.SyncRoot)
				{
					foreach (VirtualDevice d in Devices.pVirtualGpsDevices)
					{
						if (d.Emulator.GetType().Equals(em.GetType()))
						{
							return d;
						}
					}
				}
			}

			return null;
		}


		/// <summary>
		/// Gets whether or not device detection is in progress.
		/// </summary>
		public static bool IsDetectionInProgress
		{
			get { return Devices.pIsDetectionInProgress; }
		}

		/// <summary>
		/// Gets/sets whether or not exhaustive detection checks are performed.  Exhaustive 
		/// detection scans every serial port up to MaximumSerialPortToScan.
		/// </summary>
		public static bool IsExhaustiveDetectionEnabled
		{
			get { return pIsExhaustiveDetectionEnabled; }
			set { pIsExhaustiveDetectionEnabled = value; }
		}

		/// <summary>
		/// Gets/sets whether or not device detection is automatically cancelled when a 
		/// single device is detected.  False by default.
		/// </summary>
		public static bool IsOnlyFirstDeviceDetected
		{
			get { return Devices.pIsOnlyFirstDeviceDetected; }
			set { Devices.pIsOnlyFirstDeviceDetected = value; }
		}

		/// <summary>
		/// Gets/sets whether or not Windows CE-based platforms will 
		/// synchronize their clocks with GPS satellite data.
		/// </summary>
		public static bool IsClockSynchronizationEnabled
		{
			get { return Devices.pIsClockSynchronizationEnabled; }
			set { Devices.pIsClockSynchronizationEnabled = value; }
		}

		/// <summary>
		/// Gets whether or not device detection has completed.
		/// </summary>
		public static bool IsDetectionComplete
		{
			get { return Devices.pIsDetectionComplete; }
		}

		/// <summary>
		/// Gets whether or not a device has ever been detected and 
		/// is known to the server.
		/// </summary>
		public static bool IsDeviceDetected
		{
			get { return pGpsDevices.Count > 0; }
		}

		/// <summary>
		/// Gets whether or not a device is needed immediately (i.e. waits 
		/// for device detection to respond before returning any GPS data 
		/// requests.)
		/// </summary>
		public static bool IsDeviceNeededImmediately
		{
			get { return Devices.pIsDeviceNeededImmediately; }
		}

		/// <summary>
		/// Waits until detection has been completed.  This method returns 
		/// true if detection has succeeded in the timeout specified, or false 
		/// if detection has timed out.
		/// </summary>
		public static bool WaitForDetection()
		{
			return WaitForDetection(pDeviceDetectionTimeout);
		}

		/// <summary>
		/// Waits until detection has been completed.  This method returns 
		/// true if detection has succeeded in the timeout specified, or false 
		/// if detection has timed out.
		/// </summary>
		/// <param name="timeout">The amount of time to wait for device detection to complete.</param>
		public static bool WaitForDetection(TimeSpan timeout)
		{
			Int32 pollCount = 0;

			pollCount = Convert.ToInt32(timeout.TotalMilliseconds / 100.0);
			for (int i = 0; i < pollCount; i++)
			{
				if (!pIsDetectionInProgress) { return true; }
				Thread.Sleep(100);
				Thread.Sleep(0);
			}

			return false;
		}


		/// <summary>
		/// Waits until any device has been detected and is ready for that use.  This 
		/// method returns true if detection has succeeded in the timeout specified, 
		/// or false if detection has timed out.
		/// </summary>
		public static bool WaitForAnyDevice()
		{
			return WaitForAnyDevice(pDeviceDetectionTimeout);
		}

		/// <summary>
		/// Waits until any device has been detected and is ready for that use.  This 
		/// method returns true if detection has succeeded in the timeout specified, 
		/// or false if detection has timed out.
		/// </summary>
		/// <param name="timeout">The amount of time to wait for the 
		/// detection to retrieve at least one GPS device from a serial, bluetooth, 
		/// IO, or other device stream.</param>
		/// <returns>True if detection finished or a device was found in time, otherwise false.</returns>
		public static bool WaitForAnyDevice(TimeSpan timeout)
		{
			Int32 pollCount = 0;

			pollCount = Convert.ToInt32(timeout.TotalMilliseconds / 100.0);
			for (int i = 0; i < pollCount; i++)
			{
				if (!pIsDetectionInProgress || pGpsDevices.Count > 0)
				{
					return true;
				}

				Thread.Sleep(100);
				Thread.Sleep(0);
			}

			return false;
		}


		/// <summary>
		/// Gets a reference to all serial GPS devices objects detected by the device 
		/// detection process.  This property will wait until device detection has 
		/// finished before returning.
		/// </summary>
		public static ArrayList SerialGpsDevices
		{
			get
			{
				if (!Devices.IsDetectionInProgress && pGpsDevices.Count == 0)
				{
					Devices.Detect();
				}
				Devices.WaitForDetection();
				return pSerialGpsDevices;
			}
		}

		/// <summary>
		/// Gets a reference to all virtual GPS devices objects registered with 
		/// this library.  
		/// </summary>
		public static ArrayList VirtualGpsDevices
		{
			get { return pVirtualGpsDevices; }
		}

		/// <summary>
		/// Gets a reference to all bluetooth GPS devices objects detected by the device 
		/// detection process.  This property will wait until device detection has 
		/// finished before returning.
		/// </summary>
		public static ArrayList BluetoothGpsDevices
		{
			get
			{
				if (!Devices.IsDetectionInProgress && pGpsDevices.Count == 0)
				{
					Devices.Detect();
				}
				Devices.WaitForDetection();
				return pBluetoothGpsDevices;
			}
		}


		//--------------------------------------------------------------------------------
		//  Virtual Serial Port from Bluetooth
		//
		/// <summary>
		/// Gets the discovered CommunicationPort that is associated with the 
		/// Generic Serial (SPP) Bluetooth-based communications port driver.  Bluetooth 
		/// manufacturers that support SPP (Serial Port Profile) will automatically create 
		/// a virtual COM port that is used to facilitate communications as a COM port 
		/// rather than a Bluetooth device.  <b>Important!</b>  This virtual serial port is 
		/// <i>not</i> a "normal" CommunicationPort, and should be called via proper protocol 
		/// on the hardware involved.  The COM port number is only provided for reference.
		/// </summary>
		public static CommunicationPort BluetoothVirtualSerialPort
		{
			get { return pBluetoothVirtualSerialPort; }
		}


		/// <summary>
		/// Gets a collection of all registered GPS devices known to the device detection server.  The 
		/// returned object is an ArrayList object containing either Device, SerialDevice, or BluetoothDevice 
		/// objects.  This property will wait until device detection has finished before returning.
		/// </summary>
		public static ArrayList GpsDevices
		{
			get
			{
				if (!Devices.IsDetectionInProgress && pGpsDevices.Count == 0)
				{
					Devices.Detect();
				}
				Devices.WaitForDetection();
				return Devices.pGpsDevices;
			}
		}


		//--------------------------------------------------------------------------------
		//  Empty Constructors
		//
		/// <summary>
		/// Initializes a new instance of the Devices class.
		/// </summary>
		public Devices() { }
	}
}
