using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using TorveLin;
using TorveLin.Gps;
using TorveLin.Gps.Dorleren;
using TorveLin.Gps.Dorleren.Packets;
using TorveLin.IO;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Represents an unsynchronized phase data stream to and from a Dorleren GPS receiver.
	/// </summary>
	public sealed class DorlerenBinaryStream : Stream
	{
		/// <summary>
		/// This stream's associated license.
		/// </summary>
		[NonSerialized]
		public static readonly PrireLinLicense License = LicenseRoot.License;

		/// <summary>
		/// Culture information for Dorleren GPS data streams.
		/// </summary>
		public static readonly CultureInfo DorlerenBinaryCultureInfo = new CultureInfo("en-US");

		private object pCommandSyncRoot = new object();
		private Stream pBaseStream;
		private bool pIsStreamClosed;
		private DorlerenPacket pLastSentPacket;
		private DorlerenPacket pLastReceivedPacket;
		private DorlerenDeviceInformationPacket pDeviceInformationPacket;
		private DorlerenSupportedProtocolsPacket pSupportedProtocolsPacket;

		private TimeSpan pReadTimeout = TimeSpan.FromSeconds(3);
		private TimeSpan pCommandTimeout = TimeSpan.FromSeconds(3);

		private int pRetryCount = 0;
		private int pBadPacketRetryCount = 0;
		private int pMaximumAllowedPacketFailures = 3;
		private bool pIsPositionVelocityTimeEnabled = false;
		private bool pIsInitialized;
		private bool IsInitializing;

		///<summary>
		/// Indicates that the device is initialized.
		///</summary>
		[Category("Behavior")]
		public bool IsInitialized
		{
			get
			{
				return pIsInitialized;
			}
		}

		/// <summary>
		/// Returns/sets the maximum allowed packet errors.  The default value is 3.
		/// </summary>
		[Category("Behavior")]
		public int MaximumAllowedPacketFailures
		{
			get
			{
				return pMaximumAllowedPacketFailures;
			}
			set
			{
				if ((value < 0))
				{
					throw new ArgumentOutOfRangeException("The maximum allowed packet retries must be a number of zero or greater.");
				}
				pMaximumAllowedPacketFailures = value;
			}
		}

		/// <summary>
		/// Returns an object that can be used for synchronizing operations.
		/// </summary>
		[Browsable(false)]
		public object CommandSyncRoot
		{
			get
			{
				return pCommandSyncRoot;
			}
		}

		#region Events

		/// <summary>
		/// Raised when position-velocity-time packets are enabled.
		/// </summary>
		public event EventHandler PositionVelocityTimeEnabled;

		/// <summary>
		/// Raised when position-velocity-time packets are disabled.
		/// </summary>
		public event EventHandler PositionVelocityTimeDisabled;

		/// <summary>
		/// Raised when measurement packets are enabled.
		/// </summary>
		public event EventHandler ReceiverMeasurementsEnabled;

		/// <summary>
		/// Raised when receiver measurement packets are disabled.
		/// </summary>
		public event EventHandler ReceiverMeasurementsDisabled;

		/// <summary>
		/// Raised when a packet is transmitted to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenPacketEventHandler PacketSent;

		/// <summary>
		/// Raised when a packet is received from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenPacketEventHandler PacketReceived;

		/// <summary>
		/// Raised when the records download process has started.
		/// </summary>
		public event EventHandler RecordDownloadStarted;

		/// <summary>
		/// Raised when a record has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenRecordEventHandler RecordDownloaded;

		/// <summary>
		/// Raised when the records download process has been completed.
		/// </summary>
		public event EventHandler RecordDownloadCompleted;

		/// <summary>
		/// Raised when the records upload process has started.
		/// </summary>
		public event EventHandler RecordUploadStarted;

		/// <summary>
		/// Raised when a record has been uploaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenRecordEventHandler RecordUploaded;

		/// <summary>
		/// Raised when the records upload process has been completed.
		/// </summary>
		public event EventHandler RecordUploadCompleted;

		/// <summary>
		/// Raised when the device is initialized.
		/// </summary>
		public event EventHandler Initialized;

		/// <summary>
		/// Raised when the almanac download process has started.
		/// </summary>
		public event EventHandler AlmanacDownloadStarted;

		/// <summary>
		/// Raised when an almanac page has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenAlmanacPacketEventHandler AlmanacDownloaded;

		/// <summary>
		/// Raised when the almanac download process has been completed.
		/// </summary>
		public event EventHandler AlmanacDownloadCompleted;

		/// <summary>
		/// Raised when the almanac upload process has started.
		/// </summary>
		public event EventHandler AlmanacUploadStarted;

		/// <summary>
		/// Raised when an almanac page has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenAlmanacPacketEventHandler AlmanacUploaded;

		/// <summary>
		/// Raised when the almanac upload process has been completed.
		/// </summary>
		public event EventHandler AlmanacUploadCompleted;

		/// <summary>
		/// Raised when the waypoint download process has started.
		/// </summary>
		public event EventHandler WaypointDownloadStarted;

		/// <summary>
		/// Raised when a waypoint has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler WaypointDownloaded;

		/// <summary>
		/// Raised when the waypoint download process has been completed.
		/// </summary>
		public event EventHandler WaypointDownloadCompleted;

		/// <summary>
		/// Raised when the waypoint upload process has started.
		/// </summary>
		public event EventHandler WaypointUploadStarted;

		/// <summary>
		/// Raised when a waypoint has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler WaypointUploaded;

		/// <summary>
		/// Raised when the waypoint upload process has been completed.
		/// </summary>
		public event EventHandler WaypointUploadCompleted;

		/// <summary>
		/// Raised when the waypoint category download process has started.
		/// </summary>
		public event EventHandler WaypointCategoryDownloadStarted;

		/// <summary>
		/// Raised when a waypoint category has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenWaypointCategoryPacketEventHandler WaypointCategoryDownloaded;

		/// <summary>
		/// Raised when the waypoint category download process has been completed.
		/// </summary>
		public event EventHandler WaypointCategoryDownloadCompleted;

		/// <summary>
		/// Raised when the waypoint category upload process has started.
		/// </summary>
		public event EventHandler WaypointCategoryUploadStarted;

		/// <summary>
		/// Raised when a waypoint category has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenWaypointCategoryPacketEventHandler WaypointCategoryUploaded;

		/// <summary>
		/// Raised when the waypoint category upload process has been completed.
		/// </summary>
		public event EventHandler WaypointCategoryUploadCompleted;

		/// <summary>
		/// Raised when the proximity waypoint download process has started.
		/// </summary>
		public event EventHandler ProximityWaypointDownloadStarted;

		/// <summary>
		/// Raised when a proximity waypoint has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenProximityWaypointPacketEventHandler ProximityWaypointDownloaded;

		/// <summary>
		/// Raised when the proximity waypoint download process has been completed.
		/// </summary>
		public event EventHandler ProximityWaypointDownloadCompleted;

		/// <summary>
		/// Raised when the proximity waypoint upload process has started.
		/// </summary>
		public event EventHandler ProximityWaypointUploadStarted;

		/// <summary>
		/// Raised when a proximity waypoint has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenProximityWaypointPacketEventHandler ProximityWaypointUploaded;

		/// <summary>
		/// Raised when the proximity waypoint upload process has been completed.
		/// </summary>
		public event EventHandler ProximityWaypointUploadCompleted;

		/// <summary>
		/// Raised when the flight book download process has started.
		/// </summary>
		public event EventHandler FlightBookDownloadStarted;

		/// <summary>
		/// Raised when a flight book has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenFlightBookPacketEventHandler FlightBookDownloaded;

		/// <summary>
		/// Raised when the flight book download process has been completed.
		/// </summary>
		public event EventHandler FlightBookDownloadCompleted;

		/// <summary>
		/// Raised when the flight book upload process has started.
		/// </summary>
		public event EventHandler FlightBookUploadStarted;

		/// <summary>
		/// Raised when a flight book has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenFlightBookPacketEventHandler FlightBookUploaded;

		/// <summary>
		/// Raised when the flight book upload process has been completed.
		/// </summary>
		public event EventHandler FlightBookUploadCompleted;

		/// <summary>
		/// Raised when the lap download process has started.
		/// </summary>
		public event EventHandler LapDownloadStarted;

		/// <summary>
		/// Raised when a lap has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenLapPacketEventHandler LapDownloaded;

		/// <summary>
		/// Raised when the lap download process has been completed.
		/// </summary>
		public event EventHandler LapDownloadCompleted;

		/// <summary>
		/// Raised when the lap upload process has started.
		/// </summary>
		public event EventHandler LapUploadStarted;

		/// <summary>
		/// Raised when a lap has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenLapPacketEventHandler LapUploaded;

		/// <summary>
		/// Raised when the lap upload process has been completed.
		/// </summary>
		public event EventHandler LapUploadCompleted;

		/// <summary>
		/// Raised when the track log download process has started.
		/// </summary>
		public event EventHandler TrackLogDownloadStarted;

		/// <summary>
		/// Raised when a track log has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler TrackLogDownloaded;

		/// <summary>
		/// Raised when a track log point has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenTrackLogPointPacketEventHandler TrackLogPointDownloaded;

		/// <summary>
		/// Raised when the track log download process has been completed.
		/// </summary>
		public event EventHandler TrackLogDownloadCompleted;

		/// <summary>
		/// Raised when the track log upload process has started.
		/// </summary>
		public event EventHandler TrackLogUploadStarted;

		/// <summary>
		/// Raised when a track log has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler TrackLogUploaded;

		/// <summary>
		/// Raised when a track log point has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenTrackLogPointPacketEventHandler TrackLogPointUploaded;

		/// <summary>
		/// Raised when the track log upload process has been completed.
		/// </summary>
		public event EventHandler TrackLogUploadCompleted;

		/// <summary>
		/// Raised when the route download process has started.
		/// </summary>
		public event EventHandler RouteDownloadStarted;

		/// <summary>
		/// Raised when a route has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler RouteDownloaded;

		/// <summary>
		/// Raised when a route point has been downloaded from the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler RoutePointDownloaded;

		/// <summary>
		/// Raised when the route download process has been completed.
		/// </summary>
		public event EventHandler RouteDownloadCompleted;

		/// <summary>
		/// Raised when the route upload process has started.
		/// </summary>
		public event EventHandler RouteUploadStarted;

		/// <summary>
		/// Raised when a route has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler RouteUploaded;

		/// <summary>
		/// Raised when a route point has been uploaded to the Dorleren GPS receiver.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler RoutePointUploaded;

		/// <summary>
		/// Raised when the route upload process has been completed.
		/// </summary>
		public event EventHandler RouteUploadCompleted;

		#endregion

		/// <summary>
		/// Initializes a new instance of the DorlerenBinaryStream class.
		/// </summary>
		public DorlerenBinaryStream()
		{
			pBaseStream = new GpsStream(DorlerenBinaryInterpreter.ProtocolName);
		}

		/// <summary>
		/// Initializes a new instance of the DorlerenBinaryStream class with the
		/// specified input stream.
		/// </summary>
		/// <param name="input">The base input stream to read from.</param>
		public DorlerenBinaryStream(Stream input)
		{
			pBaseStream = input;
		}

		/// <summary>
		/// Returns the base input stream from which this object reads.
		/// </summary>
		[Category("Behavior")]
		public Stream BaseStream
		{
			get
			{
				return pBaseStream;
			}
		}

		/// <summary>
		/// Handles the end of an asynchronous read.
		/// </summary>
		/// <param name="asyncResult">Specifies the AsyncResult to end.</param>
		/// <returns>The actual number of bytes read.</returns>
		public override int EndRead(IAsyncResult asyncResult)
		{
			return pBaseStream.EndRead(asyncResult);
		}

		/// <summary>
		/// Handles the end of an asynchronous write
		/// </summary>
		/// <param name="asyncResult">Specifies the AsyncResult to end.</param>
		public override void EndWrite(IAsyncResult asyncResult)
		{
			pBaseStream.EndWrite(asyncResult);
		}

		/// <summary>
		/// Flushes the byte stream of any data in its buffers.
		/// </summary>
		public override void Flush()
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A flush operation cannot begin because the stream has been closed.");
			}
			
			pBaseStream.Flush();
		}

		/// <summary>
		/// Gets the byte stream length.
		/// </summary>
		[Category("Behavior")]
		public override long Length
		{
			get
			{
				if (pIsStreamClosed)
				{
					throw new ObjectDisposedException(this.GetType().ToString(), "The stream length cannot be returned because the stream has been closed.");
				}
				
				return pBaseStream.Length;
			}
		}

		/// <summary>
		/// Gets or sets the byte stream position.
		/// </summary>
		[Category("Behavior")]
		public override long Position
		{
			get
			{
				if (pIsStreamClosed)
				{
					throw new ObjectDisposedException(this.GetType().ToString(), "The stream position cannot be read because the stream has been closed.");
				}
				
				return pBaseStream.Position;
			}
			set
			{
				if (pIsStreamClosed)
				{
					throw new ObjectDisposedException(this.GetType().ToString(), "The stream position cannot be set because the stream has been closed.");
				}
				
				pBaseStream.Position = value;
			}
		}

		/// <summary>
		/// Reads a block of bytes from the byte stream and writes the data in a given buffer.
		/// </summary>
		/// <param name="buffer">When this method returns, contains the specified byte array with the values between offset and (offset + count - 1) replaced by the bytes read from the current source.</param>
		/// <param name="offset">The byte offset in buffer at which to begin storing the data read from the current stream.</param>
		/// <param name="count">The maximum number of bytes to be read from the current stream.</param>
		/// <returns>The total number of bytes read into the buffer.</returns>
		public override int Read(byte[] buffer,int offset,int count)
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
			}
			
			return pBaseStream.Read(buffer,offset,count);
		}

		/// <summary>
		/// Reads a byte from the byte stream and advances the position within the byte stream by one byte, or returns -1 if at the end of the stream.
		/// </summary>
		/// <returns>The unsigned byte cast to an Int32, or -1 if at the end of the stream.</returns>
		public override int ReadByte()
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
			}
			
			return pBaseStream.ReadByte();
		}

		/// <summary>
		/// Sets the position within the current byte stream.
		/// </summary>
		/// <param name="offset">A byte offset relative to the origin parameter.</param>
		/// <param name="origin">A value of type SeekOrigin indicating the reference point used to obtain the new position</param>
		/// <returns>The new position within the current byte stream.</returns>
		public override long Seek(long offset,System.IO.SeekOrigin origin)
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A seek operation cannot be executed because the stream has been closed.");
			}
			
			return pBaseStream.Seek(offset, origin);
		}

		/// <summary>
		/// Forces the stream length to a specified value.
		/// </summary>
		/// <param name="value">The new length of the byte stream.</param>
		public override void SetLength(long value)
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A set length operation cannot be executed because the stream has been closed.");
			}
			pBaseStream.SetLength(value);
		}

		/// <summary>
		/// Writes a block of bytes to the byte stream using the data in a given buffer.
		/// </summary>
		/// <param name="buffer">The byte array from which to copy bytes to the current byte stream.</param>
		/// <param name="offset">The offset in the buffer at which to begin copying bytes to the current byte stream.</param>
		/// <param name="count">The number of bytes to write to the current byte stream.</param>
		public override void Write(byte[] buffer,int offset,int count)
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A write operation cannot be executed because the stream has been closed.");
			}
			
			pBaseStream.Write(buffer,offset,count);
		}

		/// <summary>
		/// Writes a byte to the stream and advances the current position within the stream by one byte, or returns -1 if at the end of the stream.
		/// </summary>
		/// <param name="value">The byte to write to the stream.</param>
		public override void WriteByte(byte value)
		{
			if (pIsStreamClosed)
			{
				throw new ObjectDisposedException(this.GetType().ToString(), "A write operation cannot be executed because the stream has been closed.");
			}
			
			if (!(pIsInitialized))
			{
				Initialize();
			}
			
			pBaseStream.WriteByte(value);
		}

		#region " Properties "

		/// <summary>
		/// Returns if the current byte stream can be read.
		/// </summary>
		[Category("Behavior")]
		public override bool CanRead
		{
			get
			{
				return ((pBaseStream.CanRead && !pIsStreamClosed));
			}
		}

		/// <summary>
		/// Returns if the current byte stream supports seeking.
		/// </summary>
		[Category("Behavior")]
		public override bool CanSeek
		{
			get
			{
				return ((pBaseStream.CanSeek && !pIsStreamClosed));
			}
		}

		/// <summary>
		/// Returns if the current byte stream can be written to.
		/// </summary>
		[Category("Behavior")]
		public override bool CanWrite
		{
			get
			{
				return ((pBaseStream.CanWrite && !pIsStreamClosed));
			}
		}

		#endregion

		/// <summary>
		/// Determines if a packet of data can be passed as a Dorleren protocol packet.
		/// </summary>
		public static bool CanParse(Packet packet)
		{
			try
			{
				byte dle = 16;
				byte etx = 3;
				int dleIndex = packet.IndexOf(dle);

				if (dleIndex == -1)
				{
					return false;
				}

				int etxIndex = packet.IndexOf(dle, dleIndex + 1, packet.Count - dleIndex - 1);

				if (etxIndex == -1)
				{
					return false;
				}

				if (packet.IndexOf(etx, etxIndex + 1, packet.Count - etxIndex - 1) == -1)
				{
					return false;
				}

				return true;
			}
			catch
			{
				return false;
			}
		}

		public static bool CanParse(DorlerenPacket packet)
		{
			return true;
		}

		public override void Close()
		{
			if (pIsStreamClosed)
			{
				return;
			}

			pIsStreamClosed = true;
			AlmanacDownloaded = null;
			AlmanacDownloadStarted = null;
			AlmanacDownloadCompleted = null;
			FlightBookDownloaded = null;
			FlightBookDownloadStarted = null;
			FlightBookDownloadCompleted = null;
			LapDownloaded  = null;
			LapDownloadStarted = null;
			LapDownloadCompleted = null;
			ProximityWaypointDownloadStarted = null;
			ProximityWaypointDownloaded = null;
			ProximityWaypointDownloadCompleted = null;
			RouteDownloadStarted = null;
			RouteDownloaded = null;
			RoutePointDownloaded = null;
			RouteDownloadCompleted = null;
			TrackLogDownloadStarted = null;
			TrackLogDownloaded = null;
			TrackLogPointDownloaded = null;
			TrackLogDownloadCompleted = null;
			PacketReceived = null;
			PacketSent = null;
			FlightBookUploadStarted = null;
			FlightBookUploaded = null;
			FlightBookUploadCompleted = null;
			Initialized = null;
			AlmanacUploadStarted = null;
			AlmanacUploaded = null;
			AlmanacUploadCompleted = null;
			WaypointDownloadStarted = null;
			WaypointDownloaded = null;
			WaypointDownloadCompleted = null;
			WaypointUploadStarted = null;
			WaypointUploaded = null;
			WaypointUploadCompleted = null;
			WaypointCategoryDownloadStarted = null;
			WaypointCategoryDownloaded = null;
			WaypointCategoryDownloadCompleted = null;
			WaypointCategoryUploadStarted = null;
			WaypointCategoryUploaded = null;
			WaypointCategoryUploadCompleted = null;
			ProximityWaypointUploadStarted = null;
			ProximityWaypointUploaded = null;
			ProximityWaypointUploadCompleted = null;
			LapUploadStarted = null;
			LapUploaded = null;
			LapUploadCompleted = null;
			TrackLogUploadStarted = null;
			TrackLogUploaded = null;
			TrackLogPointUploaded = null;
			TrackLogUploadCompleted = null;
			RouteUploadStarted = null;
			RouteUploaded = null;
			RoutePointUploaded = null;
			RouteUploadCompleted = null;

			if (pBaseStream != null)
			{
				pBaseStream.Close();
			}
		}

		/// <summary>
		/// Performs initialization commands, such as requesting device status.
		/// </summary>
		public void Initialize()
		{
			if (IsInitializing || pIsInitialized)
			{
				return;
			}

			lock (this)
			{
                IsInitializing = true;
				
				try
				{
                    ReadSupportedProtocols();
				}
				catch (ThreadAbortException)
				{
				}
				catch
				{
					throw;
				}
				finally
				{
					IsInitializing = false;
				}
			}
		}

		/// <summary>
		/// Returns/sets the read timeout value.  Incoming data will be considered
		/// timed out if more than the specified time has passed without receiving
		/// any bytes.  By default, the read timeout is 3 seconds.
		/// </summary>
		[Category("Behavior")]
		public TimeSpan ReadTimeout
		{
			get
			{
				return pReadTimeout;
			}
			set
			{
				pReadTimeout = value;
			}
		}

		/// <summary>
		/// Returns/sets the command timeout value.  Data in response to a command
		/// will be considered timed out if more than the specified time has passed
		/// without receiving bytes corresponding to the command.
		/// </summary>
		[Category("Behavior")]
		public TimeSpan CommandTimeout
		{
			get
			{
				return pCommandTimeout;
			}
			set
			{
				pCommandTimeout = value;
			}
		}

		/// <summary>
		/// Indicates if the position-velocity-time packet transmission from the receiver device is enabled.
		/// </summary>
		[Category("Behavior")]
		public bool IsPositionVelocityTimeEnabled
		{
			get
			{
				return pIsPositionVelocityTimeEnabled;
			}
		}

		/// <summary>
		/// Returns the last sent packet.  This can be used to retry commands.
		/// </summary>
		[Category("Behavior")]
		public DorlerenPacket LastSentPacket
		{
			get
			{
				return pLastSentPacket;
			}
		}

		/// <summary>
		/// Returns the last received packet.
		/// </summary>
		[Category("Behavior")]
		public DorlerenPacket LastReceivedPacket
		{
			get
			{
				return pLastReceivedPacket;
			}
		}

		/// <summary>
		/// Returns the device software version information.
		/// </summary>
		[Category("Device Information")]
		public double SoftwareVersion
		{
			get
			{
				return this.DeviceInformationPacket.SoftwareVersion;
			}
		}

		/// <summary>
		/// Returns the device product description.
		/// </summary>
		[Category("Device Information")]
		public string DeviceName
		{
			get
			{
				return this.DeviceInformationPacket.DeviceName;
			}
		}

		/// <summary>
		/// Returns the device type.
		/// </summary>
		[Category("Device Information")]
		public DeviceType DeviceType
		{
			get
			{
				return this.DeviceInformationPacket.DeviceType;
			}
		}

		/// <summary>
		/// Returns the extended device information.
		/// </summary>
		[Category("Device Information")]
		public string[] ExtendedDeviceInformation
		{
			get
			{
				return this.DeviceInformationPacket.ExtendedDeviceInformation;
			}
		}

		/// <summary>
		/// Returns the flight book type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenFlightBookType FlightBookType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenFlightBookType.Unknown;
				}
				
				return SupportedProtocolsPacket.FlightBookType;
			}
		}

		/// <summary>
		/// Returns the supported flight book protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenFlightBookProtocol FlightBookProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenFlightBookProtocol.Unknown;
				}
				
				return this.SupportedProtocolsPacket.FlightBookProtocol;
			}
		}

		/// <summary>
		/// Returns the lap type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenLapType LapType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenLapType.Unknown;
				}
				
				return SupportedProtocolsPacket.LapType;
			}
		}

		/// <summary>
		/// Returns the supported lap-related protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenLapProtocol LapProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenLapProtocol.Unknown;
				}

				return SupportedProtocolsPacket.LapProtocol;
			}
		}

		/// <summary>
		/// Returns the supported link protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenLinkProtocol LinkProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenLinkProtocol.Unknown;
				}

				return SupportedProtocolsPacket.LinkProtocol;
			}
		}

		/// <summary>
		/// Returns the supported command protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenCommandProtocol CommandProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenCommandProtocol.Unknown;
				}

				return SupportedProtocolsPacket.CommandProtocol;
			}
		}

		/// <summary>
		/// Returns the waypoint type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenWaypointType WaypointType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenWaypointType.Unknown;
				}

				return SupportedProtocolsPacket.WaypointType;
			}
		}

		/// <summary>
		/// Returns the supported waypoint protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenWaypointProtocol WaypointProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenWaypointProtocol.Unknown;
				}

				return SupportedProtocolsPacket.WaypointProtocol;
			}
		}

		/// <summary>
		/// Returns the waypoint category type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenWaypointCategoryType WaypointCategoryType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenWaypointCategoryType.Unknown;
				}

				return SupportedProtocolsPacket.WaypointCategoryType;
			}
		}

		/// <summary>
		/// Returns the supported waypoint category protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenWaypointCategoryProtocol WaypointCategoryProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenWaypointCategoryProtocol.Unknown;
				}

				return SupportedProtocolsPacket.WaypointCategoryProtocol;
			}
		}

		/// <summary>
		/// Returns the proximity waypoint type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenProximityWaypointType ProximityWaypointType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenProximityWaypointType.Unknown;
				}

				return SupportedProtocolsPacket.ProximityWaypointType;
			}
		}

		/// <summary>
		/// Returns the supported proximity waypoint protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenProximityWaypointProtocol ProximityWaypointProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenProximityWaypointProtocol.Unknown;
				}

				return SupportedProtocolsPacket.ProximityWaypointProtocol;
			}
		}

		/// <summary>
		/// Returns the almanac type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenAlmanacType AlmanacType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenAlmanacType.Unknown;
				}

				return SupportedProtocolsPacket.AlmanacType;
			}
		}

		/// <summary>
		/// Returns the supported almanac protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenAlmanacProtocol AlmanacProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenAlmanacProtocol.Unknown;
				}

				return SupportedProtocolsPacket.AlmanacProtocol;
			}
		}

		/// <summary>
		/// Returns the supported date/time protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenDateTimeProtocol DateTimeProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenDateTimeProtocol.Unknown;
				}

				return SupportedProtocolsPacket.DateTimeProtocol;
			}
		}

		/// <summary>
		/// Returns the date/time type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenDateTimeType DateTimeType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenDateTimeType.Unknown;
				}

				return SupportedProtocolsPacket.DateTimeType;
			}
		}

		/// <summary>
		/// Returns the supported position protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenPositionProtocol PositionProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenPositionProtocol.Unknown;
				}

				return SupportedProtocolsPacket.PositionProtocol;
			}
		}

		/// <summary>
		/// Returns the position type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenPositionType PositionType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenPositionType.Unknown;
				}

				return SupportedProtocolsPacket.PositionType;
			}
		}

		/// <summary>
		/// Returns the route header type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenRouteHeaderType RouteHeaderType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenRouteHeaderType.Unknown;
				}

				return SupportedProtocolsPacket.RouteHeaderType;
			}
		}

		/// <summary>
		/// Returns the route link type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenRouteLinkType RouteLinkType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenRouteLinkType.Unknown;
				}

				return SupportedProtocolsPacket.RouteLinkType;
			}
		}

		/// <summary>
		/// Returns the route point type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenWaypointType RoutePointType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenWaypointType.Unknown;
				}

				return SupportedProtocolsPacket.RoutePointType;
			}
		}

		/// <summary>
		/// Returns the supported route protocol.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenRouteProtocol RouteProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenRouteProtocol.Unknown;
				}

				return SupportedProtocolsPacket.RouteProtocol;
			}
		}

		/// <summary>
		/// Returns the track log header type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenTrackLogHeaderType TrackLogHeaderType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenTrackLogHeaderType.Unknown;
				}

				return SupportedProtocolsPacket.TrackLogHeaderType;
			}
		}

		/// <summary>
		/// Returns the track log point type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenTrackLogPointType TrackLogPointType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenTrackLogPointType.Unknown;
				}

				return SupportedProtocolsPacket.TrackLogPointType;
			}
		}

		/// <summary>
		/// Returns the protocol used to transmit a history of visited locations.
		/// </summary>
		[Category("Supported Protocols")]
		[Description("Returns the protocol used to transmit a history of visited locations.")]
		public DorlerenTrackLogProtocol TrackLogProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenTrackLogProtocol.Unknown;
				}

				return SupportedProtocolsPacket.TrackLogProtocol;
			}
		}

		/// <summary>
		/// Returns the tri-byte flags representing supported device features.
		/// </summary>
		[Category("Device Information")]
		private DorlerenDeviceFeatures DeviceFeatures
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenDeviceFeatures.Unknown;
				}

				return SupportedProtocolsPacket.DeviceFeatures;
			}
		}

		/// <summary>
		/// Returns a collection of unique, available Dorleren protocols such as position position.
		/// </summary>
		[Category("Supported Protocols")]
		private ArrayList SupportedProtocols
		{
			get
			{
				return SupportedProtocolsPacket.SupportedProtocols;
			}
		}

		/// <summary>
		/// Returns a packet containing supported protocols, but initializes the stream
		/// if it is not already initialized.
		/// </summary>
		private DorlerenSupportedProtocolsPacket SupportedProtocolsPacket
		{
			get
			{
				if (!pIsInitialized)
				{
					Initialize();
				}
				
				return pSupportedProtocolsPacket;
			}
		}

		/// <summary>
		/// Returns a packet containing device information, but initializes the stream
		/// if it is not already initialized.
		/// </summary>
		private DorlerenDeviceInformationPacket DeviceInformationPacket
		{
			get
			{
				if (!pIsInitialized)
				{
					Initialize();
				}
				
				return pDeviceInformationPacket;
			}
		}

		/// <summary>
		/// Returns the position-velocity-time packet type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenPositionVelocityTimeType PositionVelocityTimeType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenPositionVelocityTimeType.Unknown;
				}

				return SupportedProtocolsPacket.PositionVelocityTimeType;
			}
		}

		/// <summary>
		/// Returns the satellite packet type.
		/// </summary>
		[Category("Packet Types")]
		public DorlerenSatelliteType SatelliteType
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenSatelliteType.Unknown;
				}

				return SupportedProtocolsPacket.SatelliteType;
			}
		}

		/// <summary>
		/// Returns the supported protocol for position-velocity-time packets.
		/// </summary>
		[Category("Supported Protocols")]
		public DorlerenPositionVelocityTimeProtocol PositionVelocityTimeProtocol
		{
			get
			{
				if (SupportedProtocolsPacket == null)
				{
					return DorlerenPositionVelocityTimeProtocol.Unknown;
				}

				return SupportedProtocolsPacket.PositionVelocityTimeProtocol;
			}
		}

		#region " Supported Features "

		/// <summary>
		/// Indicates support for satellite almanac data.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsAlmanac
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.Almanac) != 0);
			}
		}

		/// <summary>
		/// Indicates support for flight books.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsFlightBooks
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.FlightBooks) != 0);
			}
		}

		/// <summary>
		/// Indicates support for laps.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsLaps
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.Laps) != 0);
			}
		}

		/// <summary>
		/// Indicates support for waypoints.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsWaypoints
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.Waypoints) != 0);
			}
		}

		/// <summary>
		/// Indicates support for waypoint categories.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsWaypointCategories
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.WaypointCategories) != 0);
			}
		}

		/// <summary>
		/// Indicates support for position packets.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsPosition
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.Position) != 0);
			}
		}

		/// <summary>
		/// Indicates support for date/time packets.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsDateTime
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.DateTime) != 0);
			}
		}

		/// <summary>
		/// Indicates support for position-velocity-time packets.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsPositionVelocityTime
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.PositionVelocityTime) != 0);
			}
		}

		/// <summary>
		/// Indicates support for routes.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsRoutes
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.Routes) != 0);
			}
		}

		/// <summary>
		/// Indicates support for track logs.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsTrackLogs
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.TrackLogs) != 0);
			}
		}

		/// <summary>
		/// Indicates support for proximity waypoints.
		/// </summary>
		[Category("Device Information")]
		public bool SupportsProximityWaypoints
		{
			get
			{
				return ((DeviceFeatures & DorlerenDeviceFeatures.ProximityWaypoints) != 0);
			}
		}

		#endregion

		#region " Public Methods "

		/// <summary>
		/// Indicates if data is waiting for transmission from the GPS device.
		/// </summary>
		/// <returns>True if data is pending transmission from the GPS device.</returns>
		public bool WaitForData()
		{
			return WaitForData(DateTime.Now, pReadTimeout);
		}

		/// <summary>
		/// Indicates if data is waiting for transmission from the GPS device.
		/// The method waits for the specified amount of time for the next byte,
		/// and if no data becomes available within that span, the method returns false.
		/// </summary>
		/// <param name="timeout">The amount of time to wait for data.</param>
		/// <returns>True if data is pending transmission from the GPS device.</returns>
		public bool WaitForData(TimeSpan timeout)
		{
			return WaitForData(DateTime.Now, timeout);
		}

		/// <summary>
		/// Indicates if data is waiting for transmission from the GPS device.
		/// The method waits for the specified amount of time for the next byte,
		/// and if no data becomes available within that span, the method returns false.
		/// </summary>
		/// <param name="timeLastDataReceived">The previous time that data was detected.</param>
		/// <param name="timeout">The amount of time to wait for data.</param>
		/// <returns>True if data is pending transmission from the GPS device.</returns>
		public bool WaitForData(DateTime timeLastDataReceived, TimeSpan timeout)
		{
			try
			{
				if (pIsStreamClosed)
				{
					throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");
				}

				if (!(this.CanRead))
				{
					return false;
				}
				else if (pBaseStream is NetworkStream)
				{
					NetworkStream stream;
					DateTime timeDataExpiration;
					
					stream = (pBaseStream as NetworkStream);
					
					if ((stream.DataAvailable))
					{
						return true;
					}
					
					timeDataExpiration = timeLastDataReceived.Add(timeout);
					
					while ((!pIsStreamClosed) && (this.CanRead && (!(stream.DataAvailable)) && (DateTime.Now < timeDataExpiration)))
					{
						System.Threading.Thread.Sleep(100);
						System.Threading.Thread.Sleep(0);
					}
					
					return stream.DataAvailable;
				}
				else if ((pBaseStream.Position < pBaseStream.Length))
				{
					return true;
				}
				else
				{
					DateTime timeDataExpiration;
					
					timeDataExpiration = timeLastDataReceived.Add(timeout);
					
					while ((!pIsStreamClosed) && (pBaseStream.CanRead && (pBaseStream.Position == pBaseStream.Length) && (System.DateTime.Now < timeDataExpiration)))
					{
						System.Threading.Thread.Sleep(100);
						System.Threading.Thread.Sleep(0);
					}
					
					return (pBaseStream.Position < pBaseStream.Length);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Waits for data until one packet is available.  A PacketException is raised if one packet is not available within the read timeout value.
		/// </summary>
		/// <returns>A dorleren packet representing a packet sent by the GPS device.</returns>
		public DorlerenPacket ReadPacket()
		{
			return this.ReadPacket(true);
		}

		/// <summary>
		/// Converts a generic packet into a specific, concrete packet class.
		/// </summary>
		/// <param name="packet">Packet to convert.</param>
		/// <param name="linkProtocol">Protocol to use for interpreting the packet.</param>
		public DorlerenPacket ToSpecificDorlerenPacket(DorlerenPacket packet, DorlerenLinkProtocol linkProtocol)
		{
			try
			{
				switch (packet.PacketID)
				{
					case (byte)DorlerenPacketIdentifier.L001_Acknowledgment:
						return new DorlerenAcknowledgePacket(packet.GetBytes());
					case (byte)DorlerenPacketIdentifier.L001_NotAcknowledged:
						return new DorlerenNotAcknowledgedPacket(packet.GetBytes());
					case (byte)DorlerenPacketIdentifier.L000_ProductInformation:
						return new DorlerenDeviceInformationPacket(packet.GetBytes());
					case (byte)DorlerenPacketIdentifier.L000_ProductDataProtocol:
						return new DorlerenSupportedProtocolsPacket(packet.GetBytes());
					default:
						switch (linkProtocol)
						{
							case DorlerenLinkProtocol.L001:
								switch (packet.PacketID)
								{
									case (byte)DorlerenPacketIdentifier.L001_Command:
										return packet;
									case (byte)DorlerenPacketIdentifier.L001_TransferComplete:
										return new DorlerenTransferCompletePacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L001_DateTimeData:
										return new DorlerenDateTimePacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L001_PositionData:
										return new DorlerenPositionPacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L001_ProximityWaypointTransfer:
										return new DorlerenProximityWaypointPacket(packet.GetBytes(), this.ProximityWaypointType);
									case (byte)DorlerenPacketIdentifier.L001_Records:
										return new DorlerenRecordsPacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L001_RouteHeader:
										return new DorlerenRouteHeaderPacket(packet.GetBytes(), this.RouteHeaderType);
									case (byte)DorlerenPacketIdentifier.L001_RoutePositionQualityData:
										return new DorlerenWaypointPacket(packet.GetBytes(), this.RoutePointType);
									case (byte)DorlerenPacketIdentifier.L001_AlmanacData:
										return new DorlerenAlmanacPacket(packet.GetBytes(), this.AlmanacType);
									case (byte)DorlerenPacketIdentifier.L001_TrackLogData:
										return new DorlerenTrackLogPointPacket(packet.GetBytes(), this.TrackLogPointType);
									case (byte)DorlerenPacketIdentifier.L001_WaypointData:
										return new DorlerenWaypointPacket(packet.GetBytes(), this.WaypointType);
									case (byte)DorlerenPacketIdentifier.L001_PositionVelocityTimeData:
										return new DorlerenPositionVelocityTimePacket(packet.GetBytes(), this.PositionVelocityTimeType);
									case (byte)DorlerenPacketIdentifier.L001_SatelliteData:
										return new DorlerenSatellitePacket(packet.GetBytes(), DorlerenSatelliteType.Unknown);
									case (byte)DorlerenPacketIdentifier.L001_RouteLink:
										return new DorlerenRouteLinkPacket(packet.GetBytes(), this.RouteLinkType);
									case (byte)DorlerenPacketIdentifier.L001_TrackLogHeader:
										return new DorlerenTrackLogHeaderPacket(packet.GetBytes(), this.TrackLogHeaderType);
									case (byte)DorlerenPacketIdentifier.L001_FlightBookTransfer:
										return new DorlerenFlightBookPacket(packet.GetBytes(), this.FlightBookType);
									case (byte)DorlerenPacketIdentifier.L001_LapTransfer:
										return new DorlerenLapPacket(packet.GetBytes(), this.LapType);
									case (byte)DorlerenPacketIdentifier.L001_WaypointCategories:
										return new DorlerenWaypointCategoryPacket(packet.GetBytes(), this.WaypointCategoryType);
									default:
										return new DorlerenUnsupportedPacket(packet.GetBytes());
								}
							case DorlerenLinkProtocol.L002:
								switch (packet.PacketID)
								{
									case (byte)DorlerenPacketIdentifier.L002_AlmanacData:
										return new DorlerenAlmanacPacket(packet.GetBytes(), this.AlmanacType);
									case (byte)DorlerenPacketIdentifier.L002_TransferComplete:
										return new DorlerenTransferCompletePacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L002_DateTimeData:
										return new DorlerenDateTimePacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L002_PositionData:
										return new DorlerenPositionPacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L002_ProximityWaypointTransfer:
										return new DorlerenProximityWaypointPacket(packet.GetBytes(), this.ProximityWaypointType);
									case (byte)DorlerenPacketIdentifier.L002_Records:
										return new DorlerenRecordsPacket(packet.GetBytes());
									case (byte)DorlerenPacketIdentifier.L002_RouteHeader:
										return new DorlerenRouteHeaderPacket(packet.GetBytes(), this.RouteHeaderType);
									case (byte)DorlerenPacketIdentifier.L002_RoutePositionQualityData:
										return new DorlerenWaypointPacket(packet.GetBytes(), this.RoutePointType);
									case (byte)DorlerenPacketIdentifier.L002_WaypointData:
										return new DorlerenWaypointPacket(packet.GetBytes(), this.WaypointType);
									default:
										return new DorlerenUnsupportedPacket(packet.GetBytes());
								}
							default:
								return packet;
						}
				}
			}
			catch (System.Exception exc)
			{
				throw new PacketException(packet, "The received packet was valid, but could not be interpreted.  The packet format may represent a change in the protocol made by Dorleren.", exc);
			}
		}

		/// <summary>
		/// Waits for data until one packet is available and determines if the packet
		/// should raise an exception if no data is transmitted from the GPS device
		/// before the read timeout elapses.
		/// </summary>
		/// <param name="allowExceptions">True to allow exceptions to be raised when no packet was received in a timely manner, and false to return null instead.</param>
		/// <returns>A dorleren packet representing a packet sent by the GPS device.</returns>
		/// <exception cref="TorveLin.IO.PacketException">If the packet received cannot be parsed by this method.</exception>
		public DorlerenPacket ReadPacket(bool allowExceptions)
		{
			try
			{
				if (pIsStreamClosed)
				{
					throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");
				}

				DorlerenPacket packet;
				int ch;
				int errorCount = 0;
				DateTime timeDataExpiration = DateTime.MinValue;

				packet = new DorlerenPacket();

				while (this.CanRead)
				{
					ch = pBaseStream.ReadByte();

					if (ch > -1)
					{
						packet.AddByte((byte)ch);

						if (!packet.HasFooter)
						{
							if (packet.Count <= 300)
							{
								continue;
							}

							if (packet.Contains((byte)13) && packet.Contains((byte)10) && packet.Contains((byte)36))
							{
								if (allowExceptions)
								{
									throw new TimeoutException("Too many bytes were received from the Dorleren device.  The data appears to be NMEA-0183 data, so please ensure that the device is set to the \"DORLEREN\" protocol.  Powering the device off and on again could also fix the problem by flushing out any old data.");
								}
								else
								{
									return null;
								}
							}

							if (allowExceptions)
							{
								throw new TimeoutException("Too many bytes were received while attempting to read a single packet.  The device may be set to the wrong protocol or baud rate.  Try a baud rate of 9600 and ensure the device is set to the \"DORLEREN\" protocol.");
							}
							else
							{
								return null;
							}
						}

						packet.RemoveDoubleDle();
						pLastReceivedPacket = packet;

						if (packet.IsValid)
						{
							try
							{
								pBadPacketRetryCount = 0;

								switch (packet.PacketID)
								{
									case (byte)DorlerenPacketIdentifier.L001_Acknowledgment:
										pRetryCount = 0;
										packet = new DorlerenAcknowledgePacket(packet.GetBytes());
										break;
									case (byte)DorlerenPacketIdentifier.L001_NotAcknowledged:
										if ((pRetryCount == 0))
										{
											pRetryCount += 1;
											WritePacket(this.LastSentPacket);
											packet = ReadNonPositionVelocityTimePacket();
										}
										else
										{
											throw new PacketException(this.LastSentPacket, "The packet sent to the Dorleren® device was rejected.  The packet is either not correctly formed or not supported by the device.");
										}
										break;
									case (byte)DorlerenPacketIdentifier.L000_ProductInformation:
										packet = new DorlerenDeviceInformationPacket(packet.GetBytes());
										this.pDeviceInformationPacket = packet as DorlerenDeviceInformationPacket;
										if ((!(pIsInitialized) && (this.pDeviceInformationPacket != null) && (this.pSupportedProtocolsPacket != null)))
										{
											pIsInitialized = true;
											OnInitialized();
										}
										break;
									case (byte)DorlerenPacketIdentifier.L000_ProductDataProtocol:
										packet = new DorlerenSupportedProtocolsPacket(packet.GetBytes());
										this.pSupportedProtocolsPacket = packet as DorlerenSupportedProtocolsPacket;
										if ((!(pIsInitialized) && (this.pDeviceInformationPacket != null) && (this.pSupportedProtocolsPacket != null)))
										{
											pIsInitialized = true;
											OnInitialized();
										}
										break;
									default:
										switch (this.LinkProtocol)
										{
											case DorlerenLinkProtocol.L001:
												switch (packet.PacketID)
												{
													case (byte)DorlerenPacketIdentifier.L001_Command:
														break;
													case (byte)DorlerenPacketIdentifier.L001_TransferComplete:
														packet = new DorlerenTransferCompletePacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L001_DateTimeData:
														packet = new DorlerenDateTimePacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L001_PositionData:
														packet = new DorlerenPositionPacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L001_ProximityWaypointTransfer:
														packet =new DorlerenProximityWaypointPacket(packet.GetBytes(), this.ProximityWaypointType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_Records:
														packet = new DorlerenRecordsPacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L001_RouteHeader:
														packet = new DorlerenRouteHeaderPacket(packet.GetBytes(), this.RouteHeaderType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_RoutePositionQualityData:
														packet = new DorlerenWaypointPacket(packet.GetBytes(), this.RoutePointType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_AlmanacData:
														packet = new DorlerenAlmanacPacket(packet.GetBytes(), this.AlmanacType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_TrackLogData:
														packet = new DorlerenTrackLogPointPacket(packet.GetBytes(), this.TrackLogPointType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_WaypointData:
														packet = new DorlerenWaypointPacket(packet.GetBytes(), this.WaypointType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_PositionVelocityTimeData:
														packet = new DorlerenPositionVelocityTimePacket(packet.GetBytes(), this.PositionVelocityTimeType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_SatelliteData:
														packet = new DorlerenSatellitePacket(packet.GetBytes(), DorlerenSatelliteType.Unknown);
														break;
													case (byte)DorlerenPacketIdentifier.L001_RouteLink:
														packet = new DorlerenRouteLinkPacket(packet.GetBytes(), this.RouteLinkType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_TrackLogHeader:
														packet = new DorlerenTrackLogHeaderPacket(packet.GetBytes(), this.TrackLogHeaderType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_FlightBookTransfer:
														packet = new DorlerenFlightBookPacket(packet.GetBytes(), this.FlightBookType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_LapTransfer:
														packet = new DorlerenLapPacket(packet.GetBytes(), this.LapType);
														break;
													case (byte)DorlerenPacketIdentifier.L001_WaypointCategories:
														packet = new DorlerenWaypointCategoryPacket(packet.GetBytes(), this.WaypointCategoryType);
														break;
													default:
														packet = new DorlerenUnsupportedPacket(packet.GetBytes());
														break;
												}
												break;
											case DorlerenLinkProtocol.L002:
												switch (packet.PacketID)
												{
													case (byte)DorlerenPacketIdentifier.L002_AlmanacData:
														packet = new DorlerenAlmanacPacket(packet.GetBytes(), this.AlmanacType);
														break;
													case (byte)DorlerenPacketIdentifier.L002_TransferComplete:
														packet = new DorlerenTransferCompletePacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L002_DateTimeData:
														packet = new DorlerenDateTimePacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L002_PositionData:
														packet = new DorlerenPositionPacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L002_ProximityWaypointTransfer:
														packet =new DorlerenProximityWaypointPacket(packet.GetBytes(), this.ProximityWaypointType);
														break;
													case (byte)DorlerenPacketIdentifier.L002_Records:
														packet = new DorlerenRecordsPacket(packet.GetBytes());
														break;
													case (byte)DorlerenPacketIdentifier.L002_RouteHeader:
														packet = new DorlerenRouteHeaderPacket(packet.GetBytes(), this.RouteHeaderType);
														break;
													case (byte)DorlerenPacketIdentifier.L002_RoutePositionQualityData:
														packet = new DorlerenWaypointPacket(packet.GetBytes(), this.RoutePointType);
														break;
													case (byte)DorlerenPacketIdentifier.L002_WaypointData:
														packet = new DorlerenWaypointPacket(packet.GetBytes(), this.WaypointType);
														break;
													default:
														packet = new DorlerenUnsupportedPacket(packet.GetBytes());
														break;
												}
												break;
										}
										break;
								}

								OnPacketReceived(packet);
								return packet;
							}
							catch (System.Exception exc)
							{
								OnPacketReceived(pLastReceivedPacket);
								throw new PacketException(pLastReceivedPacket, "The received packet was valid, but could not be parsed correctly.  The packet format may be a change in the protocol.", exc);
							}
						}
						else
						{
							pBadPacketRetryCount += 1;

							if ((pBadPacketRetryCount <= this.MaximumAllowedPacketFailures))
							{
								DorlerenPacket notAcknowledgePacket;

								if ((packet.HasHeader))
								{
									if ((this.LinkProtocol == DorlerenLinkProtocol.L001))
									{
										if (packet.PacketID == (byte)DorlerenPacketIdentifier.L001_PositionVelocityTimeData || packet.PacketID == (byte)DorlerenPacketIdentifier.L001_SatelliteData)
										{
											return packet;
										}
									}

									notAcknowledgePacket = new DorlerenPacket();
									notAcknowledgePacket.AddHeader();
									notAcknowledgePacket.AddByte((byte)DorlerenPacketIdentifier.L001_NotAcknowledged);
									notAcknowledgePacket.AddByte((byte)2);
									notAcknowledgePacket.AddByte(packet.PacketID);
									notAcknowledgePacket.AddByte((byte)0);
									notAcknowledgePacket.AddChecksum();
									notAcknowledgePacket.AddFooter();
								}
								else
								{
									notAcknowledgePacket = new DorlerenPacket();
									notAcknowledgePacket.AddHeader();
									notAcknowledgePacket.AddByte((byte)DorlerenPacketIdentifier.L001_NotAcknowledged);
									notAcknowledgePacket.AddByte((byte)2);
									notAcknowledgePacket.AddByte(this.LastSentPacket.PacketID);
									notAcknowledgePacket.AddByte((byte)0);
									notAcknowledgePacket.AddChecksum();
									notAcknowledgePacket.AddFooter();
								}

								WritePacket(notAcknowledgePacket);
								packet = new DorlerenPacket();
							}
							else
							{
								throw new PacketException(packet, "The device transmitted an unrecognizable packet and attempts to tell the device to retry the command has failed.  Try re-connecting to the device to reset all incoming data.");
							}
						}
					}
					else
					{
						errorCount += 1;

						if (errorCount > 512)
						{
							if (allowExceptions)
							{
								throw new TimeoutException("The buffer has become full trying to read a single packet of data.  The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer.");
							}
							else
							{
								return null;
							}
						}

						if (timeDataExpiration.Equals(DateTime.MinValue))
						{
							timeDataExpiration = DateTime.Now.Add(this.pReadTimeout);
						}

						if (DateTime.Now > timeDataExpiration)
						{
							if (allowExceptions)
							{
								throw new TimeoutException("The serial device did not respond in a timely manner with any data.");
							}
							else
							{
								return null;
							}
						}

						System.Threading.Thread.Sleep(100);
						System.Threading.Thread.Sleep(0);
					}
				}

				return null;
			}
			catch (ThreadAbortException)
			{
				return null;
			}		
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Writes an almanac satellite page to a GPS device.
		/// </summary>
		/// <param name="almanac">Almanac page that should be uploaded to the device.</param>
		public void WriteAlmanac(DorlerenAlmanac almanac)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(almanac);

			WriteAlmanac(array);
		}

		/// <summary>
		/// Writes a collection of almanac satellite pages to a GPS device.
		/// </summary>
		/// <param name="almanac">Almanac pages to upload to the device.</param>
		public void WriteAlmanac(IList almanac)
		{
			try
			{
				int currentIteration;
				int totalIterations;
				DorlerenAlmanacPacket currentPacket;

				if ((!this.pIsInitialized))
				{
					Initialize();
				}

				OnAlmanacUploadStarted();

				currentIteration = 0;
				totalIterations = almanac.Count;

				lock (this.CommandSyncRoot)
				{
					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, totalIterations));
					ReadNonPositionVelocityTimePacket();

					OnRecordUploadStarted();

					foreach (DorlerenAlmanac a in almanac)
					{
						currentPacket = new DorlerenAlmanacPacket(a, this.LinkProtocol, this.AlmanacType);
						WritePacket(currentPacket);
						ReadNonPositionVelocityTimePacket();
						currentIteration += 1;
						OnRecordUploaded(currentIteration, totalIterations, currentPacket);
						OnAlmanacUploaded(currentPacket);
					}

					WritePacket(DorlerenTransferCompletePacket.AlmanacTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}

				OnRecordUploadCompleted();
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnAlmanacUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a single flight book to a device.
		/// </summary>
		/// <param name="flightBook">Flight book item to write to the device.</param>
		public void WriteFlightBooks(DorlerenFlightBook flightBook)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(flightBook);

			WriteFlightBooks(array);
		}

		/// <summary>
		/// Writes a collection of flight books to the device.
		/// </summary>
		/// <param name="flightBooks">Flight books to write to the device.</param>
		public void WriteFlightBooks(IList flightBooks)
		{
			try
			{
				int currentIteration;
				int totalIterations;
				DorlerenFlightBookPacket currentPacket;

				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnFlightBookUploadStarted();

				currentIteration = 0;
				totalIterations = flightBooks.Count;

				lock (this.CommandSyncRoot)
				{
					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, totalIterations));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenFlightBook flightBook in flightBooks)
					{
						currentPacket = new DorlerenFlightBookPacket(flightBook, this.LinkProtocol, this.FlightBookType);
						WritePacket(currentPacket);
						ReadNonPositionVelocityTimePacket();
						currentIteration += 1;
						OnRecordUploaded(currentIteration, totalIterations, currentPacket);
						OnFlightBookUploaded(currentPacket);
					}

					WritePacket(DorlerenTransferCompletePacket.FlightBookTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnFlightBookUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a single lap to a device.
		/// </summary>
		/// <param name="lap">Lap to write to the device.</param>
		public void WriteLaps(DorlerenLap lap)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(lap);

			WriteLaps(array);
		}

		/// <summary>
		/// Writes a collection of laps to the device.
		/// </summary>
		/// <param name="laps">Laps to write to the device.</param>
		public void WriteLaps(IList laps)
		{
			try
			{
				int currentIteration;
				int totalIterations;
				DorlerenLapPacket currentPacket;

				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnLapUploadStarted();

				currentIteration = 0;
				totalIterations = laps.Count;

				lock (this.CommandSyncRoot)
				{
					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, totalIterations));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenLap lap in laps)
					{
						currentPacket = new DorlerenLapPacket(lap, this.LinkProtocol, this.LapType);
						WritePacket(currentPacket);
						ReadNonPositionVelocityTimePacket();
						currentIteration += 1;
						OnRecordUploaded(currentIteration, totalIterations, currentPacket);
						OnLapUploaded(currentPacket);
					}

					WritePacket(DorlerenTransferCompletePacket.LapTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnLapUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a single waypoint to a device.
		/// </summary>
		/// <param name="waypoint">Waypoint to write to the device.</param>
		public void WriteWaypoints(DorlerenWaypoint waypoint)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(waypoint);

			WriteWaypoints(array);
		}

		/// <summary>
		/// Writes a collection of waypoints to the device.
		/// </summary>
		/// <param name="waypoints">Waypoints to write to the device.</param>
		public void WriteWaypoints(IList waypoints)
		{
			try
			{
				int currentIteration;
				int totalIterations;
				DorlerenWaypointPacket currentPacket;

				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnRecordUploadStarted();
				OnWaypointUploadStarted();

				currentIteration = 0;
				totalIterations = waypoints.Count;

				lock (this.CommandSyncRoot)
				{
					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, totalIterations));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenWaypoint waypoint in waypoints)
					{
						currentPacket = new DorlerenWaypointPacket(waypoint, this.LinkProtocol, this.WaypointType);
						WritePacket(currentPacket);
						ReadNonPositionVelocityTimePacket();
						currentIteration += 1;
						OnRecordUploaded(currentIteration, totalIterations, currentPacket);
						OnWaypointUploaded(currentPacket);
					}

					WritePacket(DorlerenTransferCompletePacket.WaypointTransferComplete(this.LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnWaypointUploadCompleted();
				OnRecordUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a single waypoint category to a device.
		/// </summary>
		/// <param name="waypointCategory">Waypoint category to write to the device.</param>
		public void WriteWaypointCategories(DorlerenWaypointCategory waypointCategory)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(waypointCategory);

			WriteWaypointCategories(array);
		}

		/// <summary>
		/// Writes a collection of waypoint categories to the device.
		/// </summary>
		/// <param name="waypointCategories">Waypoint categories to write to the device.</param>
		public void WriteWaypointCategories(IList waypointCategories)
		{
			try
			{
				int currentIteration;
				int totalIterations;
				DorlerenWaypointCategoryPacket currentPacket;

				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnWaypointCategoryUploadStarted();

				currentIteration = 0;
				totalIterations = waypointCategories.Count;

				lock (this.CommandSyncRoot)
				{
					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, totalIterations));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenWaypointCategory waypointCategory in waypointCategories)
					{
						currentPacket = new DorlerenWaypointCategoryPacket(waypointCategory, this.LinkProtocol, this.WaypointCategoryType);
						WritePacket(currentPacket);
						ReadNonPositionVelocityTimePacket();
						currentIteration += 1;
						OnRecordUploaded(currentIteration, totalIterations, currentPacket);
						OnWaypointCategoryUploaded(currentPacket);
					}

					WritePacket(DorlerenTransferCompletePacket.WaypointCategoryTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnWaypointCategoryUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a single proximity waypoint to a device.
		/// </summary>
		/// <param name="proximityWaypoint">Proximity waypoint to write to the device.</param>
		public void WriteProximityWaypoints(DorlerenProximityWaypoint proximityWaypoint)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(proximityWaypoint);

			WriteProximityWaypoints(array);
		}

		/// <summary>
		/// Writes a collection of proximity waypoints to the device.
		/// </summary>
		/// <param name="proximityWaypoints">Proximity waypoints to write to the device.</param>
		public void WriteProximityWaypoints(IList proximityWaypoints)
		{
			try
			{
				int currentIteration;
				int totalIterations;
				DorlerenProximityWaypointPacket currentPacket;

				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnProximityWaypointUploadStarted();

				currentIteration = 0;
				totalIterations = proximityWaypoints.Count;

				lock (this.CommandSyncRoot)
				{
					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, totalIterations));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenProximityWaypoint proximityWaypoint in proximityWaypoints)
					{
						currentPacket = new DorlerenProximityWaypointPacket(proximityWaypoint, this.LinkProtocol, this.ProximityWaypointType);
						WritePacket(currentPacket);
						ReadNonPositionVelocityTimePacket();
						currentIteration += 1;
						OnRecordUploaded(currentIteration, totalIterations, currentPacket);
						OnProximityWaypointUploaded(currentPacket);
					}

					WritePacket(DorlerenTransferCompletePacket.ProximityWaypointTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnProximityWaypointUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a track log to the device.
		/// </summary>
		/// <param name="trackLog">Track log to upload to the device.</param>
		public void WriteTrackLogs(DorlerenTrackLog trackLog)
		{
			ArrayList tracks;

			tracks = new ArrayList(1);
			tracks.Add(trackLog);

			WriteTrackLogs(tracks);
		}

		/// <summary>
		/// Writes a track log to the device.
		/// </summary>
		/// <param name="trackLogs">Track log to upload to the device.</param>
		public void WriteTrackLogs(IList trackLogs)
		{
			try
			{
				DorlerenPacketCollection track;
				int pointCount = 0;
				int trackCount = trackLogs.Count;

				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnTrackLogUploadStarted();

				lock (this.CommandSyncRoot)
				{
					DorlerenTrackLog trackLog;
					DorlerenTrackLogHeaderPacket header;
					DorlerenTrackLogPointPacket point;

					WritePacket(new DorlerenRecordsPacket(this.LinkProtocol, trackCount));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenTrackLog loopVariable in trackLogs)
					{
						trackLog = loopVariable;
						track = new DorlerenPacketCollection();

						header = new DorlerenTrackLogHeaderPacket(trackLog.Header, this.LinkProtocol, this.TrackLogHeaderType);
						track.Add(header);

						WritePacket(header);
						this.ReadNonPositionVelocityTimePacket();

						foreach (DorlerenTrackLogPoint point2 in trackLog)
						{
							point = new DorlerenTrackLogPointPacket(point2, this.LinkProtocol, this.TrackLogPointType);
							track.Add(point);
							WritePacket(point);
							ReadNonPositionVelocityTimePacket();

							pointCount += 1;
							OnRecordUploaded(pointCount, trackCount, point);
							OnTrackLogPointUploaded(point);
						}

						OnTrackLogUploaded(track);
					}

					WritePacket(DorlerenTransferCompletePacket.TrackLogTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnTrackLogUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a single route to the device.
		/// </summary>
		/// <param name="route">Route to write to the device.</param>
		public void WriteRoutes(DorlerenRoute route)
		{
			ArrayList array;

			array = new ArrayList(1);
			array.Add(route);

			WriteRoutes(array);
		}

		/// <summary>
		/// Writes a collection of routes to the device.
		/// </summary>
		/// <param name="routes">Routes to write to the device.</param>
		public void WriteRoutes(IList routes)
		{
			try
			{
				DorlerenPacketCollection route;
				int pointCount;
				int routeCount;

				if ((!(this.pIsInitialized)))
				{
					Initialize();
				}

				OnRouteUploadStarted();

				pointCount = 0;
				routeCount = routes.Count;

				lock (CommandSyncRoot)
				{
					DorlerenRoute trackLog;
					DorlerenRouteHeaderPacket header;
					DorlerenWaypointPacket waypoint;
					DorlerenRouteLinkPacket link;

					WritePacket(new DorlerenRecordsPacket(LinkProtocol, routeCount));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenRoute loopVariable in routes)
					{
						trackLog = loopVariable;
						route = new DorlerenPacketCollection();
						header = new DorlerenRouteHeaderPacket(trackLog.Header, LinkProtocol, RouteHeaderType);
						route.Add(header);
						WritePacket(header);
						ReadNonPositionVelocityTimePacket();

						foreach (DorlerenRoutePoint dorlerenRoutePoint in trackLog)
						{
							waypoint = new DorlerenWaypointPacket((DorlerenWaypoint)dorlerenRoutePoint, LinkProtocol, RoutePointType);
							route.Add(waypoint);
							WritePacket(waypoint);
							ReadNonPositionVelocityTimePacket();

							pointCount += 1;
							OnRecordUploaded(pointCount, routeCount, waypoint);
							OnRoutePointUploaded(waypoint);

							if ((this.RouteProtocol == DorlerenRouteProtocol.A201))
							{
								link = new DorlerenRouteLinkPacket(dorlerenRoutePoint.RouteLink, this.LinkProtocol, this.RouteLinkType);
								route.Add(link);
								WritePacket(link);
								ReadNonPositionVelocityTimePacket();
							}
						}

						OnRouteUploaded(route);
					}

					WritePacket(DorlerenTransferCompletePacket.RouteTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnRouteUploadCompleted();
			}
		}

		/// <summary>
		/// Writes a packet to the device.
		/// </summary>
		/// <param name="packet">Packet to write.</param>
		public void WritePacket(DorlerenPacket packet)
		{
			try
			{
				if (!packet.IsValid)
				{
					throw new FormatException("The packet specified is not well-formed.  Verify that the packet contains the proper information or use the DorlerenPacket class methods to ensure all packets will be accepted by the device.");
				}
				packet.CreateDoubleDle();
				this.pLastSentPacket = packet;
				byte[] array = packet.GetBytes();
				this.Write(array, 0, array.Length);
				this.OnPacketSent(packet);
			}
			catch (Win32Exception win32Exception)
			{
				throw new IOException("A communications error occurred while attempting to write to the device.", win32Exception);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Triggers waiting for and reading a device's information packet.
		/// </summary>
		/// <returns>A dorleren device information packet.</returns>
		public DorlerenDeviceInformationPacket ReadDeviceInformation()
		{
			try
			{
				DorlerenPacket packet;

				if (!pIsInitialized)
				{
					Initialize();
				}

				if (this.pDeviceInformationPacket != null)
				{
					return this.pDeviceInformationPacket;
				}

				lock (this.CommandSyncRoot)
				{
					this.WritePacket(DorlerenCommandPacket.RequestSupportedProtocols());

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenDeviceInformationPacket)
						{
							this.WritePacket(DorlerenAcknowledgePacket.AcknowledgeProductInformation());
							return this.pDeviceInformationPacket;
						}
					}
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Waits for and retrieves the next position-velocity-time packet transmitted by
		/// the GPS device.  Position-velocity-time packet monitoring must be enabled.
		/// If it is not already enabled, it is enabled by this method and will remain
		/// enabled after completing the method.
		/// </summary>
		/// <returns>A packet containing information on the device's position, velocity, time and distance errors.</returns>
		public DorlerenPositionVelocityTimePacket ReadPositionVelocityTime()
		{
			try
			{
				DorlerenPacket packet;
				DorlerenPositionVelocityTimePacket pvt;

				if (!pIsInitialized)
				{
					Initialize();
				}

				if (!pIsPositionVelocityTimeEnabled)
				{
					this.EnablePositionVelocityTime();
				}

				lock (this.CommandSyncRoot)
				{
					while (CanRead)
					{
						packet = ReadPacket();

						if (packet is DorlerenPositionVelocityTimePacket)
						{
							pvt = (DorlerenPositionVelocityTimePacket)packet;
							return pvt;
						}
					}
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Blocks until the last command sent to the device returns and returns a packet
		/// containing protocol information supported by this device.  This method uses
		/// the current timer timeout value to abort the operation if the device does not
		/// respond in a timely manner.  To avoid this issue, ensure the device has a steady
		/// supply of data coming from it.
		/// </summary>
		/// <returns>The packet containing supported protocol information.</returns>
		public DorlerenSupportedProtocolsPacket ReadSupportedProtocols()
		{
			int count;
			DorlerenPacket packet;

			try
			{
				if ((object)pSupportedProtocolsPacket != null)
				{
					return pSupportedProtocolsPacket;
				}

				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestSupportedProtocols());
					count = 0;

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenDeviceInformationPacket)
						{
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeProductInformation());
						}
						else if (packet is DorlerenSupportedProtocolsPacket)
						{
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeSupportedProtocols());
							return pSupportedProtocolsPacket;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							if (packet == null)
							{
								return null;
							}

							count += 1;

							if ((count == 4))
							{
								WritePacket(DorlerenCommandPacket.RequestSupportedProtocols());
								count = 0;
							}
						}
					}

					return null;
				}
			}
			catch (ThreadAbortException)
			{
				return null;
			}		
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads the UTC date and time from the next packet containing a UTC
		/// date and time.  The device must already be set to transmit either
		/// a date/time packet or a position-velocity-time packet.  This method
		/// will dump all other packets in the meantime.  The read operation will
		/// time out if no packets are received within the timer timeout.
		/// </summary>
		/// <returns>The UTC date and time of the device, or DateTime.MinValue if the stream was empty or does not exist.</returns>
		public DateTime ReadUtcDateTime()
		{
			try
			{
				DorlerenPacket packet;
				DorlerenDateTimePacket dateTime;
				DorlerenPositionVelocityTimePacket pvt;

				if (!pIsInitialized)
				{
					Initialize();
				}

				lock (this.CommandSyncRoot)
				{
					if (!this.IsPositionVelocityTimeEnabled)
					{
						this.WritePacket(DorlerenCommandPacket.RequestDateTime(this.LinkProtocol, this.CommandProtocol));
					}

					while ((CanRead))
					{
						packet = ReadPacket();

						if (packet is DorlerenDateTimePacket)
						{
							dateTime = (DorlerenDateTimePacket)packet;
							this.WritePacket(new DorlerenAcknowledgePacket(packet.PacketID));
							return dateTime.UtcDateTime;
						}
						else if (packet is DorlerenPositionVelocityTimePacket)
						{
							pvt = (DorlerenPositionVelocityTimePacket)packet;
							return pvt.UtcDateTime;
						}
					}
				}

				return DateTime.MinValue;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Tells the device not to send position-velocity-time packets.
		/// </summary>
		public void DisablePositionVelocityTime()
		{
			try
			{
				if (!this.pIsPositionVelocityTimeEnabled)
				{
					return;
				}

				if (!pIsInitialized)
				{
					Initialize();
				}

				lock (this.CommandSyncRoot)
				{
					this.WritePacket(DorlerenCommandPacket.DisablePositionVelocityTime(this.LinkProtocol, this.CommandProtocol));
					this.ReadNonPositionVelocityTimePacket();
				}

				this.pIsPositionVelocityTimeEnabled = false;
				this.OnPositionVelocityTimeDisabled();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Tells the device to send position-velocity-time packets.
		/// </summary>
		public void EnablePositionVelocityTime()
		{
			try
			{
				if (this.pIsPositionVelocityTimeEnabled)
				{
					return;
				}

				if (!pIsInitialized)
				{
					Initialize();
				}

				lock (this.CommandSyncRoot)
				{
					this.WritePacket(DorlerenCommandPacket.EnablePositionVelocityTime(this.LinkProtocol, this.CommandProtocol));
					this.ReadNonPositionVelocityTimePacket();
					this.pIsPositionVelocityTimeEnabled = true;
				}

				this.OnPositionVelocityTimeEnabled();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Transmits a command to the device to abort downloading or uploading types.
		/// </summary>
		public void AbortTransfer()
		{
			try
			{
				if ((!pIsStreamClosed) && (object)pSupportedProtocolsPacket != null)
				{
					this.WritePacket(DorlerenCommandPacket.AbortTransfer(this.pSupportedProtocolsPacket.LinkProtocol, this.pSupportedProtocolsPacket.CommandProtocol));
				}
			}
			catch (ObjectDisposedException)
			{ }
			catch (Emulators.EmulatorException)
			{ }
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Powers off the device.
		/// </summary>
		public void PowerOff()
		{
			try
			{
				if (!pIsInitialized)
				{
					this.Initialize();
				}

				lock (this.CommandSyncRoot)
				{
					this.WritePacket(DorlerenCommandPacket.PowerOff(this.LinkProtocol, this.CommandProtocol));
					this.pBaseStream.Close();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				this.pIsPositionVelocityTimeEnabled = false;
			}
		}

		/// <summary>
		/// Reads the position currently transmitted by the device.
		/// </summary>
		/// <returns>The current, recent position transmitted by the device, or an empty position if one could not be determined.</returns>
		public Position ReadPosition()
		{
			try
			{
				DorlerenPacket packet;
				DorlerenPositionPacket position;
				DorlerenPositionVelocityTimePacket pvt;

				if (!pIsInitialized)
				{
					Initialize();
				}

				lock (this.CommandSyncRoot)
				{
					if (!(this.IsPositionVelocityTimeEnabled))
					{
						this.WritePacket(DorlerenCommandPacket.RequestPosition(this.LinkProtocol, this.CommandProtocol));
					}

					while (this.CanRead)
					{
						packet = this.ReadPacket();

						if ((packet is DorlerenPositionPacket))
						{
							position = (DorlerenPositionPacket)packet;
							this.WritePacket(DorlerenAcknowledgePacket.AcknowledgePosition(this.LinkProtocol));
							return position.Position;
						}
						else if ((packet is DorlerenPositionVelocityTimePacket))
						{
							pvt = (DorlerenPositionVelocityTimePacket)packet;
							return pvt.Position;
						}
					}
				}

				return Position.Empty;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads the altitude currently transmitted by the device.
		/// </summary>
		/// <returns>The altitude above mean sea level.</returns>
		public Distance ReadAltitude()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = this.ReadPositionVelocityTime();

			return packet.AltitudeAboveEllipsoid.Add(packet.GeoidalHeight);
		}

		/// <summary>
		/// Reads the altitude above the ellipsoid currently transmitted by the device.
		/// </summary>
		/// <returns>The altitude above the WGS-84 ellipsoid.</returns>
		public Distance ReadAltitudeAboveEllipsoid()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = this.ReadPositionVelocityTime();

			return packet.AltitudeAboveEllipsoid;
		}

		/// <summary>
		/// Reads the mean position error currently transmitted by the device.
		/// </summary>
		/// <returns>The radial difference that is most likely between the specified lat/lon and the actual position.</returns>
		public Distance ReadMeanPositionError()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = this.ReadPositionVelocityTime();

			return packet.MeanPositionError;
		}

		/// <summary>
		/// Reads the vertical position error currently transmitted by the device.
		/// </summary>
		/// <returns>The vertical height that is most likely above or below the altitude specified.</returns>
		public Distance ReadVerticalPositionError()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = this.ReadPositionVelocityTime();

			return packet.VerticalPositionError;
		}

		/// <summary>
		/// Reads the horizontal position error currently transmitted by the device.
		/// </summary>
		/// <returns>The radial distance around the specified lat/lon that defined the corresponding position.</returns>
		public Distance ReadHorizontalPositionError()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = this.ReadPositionVelocityTime();

			return packet.HorizontalPositionError;
		}

		/// <summary>
		/// Reads the bearing currently transmitted by the device.
		/// </summary>
		/// <returns>The geodetic direction calculated.</returns>
		public Azimuth ReadBearing()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = ReadPositionVelocityTime();

			return packet.Bearing;
		}

		/// <summary>
		/// Reads the speed currently transmitted by the device.
		/// </summary>
		/// <returns>The speed over ground reported by the receiver or calculated from last position.</returns>
		public Speed ReadSpeed()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = ReadPositionVelocityTime();

			return packet.Speed;
		}

		/// <summary>
		/// Reads the vertical speed currently transmitted by the device.
		/// </summary>
		/// <returns>The vertical speed measured across the ellipsoid.</returns>
		public Speed ReadVerticalSpeed()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = ReadPositionVelocityTime();

			return packet.VerticalSpeed;
		}

		/// <summary>
		/// Reads the geoidal height currently transmitted by the device.
		/// </summary>
		/// <returns>The height of the geoid above the WGS 84 earth ellipsoid.</returns>
		public Distance ReadGeoidalHeight()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = ReadPositionVelocityTime();

			return packet.GeoidalHeight;
		}

		/// <summary>
		/// Reads the fix method currently transmitted by the device.
		/// </summary>
		/// <returns>A description of the positioning system mode used to determine the fix.</returns>
		public FixMethod ReadFixMethod()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = ReadPositionVelocityTime();

			return packet.FixMethod;
		}

		/// <summary>
		/// Reads the fix quality currently transmitted by the device.
		/// </summary>
		/// <returns>A description of the quality of the position repeated by the device.</returns>
		public FixQuality ReadFixQuality()
		{
			DorlerenPositionVelocityTimePacket packet;

			packet = ReadPositionVelocityTime();

			return packet.FixQuality;
		}

		#endregion

		#region " Event Firing "

		/// <summary>
		/// Raises the PacketReceived event.
		/// </summary>
		/// <param name="packet">Packet received.</param>
		private void OnPacketReceived(DorlerenPacket packet)
		{
			if (PacketReceived != null)
			{
				DynamicEvent.BeginInvoke(PacketReceived, this, new DorlerenPacketEventArgs(packet));
			}
		}
		/// <summary>
		/// Raises the PacketSent event.
		/// </summary>
		/// <param name="packet">Packet sent.</param>
		private void OnPacketSent(DorlerenPacket packet)
		{
			if (PacketSent != null)
			{
				DynamicEvent.BeginInvoke(PacketSent, this, new DorlerenPacketEventArgs(packet));
			}
		}

		/// <summary>
		/// Raises the AlmanacUploadStarted event.
		/// </summary>
		private void OnAlmanacUploadStarted()
		{
			if (AlmanacUploadStarted != null)
			{
				DynamicEvent.Invoke(AlmanacUploadStarted, this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises the AlmanacUploadCompleted event.
		/// </summary>
		private void OnAlmanacUploadCompleted()
		{
			DynamicEvent.Invoke(AlmanacUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RecordUploadStarted event.
		/// </summary>
		private void OnRecordUploadStarted()
		{
			if (RecordUploadStarted != null)
			{
				DynamicEvent.Invoke(RecordUploadStarted, this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises the RecordUploaded event.
		/// </summary>
		/// <param name="currentRecord">Record currently uploaded.</param>
		/// <param name="totalRecords">Total records to upload.</param>
		/// <param name="packet">Packet uploaded.</param>
		private void OnRecordUploaded(int currentRecord, int totalRecords, DorlerenPacket packet)
		{
			if (RecordUploaded != null)
			{
				DynamicEvent.Invoke(RecordUploaded, this, new DorlerenRecordsEventArgs(currentRecord, totalRecords, packet));
			}
		}

		/// <summary>
		/// Raises the RecordDownloaded event.
		/// </summary>
		/// <param name="currentRecord">Current record downloading.</param>
		/// <param name="totalRecords">Total records to downloaded.</param>
		/// <param name="packet">Packet downloaded.</param>
		private void OnRecordDownloaded(int currentRecord, int totalRecords, DorlerenPacket packet)
		{
			if (RecordDownloaded != null)
			{
				DynamicEvent.Invoke(RecordDownloaded, this, new DorlerenRecordsEventArgs(currentRecord, totalRecords, packet));
			}
		}

		/// <summary>
		/// Raises the AlmanacUploaded event.
		/// </summary>
		/// <param name="almanac">Almanac packet uploaded.</param>
		private void OnAlmanacUploaded(DorlerenAlmanacPacket almanac)
		{
			DynamicEvent.Invoke(AlmanacUploaded, this, new DorlerenAlmanacPacketEventArgs(almanac));
		}

		/// <summary>
		/// Raises the AlmanacDownloaded event.
		/// </summary>
		/// <param name="almanac">Almanac packet downloaded.</param>
		private void OnAlmanacDownloaded(DorlerenAlmanacPacket almanac)
		{
			DynamicEvent.Invoke(AlmanacDownloaded, this, new DorlerenAlmanacPacketEventArgs(almanac));
		}

		/// <summary>
		/// Raises the AlmanacDownloadStarted event.
		/// </summary>
		private void OnAlmanacDownloadStarted()
		{
			DynamicEvent.Invoke(AlmanacDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the AlmanacDownloadCompleted event.
		/// </summary>
		private void OnAlmanacDownloadCompleted()
		{
			DynamicEvent.Invoke(AlmanacDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RecordDownloadStarted event.
		/// </summary>
		/// <param name="totalRecords">Total records to download.</param>
		private void OnRecordDownloadStarted(int totalRecords)
		{
			DynamicEvent.Invoke(RecordDownloadStarted, this, new DorlerenRecordsEventArgs(totalRecords));
		}

		/// <summary>
		/// Raises the RecordUploadCompleted event.
		/// </summary>
		private void OnRecordUploadCompleted()
		{
			DynamicEvent.Invoke(RecordUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RecordDownloadCompleted event.
		/// </summary>
		/// <param name="totalRecords">Total records to download.</param>
		private void OnRecordDownloadCompleted(int totalRecords)
		{
			DynamicEvent.Invoke(RecordDownloadCompleted, this, new DorlerenRecordsEventArgs(totalRecords));
		}

		/// <summary>
		/// Raises the Initialized event.
		/// </summary>
		private void OnInitialized()
		{
			DynamicEvent.Invoke(Initialized, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the FlightBookDownloadStarted event.
		/// </summary>
		private void OnFlightBookDownloadStarted()
		{
			DynamicEvent.Invoke(FlightBookDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the FlightBookUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnFlightBookUploaded(DorlerenFlightBookPacket packet)
		{
			DynamicEvent.Invoke(FlightBookUploaded, this, new DorlerenFlightBookPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the FlightBookDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnFlightBookDownloaded(DorlerenFlightBookPacket packet)
		{
			DynamicEvent.Invoke(FlightBookDownloaded, this, new DorlerenFlightBookPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the FlightBookDownloadCompleted event.
		/// </summary>
		private void OnFlightBookDownloadCompleted()
		{
			DynamicEvent.Invoke(FlightBookDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the FlightBookUploadStarted event.
		/// </summary>
		private void OnFlightBookUploadStarted()
		{
			DynamicEvent.Invoke(FlightBookUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the FlightBookUploadCompleted event.
		/// </summary>
		private void OnFlightBookUploadCompleted()
		{
			DynamicEvent.Invoke(FlightBookUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the LapUploadCompleted event.
		/// </summary>
		private void OnLapUploadCompleted()
		{
			DynamicEvent.Invoke(LapUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the LapUploadStarted event.
		/// </summary>
		private void OnLapUploadStarted()
		{
			DynamicEvent.Invoke(LapUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the LapDownloadCompleted event.
		/// </summary>
		private void OnLapDownloadCompleted()
		{
			DynamicEvent.Invoke(LapDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the LapDownloadStarted event.
		/// </summary>
		private void OnLapDownloadStarted()
		{
			DynamicEvent.Invoke(LapDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the LapUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnLapUploaded(DorlerenLapPacket packet)
		{
			DynamicEvent.Invoke(LapUploaded, this, new DorlerenLapPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the LapDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnLapDownloaded(DorlerenLapPacket packet)
		{
			DynamicEvent.Invoke(LapDownloaded, this, new DorlerenLapPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the PositionVelocityTimeEnabled event.
		/// </summary>
		private void OnPositionVelocityTimeEnabled()
		{
			DynamicEvent.Invoke(PositionVelocityTimeEnabled, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the PositionVelocityTimeDisabled event.
		/// </summary>
		private void OnPositionVelocityTimeDisabled()
		{
			DynamicEvent.Invoke(PositionVelocityTimeDisabled, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ReceiverMeasurementsEnabled event.
		/// </summary>
		private void OnReceiverMeasurementsEnabled()
		{
			DynamicEvent.Invoke(ReceiverMeasurementsEnabled, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ReceiverMeasurementsDisabled event.
		/// </summary>
		private void OnReceiverMeasurementsDisabled()
		{
			DynamicEvent.Invoke(ReceiverMeasurementsDisabled, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ProximityWaypointDownloadStarted event.
		/// </summary>
		private void OnProximityWaypointDownloadStarted()
		{
			DynamicEvent.Invoke(ProximityWaypointDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ProximityWaypointUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnProximityWaypointUploaded(DorlerenProximityWaypointPacket packet)
		{
			DynamicEvent.Invoke(ProximityWaypointUploaded, this, new DorlerenProximityWaypointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the ProximityWaypointDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnProximityWaypointDownloaded(DorlerenProximityWaypointPacket packet)
		{
			DynamicEvent.Invoke(ProximityWaypointDownloaded, this, new DorlerenProximityWaypointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the ProximityWaypointDownloadCompleted event.
		/// </summary>
		private void OnProximityWaypointDownloadCompleted()
		{
			DynamicEvent.Invoke(ProximityWaypointDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ProximityWaypointUploadStarted event.
		/// </summary>
		private void OnProximityWaypointUploadStarted()
		{
			DynamicEvent.Invoke(ProximityWaypointUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ProximityWaypointUploadCompleted event.
		/// </summary>
		private void OnProximityWaypointUploadCompleted()
		{
			DynamicEvent.Invoke(ProximityWaypointUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RouteDownloadStarted event.
		/// </summary>
		private void OnRouteDownloadStarted()
		{
			DynamicEvent.Invoke(RouteDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RoutePointDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnRoutePointDownloaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(RoutePointDownloaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the RouteDownloaded event.
		/// </summary>
		/// <param name="route">Packets downloaded from the device.</param>
		private void OnRouteDownloaded(DorlerenPacketCollection route)
		{
			DynamicEvent.Invoke(RouteDownloaded, this, new DorlerenPacketCollectionEventArgs(route));
		}

		/// <summary>
		/// Raises the RoutePointUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnRoutePointUploaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(RoutePointUploaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the RouteUploaded event.
		/// </summary>
		/// <param name="route">Packets uploaded to the device.</param>
		private void OnRouteUploaded(DorlerenPacketCollection route)
		{
			DynamicEvent.Invoke(RouteUploaded, this, new DorlerenPacketCollectionEventArgs(route));
		}

		/// <summary>
		/// Raises the RouteDownloadCompleted event.
		/// </summary>
		private void OnRouteDownloadCompleted()
		{
			DynamicEvent.Invoke(RouteDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RouteUploadStarted event.
		/// </summary>
		private void OnRouteUploadStarted()
		{
			DynamicEvent.Invoke(RouteUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the RouteUploadCompleted event.
		/// </summary>
		private void OnRouteUploadCompleted()
		{
			DynamicEvent.Invoke(RouteUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the TrackLogDownloadStarted event.
		/// </summary>
		private void OnTrackLogDownloadStarted()
		{
			DynamicEvent.Invoke(TrackLogDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the TrackLogPointUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnTrackLogPointUploaded(DorlerenTrackLogPointPacket packet)
		{
			DynamicEvent.Invoke(TrackLogPointUploaded, this, new DorlerenTrackLogPointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the TrackLogUploaded event.
		/// </summary>
		/// <param name="trackLog">Packets uploaded to the device.</param>
		private void OnTrackLogUploaded(DorlerenPacketCollection trackLog)
		{
			DynamicEvent.Invoke(TrackLogUploaded, this, new DorlerenPacketCollectionEventArgs(trackLog));
		}

		/// <summary>
		/// Raises the TrackLogPointDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnTrackLogPointDownloaded(DorlerenTrackLogPointPacket packet)
		{
			DynamicEvent.Invoke(TrackLogPointDownloaded, this, new DorlerenTrackLogPointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the TrackLogDownloaded event.
		/// </summary>
		/// <param name="trackLog">Packets downloaded from the device.</param>
		private void OnTrackLogDownloaded(DorlerenPacketCollection trackLog)
		{
			DynamicEvent.Invoke(TrackLogDownloaded, this, new DorlerenPacketCollectionEventArgs(trackLog));
		}

		/// <summary>
		/// Raises the TrackLogDownloadCompleted event.
		/// </summary>
		private void OnTrackLogDownloadCompleted()
		{
			DynamicEvent.Invoke(TrackLogDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the TrackLogUploadStarted event.
		/// </summary>
		private void OnTrackLogUploadStarted()
		{
			DynamicEvent.Invoke(TrackLogUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the TrackLogUploadCompleted event.
		/// </summary>
		private void OnTrackLogUploadCompleted()
		{
			DynamicEvent.Invoke(TrackLogUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointCategoryDownloadStarted event.
		/// </summary>
		private void OnWaypointCategoryDownloadStarted()
		{
			DynamicEvent.Invoke(WaypointCategoryDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointCategoryDownloadCompleted event.
		/// </summary>
		private void OnWaypointCategoryDownloadCompleted()
		{
			DynamicEvent.Invoke(WaypointCategoryDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointCategoryDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnWaypointCategoryDownloaded(DorlerenWaypointCategoryPacket packet)
		{
			DynamicEvent.Invoke(WaypointCategoryDownloaded, this, new DorlerenWaypointCategoryPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the WaypointCategoryUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnWaypointCategoryUploaded(DorlerenWaypointCategoryPacket packet)
		{
			DynamicEvent.Invoke(WaypointCategoryUploaded, this, new DorlerenWaypointCategoryPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the WaypointCategoryUploadStarted event.
		/// </summary>
		private void OnWaypointCategoryUploadStarted()
		{
			DynamicEvent.Invoke(WaypointCategoryUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointCategoryUploadCompleted event.
		/// </summary>
		private void OnWaypointCategoryUploadCompleted()
		{
			DynamicEvent.Invoke(WaypointCategoryUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointDownloadStarted event.
		/// </summary>
		private void OnWaypointDownloadStarted()
		{
			DynamicEvent.Invoke(WaypointDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointDownloadCompleted event.
		/// </summary>
		private void OnWaypointDownloadCompleted()
		{
			DynamicEvent.Invoke(WaypointDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointUploadStarted event.
		/// </summary>
		private void OnWaypointUploadStarted()
		{
			DynamicEvent.Invoke(WaypointUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the WaypointUploaded event.
		/// </summary>
		/// <param name="packet">Packet uploaded to the device.</param>
		private void OnWaypointUploaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(WaypointUploaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the WaypointDownloaded event.
		/// </summary>
		/// <param name="packet">Packet downloaded from the device.</param>
		private void OnWaypointDownloaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(WaypointDownloaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>
		/// Raises the WaypointUploadCompleted event.
		/// </summary>
		private void OnWaypointUploadCompleted()
		{
			DynamicEvent.Invoke(WaypointUploadCompleted, this, EventArgs.Empty);
		}

		#endregion

		#region " Convenient Read Methods "

		/// <summary>
		/// Returns the next non-PVT packet.
		/// </summary>
		/// <returns>The non-PVT packet transmitted by the device.</returns>
		public DorlerenPacket ReadNonPositionVelocityTimePacket()
		{
			DorlerenPacket packet;
			
			packet = this.ReadPacket(false);

			while (packet is DorlerenPositionVelocityTimePacket || packet is DorlerenUnsupportedPacket)
			{
				packet = this.ReadPacket();
			}

			return packet;
		}

		/// <summary>
		/// Reads an almanac from the device.
		/// </summary>
		/// <returns>A collection of objects that inherit from the DorlerenPacket base class.</returns>
		public DorlerenPacketCollection ReadAlmanac()
		{
			DorlerenPacketCollection almanac;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if (!pIsInitialized)
				{
					Initialize();
				}

				almanac = new DorlerenPacketCollection();
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (this.CommandSyncRoot)
				{
					DorlerenPacket packet;

					OnAlmanacDownloadStarted();
					WritePacket(DorlerenCommandPacket.RequestAlmanac(this.LinkProtocol, this.CommandProtocol));

					while (this.CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenAlmanacPacket)
						{
							almanac.Add(packet);
							recordCountCurrent += 1;
							this.OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							this.OnAlmanacDownloaded((DorlerenAlmanacPacket)packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeAlmanac(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket records;

							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							this.OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(this.LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return almanac;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnAlmanacDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the track logs from the device.
		/// </summary>
		/// <returns>An array of objects that inherit from the DorlerenPacket base class.</returns>
		public ArrayList ReadTrackLogs()
		{
			ArrayList trackLogs;
			DorlerenPacketCollection trackLog;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if (!pIsInitialized)
				{
					Initialize();
				}

				this.OnTrackLogDownloadStarted();

				trackLogs = new ArrayList(64);
				trackLog = null;
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (CommandSyncRoot)
				{
					DorlerenPacket packet;
					DorlerenTrackLogPointPacket point;
					DorlerenRecordsPacket records;

					WritePacket(DorlerenCommandPacket.RequestTrackLogs(this.LinkProtocol, CommandProtocol));

					while (this.CanRead)
					{
						packet = this.ReadNonPositionVelocityTimePacket();

						if ((packet is DorlerenTrackLogPointPacket))
						{
							point = (DorlerenTrackLogPointPacket)packet;

							if (point.TrackLogPoint.IsStartOfLog)
							{
								if (trackLog != null)
								{
									trackLogs.Add(trackLog);
									OnTrackLogDownloaded(trackLog);
								}

								trackLog = new DorlerenPacketCollection();
							}

							if ((trackLog == null))
							{
								trackLog = new DorlerenPacketCollection();
							}

							trackLog.Add(point);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							this.OnTrackLogPointDownloaded(point);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTrackLogPoint(this.LinkProtocol));
						}
						else if ((packet is DorlerenTrackLogHeaderPacket))
						{
							if ((trackLog != null))
							{
								trackLogs.Add(trackLog);
							}

							trackLog = new DorlerenPacketCollection();
							trackLog.Add(packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTrackLogHeader(LinkProtocol));
						}
						else if ((packet is DorlerenRecordsPacket))
						{
							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							this.OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(this.LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							if ((trackLog != null))
							{
								trackLogs.Add(trackLog);
								this.OnTrackLogDownloaded(trackLog);
							}

							return trackLogs;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnTrackLogDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the routes from the device.
		/// </summary>
		/// <returns>An array of routes held on the device.</returns>
		public ArrayList ReadRoutes()
		{
			ArrayList routes;
			DorlerenPacketCollection route;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if (!pIsInitialized)
				{
					Initialize();
				}

				OnRouteDownloadStarted();

				routes = new ArrayList(64);
				route = null;
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (this.CommandSyncRoot)
				{
					DorlerenPacket packet;
					DorlerenWaypointPacket waypoint;
					DorlerenRecordsPacket records;

					WritePacket(DorlerenCommandPacket.RequestRoutes(LinkProtocol, CommandProtocol));

					while (this.CanRead)
					{
						packet = this.ReadNonPositionVelocityTimePacket();

						if ((packet is DorlerenWaypointPacket))
						{
							waypoint = (DorlerenWaypointPacket)packet;

							if ((route == null))
							{
								route = new DorlerenPacketCollection();
							}

							route.Add(waypoint);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							OnRoutePointDownloaded(waypoint);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRoutePoint(LinkProtocol));
						}
						else if ((packet is DorlerenRouteLinkPacket))
						{
							route.Add(packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRouteLink(LinkProtocol));
						}
						else if ((packet is DorlerenRouteHeaderPacket))
						{
							if ((route != null))
							{
								routes.Add(route);
								OnRouteDownloaded(route);
							}

							route = new DorlerenPacketCollection();
							route.Add(packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRouteHeader(LinkProtocol));
						}
						else if ((packet is DorlerenRecordsPacket))
						{
							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);

							if ((route != null))
							{
								routes.Add(route);
								OnRouteDownloaded(route);
							}

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return routes;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnRouteDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the flight books from the device.
		/// </summary>
		/// <returns>An array of objects that inherit from the DorlerenPacket base class.</returns>
		public DorlerenPacketCollection ReadFlightBooks()
		{
			DorlerenPacketCollection flightBooks;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if (!pIsInitialized)
				{
					Initialize();
				}

				OnFlightBookDownloadStarted();

				flightBooks = new DorlerenPacketCollection();
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (this.CommandSyncRoot)
				{
					DorlerenPacket packet;

					this.WritePacket(DorlerenCommandPacket.RequestFlightBooks(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenFlightBookPacket)
						{
							flightBooks.Add(packet);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							OnFlightBookDownloaded((DorlerenFlightBookPacket)packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeFlightBook(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket records;

							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return flightBooks;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnFlightBookDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the laps from the device.
		/// </summary>
		/// <returns>A collection of packets returned by the device.</returns>
		public DorlerenPacketCollection ReadLaps()
		{
			DorlerenPacketCollection laps;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnLapDownloadStarted();

				laps = new DorlerenPacketCollection();
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (CommandSyncRoot)
				{
					DorlerenPacket packet;

					WritePacket(DorlerenCommandPacket.RequestLaps(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if ((packet is DorlerenLapPacket))
						{
							laps.Add(packet);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							OnLapDownloaded((DorlerenLapPacket)packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeLap(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket records;

							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return laps;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnLapDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the proximity waypoints from the device.
		/// </summary>
		/// <returns>A collection of packets returned by the device.</returns>
		public DorlerenPacketCollection ReadProximityWaypoints()
		{
			DorlerenPacketCollection waypoints;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnProximityWaypointDownloadStarted();

				waypoints = new DorlerenPacketCollection();
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (CommandSyncRoot)
				{
					DorlerenPacket packet;

					WritePacket(DorlerenCommandPacket.RequestProximityWaypoints(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if ((packet is DorlerenProximityWaypointPacket))
						{
							waypoints.Add(packet);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							OnProximityWaypointDownloaded((DorlerenProximityWaypointPacket)packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeProximityWaypoint(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket records;

							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return waypoints;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnProximityWaypointDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the waypoints from the device.
		/// </summary>
		/// <returns>A collection of packets returned by the device.</returns>
		public DorlerenPacketCollection ReadWaypoints()
		{
			DorlerenPacketCollection waypoints;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnWaypointDownloadStarted();

				waypoints = new DorlerenPacketCollection(32);
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (CommandSyncRoot)
				{
					DorlerenPacket packet;

					WritePacket(DorlerenCommandPacket.RequestWaypoints(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if ((packet is DorlerenWaypointPacket))
						{
							waypoints.Add(packet);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							OnWaypointDownloaded((DorlerenWaypointPacket)packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeWaypoint(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket records;

							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return waypoints;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnWaypointDownloadCompleted();
			}
		}

		/// <summary>
		/// Reads the waypoint categories from the device.
		/// </summary>
		/// <returns>A collection of packets returned by the device.</returns>
		public DorlerenPacketCollection ReadWaypointCategories()
		{
			DorlerenPacketCollection waypointCategories;
			int recordCountCurrent;
			int recordCountTotal;

			try
			{
				if ((!pIsInitialized))
				{
					Initialize();
				}

				OnWaypointCategoryDownloadStarted();

				waypointCategories = new DorlerenPacketCollection();
				recordCountCurrent = 0;
				recordCountTotal = 0;

				lock (this.CommandSyncRoot)
				{
					DorlerenPacket packet;

					WritePacket(DorlerenCommandPacket.RequestWaypointCategories(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadNonPositionVelocityTimePacket();

						if ((packet is DorlerenWaypointCategoryPacket))
						{
							waypointCategories.Add(packet);
							recordCountCurrent += 1;
							OnRecordDownloaded(recordCountCurrent, recordCountTotal, packet);
							OnWaypointCategoryDownloaded((DorlerenWaypointCategoryPacket)packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeWaypointCategory(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket records;

							records = (DorlerenRecordsPacket)packet;
							recordCountTotal = records.RecordCount;
							OnRecordDownloadStarted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if ((packet is DorlerenTransferCompletePacket))
						{
							OnRecordDownloadCompleted(recordCountTotal);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
							return waypointCategories;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
						{
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
						}
					}

					return null;
				}
			}
			catch (TimeoutException te)
			{
				throw te;
			}
			catch (Exception exc)
			{
				throw exc;
			}
			finally
			{
				OnWaypointCategoryDownloadCompleted();
			}
		}

		#endregion

		/// <summary>
		/// Returns a string view of the object.
		/// </summary>
		/// <returns>String view of the object.</returns>
		public override string ToString()
		{
			return "Dorleren® Phase Output Data Stream (" + this.pBaseStream.ToString() + ")";
		}
	}
}
