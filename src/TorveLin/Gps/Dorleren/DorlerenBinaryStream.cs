using System;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Net.Sockets;
using System.Collections;
using System.ComponentModel;
using TorveLin;
using TorveLin.IO;
using TorveLin.Licensing;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Dorleren.Packets;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Provides communications to and from a Dorleren® device using Dorleren® Phase III and higher 
	/// binary protocols for data exchange.
	/// </summary>
	/// <remarks>Although communications with the device operate in full-duplex mode, read and write 
	/// operations must be sequential.  This means concurrent read and write operations must be separate 
	/// attempts, and not combined in parallel.</remarks>
	/// <example>The following code illustrates how to use the <see cref="DorlerenBinaryStream"/> in 
	/// Microsoft Visual Basic to read waypoints from the device using the default serial port.
	/// <code lang="VB">
	/// Dim Waypoints As DorlerenPacketCollection
	/// Dim Gps As New DorlerenBinaryStream ' Defaults to serial port
	/// Waypoints = Gps.ReadWaypoints()
	/// </code></example>
	/// <example>The following code illustrates how to use the <see cref="DorlerenBinaryStream"/> in 
	/// Microsoft Visual C# to read waypoints from the device using the default serial port.
	/// <code lang="C#">
	/// DorlerenPacketCollection Waypoints;
	/// DorlerenBinaryStream Gps = new DorlerenBinaryStream(); // Defaults to serial port
	/// Waypoints = Gps.ReadWaypoints();
	/// </code></example>
	/// <remarks>To use this component, the serial port on the device must be set to "DORLEREN" as the 
	/// protocol.</remarks>
	public sealed class DorlerenBinaryStream : Stream
	{

		#region Fields

		/// <summary>
		/// Every byte to and from the device goes through this stream. ReadPacket reads it directly
		/// one byte at a time, WritePacket reaches it through this class's Write, Close closes it,
		/// and PowerOff closes it directly without setting this wrapper's closed flag.
		/// </summary>
		private Stream pBaseStream;
		/// <summary>
		/// Set once by Close and never cleared. While it is true the synchronous Stream overrides
		/// throw ObjectDisposedException and CanRead, CanSeek and CanWrite report false, which is
		/// what ends every while (CanRead) loop in the read and download methods.
		/// </summary>
		private bool pIsStreamClosed;
		/// <summary>
		/// Recorded by WritePacket just before the bytes go out. ReadPacket resends this packet
		/// when the device answers with packet ID 21, and puts its ID into the resend request when
		/// a garbled frame arrives without a recognizable header.
		/// </summary>
		private DorlerenPacket pLastSentPacket;
		/// <summary>
		/// Assigned by ReadPacket to every footer-terminated frame, valid or not, before it is
		/// converted to a specific type. It therefore holds the raw, untyped frame, which is also
		/// what PacketException carries when conversion fails.
		/// </summary>
		private DorlerenPacket pLastReceivedPacket;
		/// <summary>
		/// Cached device-information reply (packet ID 255), filled only inside ReadPacket. Together
		/// with pSupportedProtocolsPacket it decides when pIsInitialized becomes true, and
		/// ReadDeviceInformation returns it without further I/O once set.
		/// </summary>
		private DorlerenDeviceInformationPacket pDeviceInformationPacket;
		/// <summary>
		/// Cached supported-protocols reply (packet ID 253), filled only inside ReadPacket. Every
		/// capability property and the link protocol used to decode packet IDs read from it, and it
		/// stays null until that reply has arrived; there is no code that clears it again.
		/// </summary>
		private DorlerenSupportedProtocolsPacket pSupportedProtocolsPacket;
		/// <summary>
		/// Counts resends triggered by not-acknowledged replies (ID 21). At zero one resend of
		/// LastSentPacket is allowed; only an acknowledgement (ID 6) sets it back to zero, so a
		/// second rejection before any acknowledgement throws PacketException.
		/// </summary>
		private int pRetryCount;
		/// <summary>
		/// Consecutive frames that failed the validity check. Any valid frame resets it to zero,
		/// and it is compared with MaximumAllowedPacketFailures after each increment; with the
		/// default limit of 3, the fourth bad frame in a row throws.
		/// </summary>
		private int pBadPacketRetryCount;
		/// <summary>
		/// Mirrors only the enable and disable commands sent by this instance. ReadPosition and
		/// ReadUtcDateTime skip their request commands while it is true and wait for a streamed
		/// report instead, and PowerOff clears it unconditionally.
		/// </summary>
		private bool pIsPositionVelocityTimeEnabled;
		/// <summary>
		/// Becomes true only inside ReadPacket, once both cached reply packets are present.
		/// Initialize never sets it, so the many !pIsInitialized checks keep calling Initialize
		/// until both replies have been seen on some read.
		/// </summary>
		private bool pIsInitialized;
		/// <summary>
		/// Guards against re-entry. While ReadSupportedProtocols runs, ReadPacket reads
		/// LinkProtocol and the type properties, which reach SupportedProtocolsPacket and call
		/// Initialize again; this flag makes that inner call return at once instead of sending
		/// another request.
		/// </summary>
		private bool IsInitializing;
		/// <summary>
		/// Bounds how long ReadPacket keeps polling after the base stream first reports no data,
		/// and is the span used by the parameterless WaitForData.
		/// </summary>
		private TimeSpan pReadTimeout = TimeSpan.FromSeconds(3);
		private TimeSpan pCommandTimeout = TimeSpan.FromSeconds(3);
		/// <summary>
		/// Upper bound for pBadPacketRetryCount. Zero is accepted and makes the first invalid frame
		/// throw instead of triggering a resend request.
		/// </summary>
		private int pMaximumAllowedPacketFailures = 3;

		#endregion

		#region Event Handlers

		/// <summary>Occurs when the device's position velocity time reports have been enabled.</summary>
		public event EventHandler PositionVelocityTimeEnabled;
		/// <summary>Occurs when the device's position velocity time reports have been disabled.</summary>
		public event EventHandler PositionVelocityTimeDisabled;
		/// <summary>Occurs when the device's receiver measurments have been enabled.</summary>
		public event EventHandler ReceiverMeasurementsEnabled;
		/// <summary>Occurs when the device's receiver measurments have been disabled.</summary>
		public event EventHandler ReceiverMeasurementsDisabled;
		/// <summary>Occurs after a packet has been received by the device.</summary>
		public event DorlerenPacketEventHandler PacketSent;
		/// <summary>Occurs after a packet has been received by the device.</summary>
		public event DorlerenPacketEventHandler PacketReceived;
		/// <summary>Occurs after an upload command has been issued to the device.</summary>
		public event EventHandler RecordDownloadStarted;
		/// <summary>Occurs after an uploadable record has successfully been downloaded from the device.</summary>
		public event DorlerenRecordEventHandler RecordDownloaded;
		/// <summary>Occurs after a record upload has been completed to the device.</summary>
		public event EventHandler RecordDownloadCompleted;
		/// <summary>Occurs after an upload command has been issued to the device.</summary>
		public event EventHandler RecordUploadStarted;
		/// <summary>Occurs after a downloadable record has successfully been uploaded to the device.</summary>
		public event DorlerenRecordEventHandler RecordUploaded;
		/// <summary>Occurs after a record upload has been completed to the device.</summary>
		public event EventHandler RecordUploadCompleted;
		/// <summary>Occurs after the stream has been initialized.</summary>
		public event EventHandler Initialized;

		// Custom events
		public event EventHandler AlmanacDownloadStarted;
		/// <summary>
		/// Raised once per downloaded almanac record, right after the RecordDownloaded progress
		/// event for the same packet and before the record is acknowledged.
		/// </summary>
		public event DorlerenAlmanacPacketEventHandler AlmanacDownloaded;
		public event EventHandler AlmanacDownloadCompleted;
		public event EventHandler AlmanacUploadStarted;
		public event DorlerenAlmanacPacketEventHandler AlmanacUploaded;
		public event EventHandler AlmanacUploadCompleted;
		public event EventHandler WaypointDownloadStarted;
		/// <summary>
		/// Raised once per downloaded waypoint, after RecordDownloaded and before the
		/// acknowledgement for that waypoint is written.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler WaypointDownloaded;
		public event EventHandler WaypointDownloadCompleted;
		public event EventHandler WaypointUploadStarted;
		/// <summary>
		/// Raised after the device's reply to each waypoint packet has been read, following the
		/// RecordUploaded event for the same packet.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler WaypointUploaded;
		public event EventHandler WaypointUploadCompleted;
		public event EventHandler WaypointCategoryDownloadStarted;
		public event DorlerenWaypointCategoryPacketEventHandler WaypointCategoryDownloaded;
		public event EventHandler WaypointCategoryDownloadCompleted;
		public event EventHandler WaypointCategoryUploadStarted;
		public event DorlerenWaypointCategoryPacketEventHandler WaypointCategoryUploaded;
		public event EventHandler WaypointCategoryUploadCompleted;
		public event EventHandler ProximityWaypointDownloadStarted;
		public event DorlerenProximityWaypointPacketEventHandler ProximityWaypointDownloaded;
		public event EventHandler ProximityWaypointDownloadCompleted;
		public event EventHandler ProximityWaypointUploadStarted;
		public event DorlerenProximityWaypointPacketEventHandler ProximityWaypointUploaded;
		public event EventHandler ProximityWaypointUploadCompleted;
		public event EventHandler FlightBookDownloadStarted;
		public event DorlerenFlightBookPacketEventHandler FlightBookDownloaded;
		public event EventHandler FlightBookDownloadCompleted;
		public event EventHandler FlightBookUploadStarted;
		public event DorlerenFlightBookPacketEventHandler FlightBookUploaded;
		public event EventHandler FlightBookUploadCompleted;
		public event EventHandler LapDownloadStarted;
		public event DorlerenLapPacketEventHandler LapDownloaded;
		public event EventHandler LapDownloadCompleted;
		public event EventHandler LapUploadStarted;
		public event DorlerenLapPacketEventHandler LapUploaded;
		public event EventHandler LapUploadCompleted;
		public event EventHandler TrackLogDownloadStarted;
		/// <summary>
		/// Carries a whole track log as a packet collection. ReadTrackLogs raises it when a
		/// start-of-log point closes the previous log and once more for the last open log when the
		/// transfer completes.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler TrackLogDownloaded;
		/// <summary>
		/// Raised for every downloaded track point, so the points of a log are reported before the
		/// TrackLogDownloaded event that carries the finished log.
		/// </summary>
		public event DorlerenTrackLogPointPacketEventHandler TrackLogPointDownloaded;
		public event EventHandler TrackLogDownloadCompleted;
		public event EventHandler TrackLogUploadStarted;
		/// <summary>
		/// Carries the header and point packets that were sent for one track log, raised after the
		/// device has answered the log's last point.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler TrackLogUploaded;
		public event DorlerenTrackLogPointPacketEventHandler TrackLogPointUploaded;
		public event EventHandler TrackLogUploadCompleted;
		public event EventHandler RouteDownloadStarted;
		/// <summary>
		/// Raised when the next route header arrives and closes the previous route, and once more
		/// for the pending route when the transfer completes.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler RouteDownloaded;
		/// <summary>
		/// Raised for each route point; route link packets are added to the route's collection
		/// without an event of their own.
		/// </summary>
		public event DorlerenWaypointPacketEventHandler RoutePointDownloaded;
		public event EventHandler RouteDownloadCompleted;
		public event EventHandler RouteUploadStarted;
		/// <summary>
		/// Carries the header, every point and, for A201 route protocols, every link packet that
		/// was sent for one route.
		/// </summary>
		public event DorlerenPacketCollectionEventHandler RouteUploaded;
		public event DorlerenWaypointPacketEventHandler RoutePointUploaded;
		public event EventHandler RouteUploadCompleted;

		#endregion

		#region Constructors

		/// <summary>
		/// Uses a GpsStream created with DorlerenBinaryInterpreter.ProtocolName as the link.
		/// Construction performs no device traffic; the first capability lookup, command or
		/// WriteByte call runs Initialize.
		/// </summary>
		public DorlerenBinaryStream() : base()
		{
			pBaseStream = new GpsStream(DorlerenBinaryInterpreter.ProtocolName);
		}

		/// <summary>
		/// Wraps any stream supplied by the caller, stored as given. WaitForData treats a
		/// NetworkStream specially through DataAvailable and otherwise compares Position with
		/// Length, and Close only closes it when it is not null.
		/// </summary>
		public DorlerenBinaryStream(Stream input) : base()
		{
			pBaseStream = input;
		}

		#endregion 

		#region Stream operations

		/// <summary>Gets a value indicating whether the stream has been initialized.</summary>
		public bool IsInitialized
		{
			// Reads the flag directly, so unlike the capability properties it never triggers
			// Initialize or any device I/O.
			get { return pIsInitialized; }
		}

		/// <summary>Gets or sets the number of bad packets that may be received before an exception is thrown.</summary>
		public int MaximumAllowedPacketFailures
		{
			get { return pMaximumAllowedPacketFailures; }
			set
			{
				// Zero is valid and means the first frame failing the integrity check throws; no
				// upper bound is enforced.
				if (value < 0)
					throw new ArgumentOutOfRangeException("The maximum allowed packet retries must be a number of zero or greater.");

				pMaximumAllowedPacketFailures = value;
			}
		}

		/// <summary>Gets the underlying stream, such as one used as a constructor base used to initialize 
		/// the <see cref="DorlerenBinaryStream"/> component.</summary>
		/// <value>The stream that is associated with the <see cref="DorlerenBinaryStream"/>.  All data 
		/// passes through this stream to and from the device.</value>
		/// <remarks>The <see cref="BaseStream"/> property returns the underlying stream that was passed 
		/// to the <see cref="DorlerenBinaryStream"/> instance when it was initialized.</remarks>
		public Stream BaseStream
		{
			get { return pBaseStream; }
		}

		/// <summary>Finalizes an asynchronous read operation that was previously started with 
		/// <see cref="Stream.BeginRead"/>.</summary>
		/// <param name="asyncResult">An <see cref="IAsyncResult"/> object that was returned from the call 
		/// to the <see cref="Stream.BeginRead"/> method that started the operation.</param>
		/// <returns>Returns the number of bytes read from the stream.</returns>
		/// <remarks>Each call to <see cref="Stream.BeginRead"/> must be matched with a call to 
		/// <see cref="Stream.EndRead"/>, even if the operation completes successfully.</remarks>
		public override int EndRead(IAsyncResult asyncResult)
		{
			// Passes straight through to the base stream without the closed check that the
			// synchronous members perform.
			return pBaseStream.EndRead(asyncResult);
		}

		/// <summary>Finalizes an asynchronous write operation that was previously started with 
		/// <see cref="Stream.BeginWrite"/>.</summary>
		/// <param name="asyncResult">An <see cref="IAsyncResult"/> object that was returned from the call 
		/// to the <see cref="Stream.BeginWrite"/> method that started the operation.</param>
		public override void EndWrite(IAsyncResult asyncResult)
		{
			pBaseStream.EndWrite(asyncResult);
		}

		/// <summary>Flushes the stream so that pending write operations do occur.</summary>
		public override void Flush()
		{
			// Every synchronous Stream member checks pIsStreamClosed first and then delegates
			// unchanged to pBaseStream, so after Close they fail with ObjectDisposedException even
			// if the base stream could still answer.
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A flush operation cannot begin because the stream has been closed.");
			
			pBaseStream.Flush();
		}

		/// <summary>Gets the length of the stream.  This value will always be zero with the 
		/// <see cref="DorlerenBinaryStream"/>.</summary>
		/// <remarks>The length of the <see cref="DorlerenBinaryStream"/> is always zero.</remarks>
		public override long Length
		{
			get 
			{
				if (pIsStreamClosed)
					throw new ObjectDisposedException(this.GetType().ToString(), "The stream length cannot be returned because the stream has been closed.");


				// Returns the base stream's own length. For non-network streams WaitForData
				// compares this same Length with Position to decide whether unread data is
				// waiting.
				return pBaseStream.Length; 
			}
		}

		/// <summary>Gets or sets the stream position.  This value is always zero in the 
		/// <see cref="DorlerenBinaryStream"/> component.</summary>
		public override long Position
		{
			get 
			{
				if (pIsStreamClosed)
					throw new ObjectDisposedException(this.GetType().ToString(), "The stream position cannot be read because the stream has been closed.");


				// Returns the base stream's position; on non-network streams a Position below
				// Length is what WaitForData treats as data available.
				return pBaseStream.Position; 
			}
			set 
			{
				if (pIsStreamClosed)
					throw new ObjectDisposedException(this.GetType().ToString(), "The stream position cannot be set because the stream has been closed.");

				pBaseStream.Position = value; 
			}
		}

		/// <summary>Reads a sequence of bytes from the stream and advances the position within the stream 
		/// by the number of bytes read.</summary>
		/// <param name="buffer">An array of bytes.  When this method returns, the buffer contains the specified byte array with the values between offset and (offset + count - 1) replaced by the bytes read from the current source.</param>
		/// <param name="offset">The zero-based byte offset in array at which to begin storing the data read from the current stream.</param>
		/// <param name="count">The maximum number of bytes to be read from the current stream.</param>
		/// <returns>The total number of bytes read into the buffer. This might be less than the number of bytes requested if that number of bytes are not currently available, or zero if the end of the stream is reached.</returns>
		public override int Read(byte[] buffer, int offset, int count)
		{
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");

			// Raw bytes bypass packet framing. ReadPacket consumes bytes from pBaseStream
			// directly, so bytes taken out through this method are no longer available for packet
			// assembly.
			return pBaseStream.Read(buffer, offset, count);
		}

		/// <summary>Reads a byte from the stream and advances the position within the stream by one byte, or returns –1 if at the end of the stream.</summary>
		/// <returns>The unsigned byte cast to an Int32, or -1 if at the end of the stream.</returns>
		public override int ReadByte()
		{
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
			
			// ReadPacket calls pBaseStream.ReadByte rather than this override, so this closed
			// check does not apply to packet reads; ReadPacket performs its own check at the
			// start.
			return pBaseStream.ReadByte();
		}

		/// <summary>Sets the position within the current stream.</summary>
		/// <param name="offset">A byte offset relative to the origin parameter.</param>
		/// <param name="origin">A value of type SeekOrigin indicating the reference point used to obtain the new position.</param>
		/// <returns>The new position within the current stream.  The <see cref="DorlerenBinaryStream"/> component always returns 0.</returns>
		public override long Seek(long offset, SeekOrigin origin)
		{
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A seek operation cannot be executed because the stream has been closed.");

			return pBaseStream.Seek(offset, origin);
		}

		/// <summary>Sets the length of the current stream.  This action does nothing for the 
		/// <see cref="DorlerenBinaryStream"/> component.</summary>
		/// <param name="value">The desired length of the current stream in bytes.</param>
		public override void SetLength(long value)
		{
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A set length operation cannot be executed because the stream has been closed.");

			pBaseStream.SetLength(value);
		}

		/// <summary>Writes a sequence of bytes to the current stream and advances the current position 
		/// within this stream by the number of bytes written.</summary>
		/// <param name="buffer">An array of bytes. This method copies <i>count</i> bytes from <i>buffer</i> to the current stream.</param>
		/// <param name="offset">The zero-based byte offset in buffer at which to begin copying bytes to the current stream.</param>
		/// <param name="count">The number of bytes to be written to the current stream.</param>
		public override void Write(byte[] buffer, int offset, int count)
		{
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A write operation cannot be executed because the stream has been closed.");

			// WritePacket sends every framed packet through this method, so a packet written after
			// Close fails here. Unlike WriteByte, this method never calls Initialize.
			pBaseStream.Write(buffer, offset, count);
		}

		/// <summary>Writes a byte to the current position in the stream and advances the position within the stream by one byte.</summary>
		/// <param name="value">The byte to write to the stream.</param>
		public override void WriteByte(byte value)
		{
			if (pIsStreamClosed)
				throw new ObjectDisposedException(this.GetType().ToString(), "A write operation cannot be executed because the stream has been closed.");

			// Single-byte writes initialize the link first, so the supported-protocols exchange
			// has taken place before the first raw byte goes out.
			if (!pIsInitialized)
				Initialize();

			pBaseStream.WriteByte(value);
		}

		/// <summary>Returns a value that indicates whether the input stream can read data.</summary>
		public override bool CanRead
		{
			// Reports false after Close even when the base stream is still readable; the command
			// and download loops test this on every pass, so closing from another thread stops
			// them.
			get { return pBaseStream.CanRead && !pIsStreamClosed; }
		}

		/// <summary>Returns a value that indicates whether the input stream supports seeking.</summary>
		public override bool CanSeek
		{
			get { return pBaseStream.CanSeek && !pIsStreamClosed; }
		}

		/// <summary>Returns a value that indicates whether the input stream can write data.</summary>
		public override bool CanWrite
		{
			get { return pBaseStream.CanWrite && !pIsStreamClosed; }
		}

		/// <summary>Determines if the packet can be handled by this stream.</summary>
		/// <param name="packet">A packet to determine if it can be handled by this stream.</param>
		/// <returns><b>True</b> if the packet can be handled by this stream, otherwise <b>False</b>.</returns>
		public static bool CanParse(Packet packet)
		{
			// Any exception thrown while scanning, for instance by an IndexOf call with an
			// out-of-range count, is turned into false by the catch below instead of propagating.
			try
			{
				// Check for a starting sequence (used as a footer in Dorleren protocols)
				byte dleByte = DorlerenPacket.Dle;
				// Looks for a DLE, then a second DLE after it, then an ETX after that. For bytes
				// 10 33 02 10 03 the first DLE is at 0, the next at 3 and the ETX at 4, so the
				// result is true. The three bytes need not be adjacent, so this is a cheap
				// pre-check rather than a frame validation.
				byte etxByte = DorlerenPacket.Etx;
				int start_dle = packet.IndexOf(dleByte);
				if (start_dle == -1)
					return false;

				// The count argument is the number of bytes after start_dle, so the search runs to
				// the end of the packet; with 5 bytes and start_dle at 0 it covers indices 1 to 4.
				int end_dle = packet.IndexOf(dleByte, start_dle + 1, packet.Count - start_dle - 1);
				if (end_dle == -1)
					return false;

				// Same arithmetic from the second DLE onwards; an ETX that appears only before it
				// is not counted.
				int end_etx = packet.IndexOf(etxByte, end_dle + 1, packet.Count - end_dle - 1);
				if (end_etx == -1)
					return false;

				// Now we got a chance for real!  >16<id<chksum><16><3>
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>Determines if the specified packet type can be handled by this stream.</summary>
		/// <param name="packet">A packet type to determine if can be handled by this stream.</param>
		/// <returns><b>True</b> if the packet can be handled by this stream, otherwise <b>False</b>.</returns>
		public static bool CanParse(DorlerenPacket packet)
		{
			// The stream handles all packets
			return true;
		}
		
		/// <summary>Disposes all objects subscribing to events and other referenced objects used in 
		/// the stream.</summary>
		public override void Close()
		{
			// Repeated calls return here, so the delegates are cleared and the base stream is
			// closed at most once by this method.
			if (pIsStreamClosed)
				return;
			else
				pIsStreamClosed = true;


							// Clean-up delegates
			PacketReceived = null;
			// Dropping the invocation lists releases the references to subscribers, and any
			// completion event raised afterwards by a transfer that is still unwinding reaches no
			// handler.
			PacketSent = null;
			Initialized = null;
			
			// Custom delegates
			AlmanacDownloadCompleted = null;
			AlmanacDownloaded = null;
			AlmanacDownloadStarted = null;
			AlmanacUploadCompleted = null;
			AlmanacUploaded = null;
			AlmanacUploadStarted = null;
			FlightBookDownloadCompleted = null;
			FlightBookDownloaded = null;
			FlightBookDownloadStarted = null;
			FlightBookUploadCompleted = null;
			FlightBookUploaded = null;
			FlightBookUploadStarted = null;
			LapDownloadCompleted = null;
			LapDownloaded = null;
			LapDownloadStarted = null;
			LapUploadCompleted = null;
			LapUploaded = null;
			LapUploadStarted = null;
			ProximityWaypointDownloadCompleted = null;
			ProximityWaypointDownloaded = null;
			ProximityWaypointDownloadStarted = null;
			ProximityWaypointUploadCompleted = null;
			ProximityWaypointUploaded = null;
			ProximityWaypointUploadStarted = null;
			RouteDownloadCompleted = null;
			RouteDownloaded = null;
			RouteDownloadStarted = null;
			RouteUploadCompleted = null;
			RouteUploaded = null;
			RouteUploadStarted = null;
			TrackLogDownloadCompleted = null;
			TrackLogDownloaded = null;
			TrackLogDownloadStarted = null;
			TrackLogUploadCompleted = null;
			TrackLogUploaded = null;
			TrackLogUploadStarted = null;
			WaypointCategoryDownloadCompleted = null;
			WaypointCategoryDownloaded = null;
			WaypointCategoryDownloadStarted = null;
			WaypointCategoryUploadCompleted = null;
			WaypointCategoryUploaded = null;
			WaypointCategoryUploadStarted = null;
			WaypointDownloadCompleted = null;
			WaypointDownloaded = null;
			WaypointDownloadStarted = null;
			WaypointUploadCompleted = null;
			WaypointUploaded = null;
			WaypointUploadStarted = null;
			TrackLogPointDownloaded = null;
			TrackLogPointUploaded = null;
			RoutePointDownloaded = null;
			RoutePointUploaded = null;

			// The flag is set before the base stream is closed, so a transfer blocked in
			// ReadPacket on another thread sees CanRead turn false and its loop ends with null.
			if (pBaseStream != null)
				pBaseStream.Close();
		}

		#endregion

		#region Dorleren® communications operations

		/// <summary>Initializes the stream and gathers device information.</summary>
		public void Initialize()
		{
			// This test runs before the lock, so a second thread calling during initialization
			// returns immediately without waiting for it, and the call re-entered from ReadPacket
			// on the same thread also returns here.
			if (IsInitializing || pIsInitialized)
				return;
			
			// Locks on the instance itself, a different object from CommandSyncRoot, which
			// ReadSupportedProtocols takes inside this lock.
			lock (this)
			{
				IsInitializing = true;
			
				try
				{
					// ReadSupportedProtocols sends the request and reads replies; ReadPacket
					// stores the device-information and supported-protocols packets and sets
					// pIsInitialized, raising Initialized, once both are held. If only one of them
					// arrives, pIsInitialized stays false and the next capability access calls
					// Initialize again.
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
					// Cleared in finally, even when the exchange throws, so a later call can try
					// again instead of returning early forever.
					IsInitializing = false;
				}
			}
		}

		/// <summary>Gets or sets the timeout, in seconds, that the stream spends reading a packet, an array of bytes, or a single byte.  The default value is 3 seconds.</summary>
		public TimeSpan ReadTimeout
		{
			// No range check. A zero or negative span puts ReadPacket's deadline at or before the
			// first empty read, so it gives up after at most one 100 ms sleep.
			get { return pReadTimeout; }
			set { pReadTimeout = value; }
		}

		/// <summary>Gets or sets the timeout, in seconds, that the stream spends waiting for a response from the device.  The default value is 3 seconds.</summary>
		public TimeSpan CommandTimeout
		{
			get { return pCommandTimeout; }
			set { pCommandTimeout = value; }
		}

		/// <summary>Gets a value indicating whether position-velocity-time reports from the device are enabled.</summary>
		/// <value><b>True</b> if position-velocity-time reports from the device are enabled, otherwise <b>False</b>.</value>
		public bool IsPositionVelocityTimeEnabled
		{
			// Reflects only the enable, disable and power-off commands issued through this
			// instance, not any report stream the device may already have had running when the
			// link was opened.
			get { return pIsPositionVelocityTimeEnabled; }
		}

		/// <summary>Gets the last packet sent to the device.</summary>
		/// <value>The last packet interpreted by the device.</value>
		public DorlerenPacket LastSentPacket
		{
			get { return pLastSentPacket; }
		}

		/// <summary>Gets the last packet received from the device.</summary>
		/// <value>The last packet interpreted from the device.  This may represent a more detailed packet 
		/// type.</value>
		/// <remarks>When a GPS packet is received, the packet is usually interpreted to represent either 
		/// a reading from the GPS unit or acknowledgement of a command.  However, some GPS packets are 
		/// not as specific, such as records.  A single record may represent a waypoint, track, laps, 
		/// flightbook entry, etc.  The <see cref="LastReceivedPacket"/> property represents the last 
		/// packet that was received and interpreted.</remarks>
		public DorlerenPacket LastReceivedPacket
		{
			// Holds the raw frame as read, even when validation failed, so after a valid read it
			// is the untyped DorlerenPacket rather than the specific subclass ReadPacket returned.
			get { return pLastReceivedPacket; }
		}

		/// <summary>Gets the Software version of the Dorleren® device.</summary>
		/// <value>The software version, formatted major.minor, for the Dorleren® device as reported by 
		/// the device.</value>
		public double SoftwareVersion
		{
			// The first access can run Initialize and block on device I/O; the value comes from
			// the cached device-information reply, which ReadPacket fills when it sees packet ID
			// 255.
			get { return DeviceInformationPacket.SoftwareVersion; }
		}

		/// <summary>Gets the Dorleren® device description.</summary>
		/// <value>The product description of the device as reported by the device.</value>
		public string DeviceName
		{
			get { return DeviceInformationPacket.DeviceName; }
		}

		/// <summary>Gets the type of Dorleren® device.</summary>
		/// <value>The device type given to the Dorleren® device as reported by the device.</value>
		public DeviceType DeviceType
		{
			get { return DeviceInformationPacket.DeviceType; }
		}

		/// <summary>Gets the supported extended product data, which is extra information about the Dorleren® device as defined by Dorleren® engineers.</summary>
		/// <value>An array of extended information supported by the device as reported by the device.</value>
		/// <remarks>Dorleren® engineers can optionally write additional information on the format of 
		/// extended product data, which can be read through the <see cref="ExtendedDeviceInformation"/> 
		/// property.</remarks>
		public string[] ExtendedDeviceInformation
		{
			get { return DeviceInformationPacket.ExtendedDeviceInformation; }
		}

		/// <summary>Gets the flight book type supported by the device.</summary>
		/// <value>The type of flight books the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of flight books the device supports.</remarks>
		public DorlerenFlightBookType FlightBookType
		{
			get 
			{ 
				// Every capability property follows this pattern: the getter reaches
				// SupportedProtocolsPacket, which calls Initialize when needed, and answers
				// Unknown while no supported-protocols reply is cached. A device that stays silent
				// therefore yields Unknown after ReadPacket's timeout inside Initialize rather
				// than an exception.
				if (SupportedProtocolsPacket == null)
					return DorlerenFlightBookType.Unknown;

				// Decodes flight book packets (L001 ID 134) and formats each flight book upload.
				return SupportedProtocolsPacket.FlightBookType;
			}
		}

		/// <summary>Gets the flight book transfer protocol supported by the device.</summary>
		/// <value>The flight book transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the flight book transfer protocol type that can be used by uploading 
		/// and downloading information from the device.</remarks>
		public DorlerenFlightBookProtocol FlightBookProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenFlightBookProtocol.Unknown;

				return SupportedProtocolsPacket.FlightBookProtocol;
			}
		}

		/// <summary>Gets the lap type supported by the device.</summary>
		/// <value>The type of laps the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of laps the device supports.</remarks>
		public DorlerenLapType LapType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenLapType.Unknown;

				// Decodes lap packets (L001 ID 149) and formats each lap upload.
				return SupportedProtocolsPacket.LapType;
			}
		}

		/// <summary>Gets the lap transfer protocol supported by the device.</summary>
		/// <value>The lap transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the lap transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenLapProtocol LapProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenLapProtocol.Unknown;
				
				return SupportedProtocolsPacket.LapProtocol;
			}
		}

		/// <summary>Gets the link transfer protocol supported by the device.</summary>
		/// <value>The link transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the link transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenLinkProtocol LinkProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenLinkProtocol.Unknown;

				// ReadPacket switches on this value to decode packet IDs. While it is Unknown,
				// that is before a supported-protocols reply is cached, only IDs 6, 21, 253 and
				// 255 become specific packet types and every other frame is returned as a plain
				// DorlerenPacket.
				return SupportedProtocolsPacket.LinkProtocol;
			}
		}

		/// <summary>Gets the command protocol supported by the device.</summary>
		/// <value>The command protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the command protocol type that can be used by uploading and downloading 
		/// information from the device.</remarks>
		public DorlerenCommandProtocol CommandProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenCommandProtocol.Unknown;

				// Passed together with LinkProtocol to every DorlerenCommandPacket factory, so
				// request and control commands are built for the command protocol the device
				// reported.
				return SupportedProtocolsPacket.CommandProtocol;
			}
		}

		/// <summary>Gets the waypoint type supported by the device.</summary>
		/// <value>The type of waypoint the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of waypoint the device supports.</remarks>
		public DorlerenWaypointType WaypointType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenWaypointType.Unknown;

				// Decodes ordinary waypoint packets (L001 ID 35, L002 ID 43) and formats both
				// waypoint uploads and the points sent by WriteRoutes.
				return SupportedProtocolsPacket.WaypointType;
			}
		}

		/// <summary>Gets the waypoint transfer protocol supported by the device.</summary>
		/// <value>The waypoint transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the waypoint transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenWaypointProtocol WaypointProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenWaypointProtocol.Unknown;

				return SupportedProtocolsPacket.WaypointProtocol;
			}
		}

		/// <summary>Gets the waypoint category type supported by the device.</summary>
		/// <value>The type of waypoint categories the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of waypoint categories the device supports.</remarks>
		public DorlerenWaypointCategoryType WaypointCategoryType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenWaypointCategoryType.Unknown;

				// Decodes waypoint category packets (L001 ID 152) and formats each category
				// upload.
				return SupportedProtocolsPacket.WaypointCategoryType;
			}
		}

		/// <summary>Gets the waypoint category transfer protocol supported by the device.</summary>
		/// <value>The waypoint category transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the waypoint category transfer protocol type that can be used by 
		/// uploading and downloading information from the device.</remarks>
		public DorlerenWaypointCategoryProtocol WaypointCategoryProtocol
		{
			get 
			{
				if (SupportedProtocolsPacket == null)
					return DorlerenWaypointCategoryProtocol.Unknown;
				
				return SupportedProtocolsPacket.WaypointCategoryProtocol;
			}
		}

		/// <summary>Gets the proximity waypoint type supported by the device.</summary>
		/// <value>The type of proximity waypoint the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of proximity waypoint the device supports.</remarks>
		public DorlerenProximityWaypointType ProximityWaypointType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenProximityWaypointType.Unknown;

				// Decodes proximity waypoint packets, which are L001 ID 19 and L002 ID 27, and
				// formats proximity waypoint uploads.
				return SupportedProtocolsPacket.ProximityWaypointType;
			}
		}

		/// <summary>Gets the proximity waypoint transfer protocol supported by the device.</summary>
		/// <value>The proximity waypoint transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the proximity waypoint transfer protocol type that can be used by 
		/// uploading and downloading information from the device.</remarks>
		public DorlerenProximityWaypointProtocol ProximityWaypointProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenProximityWaypointProtocol.Unknown;

				return SupportedProtocolsPacket.ProximityWaypointProtocol;
			}
		}

		/// <summary>Gets the almanac type supported by the device.</summary>
		/// <value>The type of almanac the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of almanac the device supports.</remarks>
		public DorlerenAlmanacType AlmanacType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenAlmanacType.Unknown;

				// Decodes almanac packets, which are L001 ID 31 and L002 ID 4, and formats each
				// almanac upload.
				return SupportedProtocolsPacket.AlmanacType;
			}
		}

		/// <summary>Gets the almanac transfer protocol supported by the device.</summary>
		/// <value>The almanac transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the almanac transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenAlmanacProtocol AlmanacProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenAlmanacProtocol.Unknown;

				return SupportedProtocolsPacket.AlmanacProtocol;
			}
		}

		/// <summary>Gets the date and time supported by the device.</summary>
		/// <value>The type of date and time the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of date and time the device supports.</remarks>
		public DorlerenDateTimeProtocol DateTimeProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenDateTimeProtocol.Unknown;

				return SupportedProtocolsPacket.DateTimeProtocol;
			}
		}

		/// <summary>Gets the date and time type supported by the device.</summary>
		/// <value>The type of date and time the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of date and time the device supports.</remarks>
		public DorlerenDateTimeType DateTimeType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenDateTimeType.Unknown;

				return SupportedProtocolsPacket.DateTimeType;
			}
		}

		/// <summary>Gets the position protocol supported by the device.</summary>
		/// <value>The type of position the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the position transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenPositionProtocol PositionProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenPositionProtocol.Unknown;

				return SupportedProtocolsPacket.PositionProtocol;
			}
		}

		/// <summary>Gets the position type supported by the device.</summary>
		/// <value>The type of position the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of position the device supports.</remarks>
		public DorlerenPositionType PositionType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenPositionType.Unknown;

				return SupportedProtocolsPacket.PositionType;
			}
		}

		/// <summary>Gets the route header type supported by the device.</summary>
		/// <value>The type of route header the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of route header the device supports.</remarks>
		public DorlerenRouteHeaderType RouteHeaderType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenRouteHeaderType.Unknown;

				// Decodes route header packets (L001 ID 29, L002 ID 37) and formats the header
				// sent at the start of each uploaded route.
				return SupportedProtocolsPacket.RouteHeaderType;
			}
		}

		/// <summary>Gets the route link supported by the device.</summary>
		/// <value>The type of route link the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of route link the device supports.</remarks>
		public DorlerenRouteLinkType RouteLinkType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenRouteLinkType.Unknown;

				// Decodes route link packets (L001 ID 98) and formats the link packets WriteRoutes
				// sends when the route protocol is A201.
				return SupportedProtocolsPacket.RouteLinkType;
			}
		}

		/// <summary>Gets the route point type supported by the device.</summary>
		/// <value>The type of route point the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of route point the device supports.</remarks>
		public DorlerenWaypointType RoutePointType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenWaypointType.Unknown;

				// Used to decode route point packets (L001 ID 30, L002 ID 39), separately from
				// WaypointType, which decodes ordinary waypoint packets.
				return SupportedProtocolsPacket.RoutePointType;
			}
		}

		/// <summary>Gets the route transfer protocol supported by the device.</summary>
		/// <value>The route transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the route transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenRouteProtocol RouteProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenRouteProtocol.Unknown;

				// WriteRoutes compares this value with A201 to decide whether a route link packet
				// follows each route point.
				return SupportedProtocolsPacket.RouteProtocol;
			}
		}

		/// <summary>Gets the track log header type supported by the device.</summary>
		/// <value>The type of track log header the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of track log header the device supports.</remarks>
		public DorlerenTrackLogHeaderType TrackLogHeaderType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenTrackLogHeaderType.Unknown;

				// Decodes track log header packets (L001 ID 99) and formats the header sent before
				// each uploaded track log.
				return SupportedProtocolsPacket.TrackLogHeaderType;
			}
		}

		/// <summary>Gets the track log point type supported by the device.</summary>
		/// <value>The type of track log point the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of track log point the device supports.</remarks>
		public DorlerenTrackLogPointType TrackLogPointType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenTrackLogPointType.Unknown;

				// Decodes track point packets (L001 ID 34) and formats every uploaded track point.
				// Under L002 no track point ID is mapped, so such frames become
				// DorlerenUnsupportedPacket.
				return SupportedProtocolsPacket.TrackLogPointType;
			}
		}

		/// <summary>Gets the track log transfer protocol supported by the device.</summary>
		/// <value>The track log transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the track log transfer protocol type that can be used by uploading and 
		/// downloading information from the device.</remarks>
		public DorlerenTrackLogProtocol TrackLogProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenTrackLogProtocol.Unknown;

				return SupportedProtocolsPacket.TrackLogProtocol;
			}
		}

		/// <summary>Gets the device features supported by the device.</summary>
		/// <value>The features the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the device feature support.</remarks>
		DorlerenDeviceFeatures DeviceFeatures
		{
			get
			{
				// Private; each Supports* property tests a single flag of this value, so the first
				// of those checks may trigger Initialize and device I/O.
				if (SupportedProtocolsPacket == null)
					return DorlerenDeviceFeatures.Unknown;
				else
					return SupportedProtocolsPacket.DeviceFeatures;
			}
		}

		/// <summary>Gets the transfer protocol and its supported commands on the device.</summary>
		/// <value>The transfer and commands the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the supported elements the device supports.</remarks>
		ArrayList SupportedProtocols
		{
			get { return SupportedProtocolsPacket.SupportedProtocols; }
		}

		/// <summary>Gets the <see cref="DorlerenSupportedProtocolsPacket"/> packet gathered from the 
		/// device.</summary>
		/// <value>The <see cref="DorlerenSupportedProtocolsPacket"/></value>
		/// <remarks>If the packet has not been read yet, the <see cref="SupportedProtocolsPacket"/> 
		/// property communicates with the device to read the packet.  If the <see cref="DorlerenBinaryStream"/> 
		/// has not yet been initialized, the <see cref="SupportedProtocolsPacket"/> property will call 
		/// <see cref="Initialize"/> to read the packet.</remarks>
		DorlerenSupportedProtocolsPacket SupportedProtocolsPacket
		{
			get 
			{
				// Reading this property can block: when the stream is not initialized it runs
				// Initialize, which sends the supported-protocols request and waits in ReadPacket.
				// During initialization it returns whatever is cached, possibly null, because the
				// nested Initialize call returns early.
				if (!pIsInitialized)
					Initialize();

				return pSupportedProtocolsPacket;
			}
		}

		/// <summary>Gets the <see cref="DorlerenDeviceInformationPacket"/> packet gathered from the device.</summary>
		/// <value>The <see cref="DorlerenDeviceInformationPacket"/></value>
		/// <remarks>If the packet has not been read yet, the <see cref="DeviceInformationPacket"/> 
		/// property communicates with the device to read the packet.  If the <see cref="DorlerenBinaryStream"/> 
		/// has not yet been initialized, the <see cref="DeviceInformationPacket"/> property will call 
		/// <see cref="Initialize"/> to read the packet.</remarks>
		DorlerenDeviceInformationPacket DeviceInformationPacket
		{
			get 
			{ 
				// Same lazy pattern as SupportedProtocolsPacket; the field itself is filled as a
				// side effect of ReadPacket decoding a packet with ID 255.
				if (!pIsInitialized)
					Initialize();

				return pDeviceInformationPacket;
			}
		}

		/// <summary>Gets the position velocity time type supported by the device.</summary>
		/// <value>The type of position velocity time the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of position velocity time the device supports.</remarks>
		public DorlerenPositionVelocityTimeType PositionVelocityTimeType
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenPositionVelocityTimeType.Unknown;
				
				// Decodes position-velocity-time reports (L001 ID 51); satellite packets (ID 114)
				// are decoded with DorlerenSatelliteType.Unknown instead of SatelliteType.
				return SupportedProtocolsPacket.PositionVelocityTimeType;
			}
		}

		/// <summary>Gets the satellite type supported by the device.</summary>
		/// <value>The type of satellite the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the type provided by the device based on the device's underlying 
		/// protocol, and returns the type of satellite the device supports.</remarks>
		public DorlerenSatelliteType SatelliteType
		{
			get 
			{
				if (SupportedProtocolsPacket == null)
					return DorlerenSatelliteType.Unknown;
	
				return SupportedProtocolsPacket.SatelliteType;
			}
		}

		/// <summary>Gets the position velocity time transfer protocol supported by the device.</summary>
		/// <value>The position velocity time transfer protocol the device supports.</value>
		/// <remarks>The device indicates not only what type of GPS device it is, but what GPS protocol 
		/// version it supports in receiving and transmitting information with its GPS platform.  This 
		/// property interprets the protocol provided by the device based on the device's underlying 
		/// protocol, and returns the position velocity time transfer protocol type that can be used 
		/// by uploading and downloading information from the device.</remarks>
		public DorlerenPositionVelocityTimeProtocol PositionVelocityTimeProtocol
		{
			get 
			{ 
				if (SupportedProtocolsPacket == null)
					return DorlerenPositionVelocityTimeProtocol.Unknown;

				return SupportedProtocolsPacket.PositionVelocityTimeProtocol;
			}
		}

		#endregion

		#region Device features and options

		/// <summary>Gets a value indicating whether almanac data to improve the initial time-to-first-fix are supported.</summary>
		/// <value><b>True</b> if almanac data to improve the initial time-to-first-fix are supported, 
		/// otherwise <b>False</b>.</value>
		public bool SupportsAlmanac
		{
			// A non-zero result of the AND means the feature bit is set; the same single-flag test
			// is repeated by every Supports* property below.
			get { return (DeviceFeatures & DorlerenDeviceFeatures.Almanac) != 0; }
		}

		/// <summary>Gets a value indicating whether flight books are supported by the device.</summary>
		/// <value><b>True</b> if flight books are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.</remarks>
		public bool SupportsFlightBooks
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.FlightBooks) != 0; }
		}

		/// <summary>Gets a value indicating whether laps are supported by the device.</summary>
		/// <value><b>True</b> if laps are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.</remarks>
		public bool SupportsLaps
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.Laps) != 0; }
		}

		/// <summary>Gets a value indicating whether waypoints are supported by the device.</summary>
		/// <value><b>True</b> if waypoints are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsWaypoints"/> 
		/// property represents the ability to up/download recorded waypoints.</remarks>
		public bool SupportsWaypoints
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.Waypoints) != 0; }
		}
		
		/// <summary>Gets a value indicating whether the device supports waypoint categories.</summary>
		/// <value><b>True</b> if waypoint categories are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.</remarks>
		public bool SupportsWaypointCategories
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.WaypointCategories) != 0; }
		}

		/// <summary>Gets a value indicating whether the device supports position.</summary>
		/// <value><b>True</b> if the device supports position, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsPosition"/> 
		/// property represents the ability to access current position readings from the device.</remarks>
		public bool SupportsPosition
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.Position) != 0; }
		}
		
		/// <summary>Gets a value indicating whether the device supports retrieving date and time references.</summary>
		/// <value><b>True</b> if the device supports retrieving device date and time references.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsDateTime"/> property 
		/// represents the ability to access current date/time readings from the device.</remarks>
		public bool SupportsDateTime
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.DateTime) != 0; }
		}

		/// <summary>Gets a value indicating whether the device supports enabling position velocity time 
		/// reports.</summary>
		/// <value><b>True</b> if the device supports enabling position velocity time reports.  Otherwise, 
		/// <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsPositionVelocityTime"/> 
		/// property represents the ability to access position velocity time readings from the device in 
		/// an active transmission mode.</remarks>
		public bool SupportsPositionVelocityTime
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.PositionVelocityTime) != 0; }
		}

		/// <summary>Gets a value indicating whether routes are supported by the device.</summary>
		/// <value><b>True</b> if routes are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsRoutes"/> property 
		/// represents the ability to up/download recorded routes.</remarks>
		public bool SupportsRoutes
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.Routes) != 0; }
		}

		/// <summary>Gets a value indicating whether tracks are supported by the device.</summary>
		/// <value><b>True</b> if tracks are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsTrackLogs"/> 
		/// property represents the ability to up/download recorded tracks.</remarks>
		public bool SupportsTrackLogs
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.TrackLogs) != 0; }
		}

		/// <summary>Gets a value indicating whether proximity waypoints are supported by the device.</summary>
		/// <value><b>True</b> if proximity waypoints are supported by the device, otherwise <b>False</b>.</value>
		/// <remarks>There are two primary types of data, <i>pages</i> and <i>blocks</i>.  Pages represent 
		/// data that is stored with the device and can be downloaded or uploaded to the device.  These 
		/// include records such as waypoints, tracks, routes, all possess fixed (or page) size.  Some 
		/// devices and operations are not listed in the data and cannot be downloaded or uploaded.  These 
		/// include almanac, position, flightbook data, etc.  The <see cref="SupportsProximityWaypoints"/> 
		/// property represents the ability to up/download recorded proximity waypoints.</remarks>
		public bool SupportsProximityWaypoints
		{
			get { return (DeviceFeatures & DorlerenDeviceFeatures.ProximityWaypoints) != 0; }
		}

		#endregion

		#region IO (Packet)

		/// <summary>Synchronizes on the command stream to prevent multiple commands from being issued simultaneously.</summary>
		/// <value>An object on which to lock or null.</value>
		/// <remarks>The <see cref="CommandSyncRoot"/> property is used internally in all command DownloadPackets to lock on the command stream.
		/// Use this object only if you are doing asynchronous processing and need to provide a mutually-exclusive lock/unlock mechanism to the DownloadPackets to
		/// prevent multiple command from being issued simultaneously.  An example is a heartbeat timer event that executes a string of commands, but
		/// could execute at the same time as a user initiated command.  The heartbeat event should lock on this object to ensure the user command does
		/// not interfere.</remarks>
		public object CommandSyncRoot
		{
			// Every multi-packet exchange in this class locks this object. Monitor locks are
			// re-entrant, so a caller that already holds it can call those methods on the same
			// thread without deadlocking.
			get { return pCommandSyncRoot; }
		}
		
		/// <summary>
		/// A private object rather than this, so it is separate from the instance lock that
		/// Initialize takes.
		/// </summary>
		private object pCommandSyncRoot = new object();

		/// <summary>Waits for data to be available from the device.</summary>
		/// <returns><b>True</b> if there is data to read form the device, otherwise <b>False</b>.</returns>
		/// <remarks>The <see cref="WaitForData()"/> performs a blocking call on the port to determine if 
		/// data is available.  When data or a timeout has occurred, control returns to the developer.  
		/// The <see cref="ReadTimeout"/> property controls if/when a timeout occurs.</remarks>
		public bool WaitForData()
		{
			// Measures the timeout from now, with ReadTimeout as the span; the three-argument
			// overload does the polling.
			return WaitForData(DateTime.Now, pReadTimeout);
		}

		/// <summary>Waits for data to be available from the device for a specified duration of time if none is available.</summary>
		/// <param name="timeout">The number of milliseconds to wait for data.  The <i>timeout</i> parameter waits up to 
		/// <i>timeout</i> milliseconds, and then returns <b>False</b> if data is available for reading within the 
		/// specified duration of time.</param>
		/// <returns><b>True</b> if there is data to read form the device, otherwise <b>False</b>.</returns>
		/// <remarks>The <see cref="WaitForData(TimeSpan)"/> performs a blocking call on the port to 
		/// determine if data is available by calling <see cref="WaitForData()"/> and not updating 
		/// the <see cref="pLastReceivedPacket"/> field.</remarks>
		public bool WaitForData(TimeSpan timeout)
		{
			// Same as the parameterless form but with a caller-supplied span, still measured from
			// the moment of the call.
			return WaitForData(DateTime.Now, timeout);
		}

		/// <summary>Waits for data to be available from the device for a specified duration of time from a specified date.</summary>
		/// <param name="timeLastDataReceived">The date and time to offset the read timeout to from now.</param>
		/// <param name="timeout">The number of milliseconds to wait for data.  The <i>timeout</i> parameter waits up to 
		/// <i>timeout</i> milliseconds, and then returns <b>False</b> if data is available for reading within the 
		/// specified duration of time from the specified time parameter.</param>
		/// <returns><b>True</b> if there is data to read from the device, otherwise <b>False</b>.</returns>
		/// <remarks>The <see cref="WaitForData(DateTime,TimeSpan)"/> method performs a blocking call on the port to 
		/// determine if data is available.  When the device sends position velocity time reports, a timeout 
		/// will never occur.  The <see cref="WaitForData(DateTime,TimeSpan)"/> method addresses this shortcoming by 
		/// allowing a <i>timeLastDataReceived</i> parameter that dictates when the last data was received.  This 
		/// technique is used by <see cref="ReadPacket(bool)"/> to ensure that even if position velocity time records 
		/// continuously are reported from the device, a timeout will still occur should the current packet not have 
		/// arrived in a timely manner.</remarks>
		public bool WaitForData(DateTime timeLastDataReceived, TimeSpan timeout)
		{			
			try
			{
				if (pIsStreamClosed)
					throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");

				// A stream that cannot read yields false rather than an exception, so callers see
				// the same result as a timeout.
				if (!CanRead)
					return false;
				else if (pBaseStream is NetworkStream)
				{
					// NetworkStream exposes DataAvailable, so network links are polled on that
					// flag; other streams have no such flag and are judged by Position and Length
					// below.
					NetworkStream networkStream = pBaseStream as NetworkStream;

					if (networkStream.DataAvailable)
						return true;

					// Spin the thread while there is no data
					DateTime timeTimeout = timeLastDataReceived.Add(timeout);
					// The deadline is timeLastDataReceived plus timeout, not now plus timeout:
					// with the last data 2 s ago and a 3 s timeout the loop waits only about 1 s.
					// A deadline already in the past skips the loop, and the result is just the
					// current DataAvailable.
					while (!pIsStreamClosed && CanRead && (!networkStream.DataAvailable) && (DateTime.Now < timeTimeout))
					{
						// Each pass sleeps 100 ms and then Sleep(0) yields the rest of the time
						// slice, so the deadline is checked about every 100 ms and can be overshot
						// by up to that much.
						Thread.Sleep(100);
						Thread.Sleep(0);
					}

					// Tested once more after the loop, so data that arrived during the final sleep
					// still counts as available.
					return networkStream.DataAvailable;
				}
				else
				{
					// On non-network streams unread data means Position is behind Length; this
					// requires a base stream that supports both properties.
					if (pBaseStream.Position < pBaseStream.Length)
						return true;

					// Spin the thread while there is no data
					DateTime timeTimeout = timeLastDataReceived.Add(timeout);
					// Polls while Position still equals Length, with the same 100 ms pacing and
					// closed and readability checks as the network branch.
					while (!pIsStreamClosed && pBaseStream.CanRead && pBaseStream.Position == pBaseStream.Length && DateTime.Now < timeTimeout)
					{
						Thread.Sleep(100);
						Thread.Sleep(0);
					}

					return pBaseStream.Position < pBaseStream.Length;
				}
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>Reads a <see cref="DorlerenPacket"/> packet from the device and returns it to the caller.</summary>
		/// <returns>A <see cref="DorlerenPacket"/> read from the device.</returns>
		/// <remarks>The <see cref="ReadPacket()"/> method performs a blocking call on the port to read 
		/// data and timeout after the time specified by the <see cref="ReadTimeout"/> property.  The 
		/// method automatically handles data consumption from the buffer until an entire packet has been 
		/// received.  If the packet parsed is position-velocity-time, time date, or an unsupported 
		/// breakdown of standard packets, the method automatically parses the packet into a more 
		/// specific format.  All other packets are returned to be interpreted by the caller.</remarks>
		public DorlerenPacket ReadPacket()
		{
			// Passes true, so a timeout, too many empty reads or an oversized frame throws
			// TimeoutException instead of returning null.
			return ReadPacket(true);
		}

		/// <summary>Converts the data within a <see cref="DorlerenPacket"/> and encapsulates it in a more 
		/// concrete, specific <see cref="DorlerenPacket"/>.</summary>
		/// <returns>A <see cref="DorlerenPacket"/> subclass containing the data of the <i>packet</i> parameter, 
		/// but encapsulated in a more concrete type.</returns>
		public DorlerenPacket ToSpecificDorlerenPacket(DorlerenPacket packet, DorlerenLinkProtocol linkProtocol)
		{
			// Same ID-to-type mapping as ReadPacket but without side effects: nothing is cached,
			// no resend is issued, no event is raised, and the link protocol comes from the caller
			// rather than the device.
			DorlerenPacket result;

			// Parse the packet if it remains unknown with either protocol
			try
			{
				// IDs 6, 21, 253 and 255 are decoded the same way under every link protocol, so
				// they are handled before the link protocol is consulted.
				switch (packet.PacketID)
				{
					case 6:
						result = new DorlerenAcknowledgePacket(packet.GetBytes());
						break;

					case 21:
						result =  new DorlerenNotAcknowledgedPacket(packet.GetBytes());
						break;

					case 255:
						result =  new DorlerenDeviceInformationPacket(packet.GetBytes());
						break;

					case 253:
						result =  new DorlerenSupportedProtocolsPacket(packet.GetBytes());
						break;

					default:
						// The remaining IDs depend on the link protocol: ID 27 is a records packet
						// under L001 but a proximity waypoint under L002, and ID 35 is a waypoint
						// under L001 but a records packet under L002.
						switch (linkProtocol)
						{
							case DorlerenLinkProtocol.L001:
								switch (packet.PacketID)
								{
									case 10:
										// ID 10 is returned as the same object, without
										// conversion.
										result =  packet;
										break;

									case 12:
										result = new DorlerenTransferCompletePacket(packet.GetBytes());
										break;

									case 14:
										result = new DorlerenDateTimePacket(packet.GetBytes());
										break;

									case 17:
										result = new DorlerenPositionPacket(packet.GetBytes());
										break;

									case 19:
										// The type arguments, such as ProximityWaypointType here,
										// read SupportedProtocolsPacket, so decoding can itself
										// trigger Initialize when the stream has not been
										// initialized.
										result = new DorlerenProximityWaypointPacket(packet.GetBytes(), ProximityWaypointType);
										break;

									case 27: result = new DorlerenRecordsPacket(packet.GetBytes());
										break;

									case 29:
										result = new DorlerenRouteHeaderPacket(packet.GetBytes(), RouteHeaderType);
										break;

									case 30:
										result = new DorlerenWaypointPacket(packet.GetBytes(), RoutePointType);
										break;

									case 31:
										result = new DorlerenAlmanacPacket(packet.GetBytes(), AlmanacType);
										break;

									case 34:
										result = new DorlerenTrackLogPointPacket(packet.GetBytes(), TrackLogPointType);
										break;

									case 35:
										result = new DorlerenWaypointPacket(packet.GetBytes(), WaypointType);
										break;

									case 51:
										result = new DorlerenPositionVelocityTimePacket(packet.GetBytes(), PositionVelocityTimeType);
										break;

									case 114:
										// Satellite packets are decoded with
										// DorlerenSatelliteType.Unknown rather than the device's
										// reported SatelliteType.
										result = new DorlerenSatellitePacket(packet.GetBytes(), DorlerenSatelliteType.Unknown);
										break;

									case 98:
										result = new DorlerenRouteLinkPacket(packet.GetBytes(), RouteLinkType);
										break;

									case 99:
										result = new DorlerenTrackLogHeaderPacket(packet.GetBytes(), TrackLogHeaderType);
										break;

									case 134:
										result = new DorlerenFlightBookPacket(packet.GetBytes(), FlightBookType);
										break;

									case 149:
										result = new DorlerenLapPacket(packet.GetBytes(), LapType);
										break;

									case 152:
										result = new DorlerenWaypointCategoryPacket(packet.GetBytes(), WaypointCategoryType);
										break;

									default:
										// Unlisted IDs under L001 become DorlerenUnsupportedPacket,
										// the type that ReadNonPositionVelocityTimePacket skips.
										result = new DorlerenUnsupportedPacket(packet.GetBytes());
										break;
								}
								break;

							case DorlerenLinkProtocol.L002:
								switch (packet.PacketID)
								{
									case 4:
										result = new DorlerenAlmanacPacket(packet.GetBytes(), AlmanacType);
										break;

									case 12:
										result = new DorlerenTransferCompletePacket(packet.GetBytes());
										break;

									case 20:
										result = new DorlerenDateTimePacket(packet.GetBytes());
										break;

									case 24:
										result = new DorlerenPositionPacket(packet.GetBytes());
										break;

									case 27:
										result = new DorlerenProximityWaypointPacket(packet.GetBytes(), ProximityWaypointType);
										break;

									case 35:
										result = new DorlerenRecordsPacket(packet.GetBytes());
										break;

									case 37:
										result = new DorlerenRouteHeaderPacket(packet.GetBytes(), RouteHeaderType);
										break;

									case 39:
										result = new DorlerenWaypointPacket(packet.GetBytes(), RoutePointType);
										break;

									case 43:
										result = new DorlerenWaypointPacket(packet.GetBytes(), WaypointType);
										break;

									default:
										result = new DorlerenUnsupportedPacket(packet.GetBytes());
										break;
								}
								break;

							default:
								// Any other link protocol value, Unknown included, leaves the
								// packet as it was passed in.
								result = packet;
								break;
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Any constructor failure is wrapped with the original packet attached, so the
				// caller can still inspect the bytes that failed to decode.
				throw new PacketException(packet, "The received packet was valid, but could not be interpreted.  The packet format may represent a change in the protocol made by Dorleren.", ex);
			}

			// Return the result
			return result;
		}

		/// <summary>Reads a <see cref="DorlerenPacket"/> packet from the device and returns it to the
		/// caller.</summary>
		/// <param name="allowExceptions"><b>True</b> to throw exceptions and remove position velocity 
		/// time packets, otherwise <b>False</b>.</param>
		/// <returns>A <see cref="DorlerenPacket"/> read from the device.</returns>
		/// <remarks>The <see cref="ReadPacket(bool)"/> method performs a blocking call on the port to 
		/// read data and timeout after the time specified by the <see cref="ReadTimeout"/> property.  
		/// The method automatically handles data consumption from the buffer until an entire packet has 
		/// been received.  If the packet parsed is position-velocity-time, time date, or an unsupported 
		/// breakdown of standard packets, the method automatically parses the packet into a more 
		/// specific format.  All other packets are returned to be interpreted by the caller.  The 
		/// <i>allowExceptions</i> parameter indicates whether or not packets with invalid checksums will 
		/// be thrown as a <see cref="PacketException"/>.  Position-velocity-time packets are asynchronous 
		/// messages a device may receive at any time.  In some transfers, these position-velocity-time 
		/// packets can be read instead of the intended packet.  Because they occur asynchronously, 
		/// position velocity time packets are checked for validity and if found, are passed to the caller's 
		/// event handler and the next good packet is read before returning to the caller.</remarks>
		public DorlerenPacket ReadPacket(bool allowExceptions)
		{
			// Reads one byte at a time until the frame has a footer, then validates it. Valid
			// frames become specific types, with side effects for IDs 6, 21, 253 and 255; invalid
			// ones trigger a resend request and assembly starts over. allowExceptions only governs
			// the timeout and oversize paths, which return null when it is false; packet errors
			// always throw.
			try
			{
				// Clean up if aborted
				if (pIsStreamClosed)
					throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");

				// Accumulator for the frame being assembled; it is replaced by a fresh packet
				// after each discarded invalid frame.
				DorlerenPacket result = new DorlerenPacket();
				// Counts empty reads over the whole call and is never reset when bytes arrive;
				// more than 512 gives up even if the deadline has not passed.
				int readAttempts = 0;
				// MinValue marks that no deadline has been set. The deadline is fixed at the first
				// empty read and never moved, so the whole call, including any resend cycles, must
				// finish within ReadTimeout of that first gap.
				DateTime timeTimeout = DateTime.MinValue;

				// The loop ends when the wrapper is closed or the base stream stops being
				// readable, and the method then returns null.
				while (CanRead)
				{
					// The base stream's ReadByte returns -1 when no byte is available; any other
					// value is one received byte.
					int b = pBaseStream.ReadByte();
				
					// -1 represents "no data", and we don't the tremendous performance hit added by BrokenPipeException
					if (b > -1)
					{
						// b lies between 0 and 255 on this branch, so the conversion cannot
						// overflow.
						result.AddByte(Convert.ToByte(b, CultureInfo.InvariantCulture));

						// The footer test runs after every byte, so frames are delimited by the
						// footer bytes alone and a frame ends at its first complete footer.
						if (result.HasFooter)
						{
							// Remove double-DLEs if found (DLE stuffing is done within any payload that is 16h)
							result.RemoveDoubleDle();
						
							// Remember the last received packet to allow re-transmission, if necessary
							pLastReceivedPacket = result;

							// Check to see if the data is good, and optionally throw an exception if it isn't
							if (result.IsValid)
							{
								try
								{
									// Any valid frame ends a run of bad frames, so
									// MaximumAllowedPacketFailures limits consecutive failures,
									// not the total over the life of the stream.
									pBadPacketRetryCount = 0;

									switch (result.PacketID)
									{
										// An acknowledgement clears pRetryCount, re-arming the
										// single resend allowed for the next rejection.
										case 6:
											// Special case, as value 0 can be returned if it is an Ack
											pRetryCount = 0;

											// Reset the retry count for a successful transmission
											result = new DorlerenAcknowledgePacket(result.GetBytes());
											break;

										case 21:
											// A packet failure occurred, so retransmit the packet
											if (pRetryCount == 0)
											{
												// With pRetryCount at 0, LastSentPacket is resent
												// once and the reply to the resend becomes this
												// call's result. That nested read skips position
												// reports but returns null quietly on a timeout, and
												// a second rejection before any acknowledgement
												// throws PacketException.
												pRetryCount++;
												WritePacket(LastSentPacket);
												result = ReadNonPositionVelocityTimePacket();
											}
											else
												throw new PacketException(LastSentPacket, "The packet sent to the Dorleren® device was rejected.  The packet is either not correctly formed or not supported by the device.");

											break;

										case 255:
											// Caching here means any read path, not just
											// ReadDeviceInformation, fills the device information
											// whenever an ID 255 frame passes through.
											result = new DorlerenDeviceInformationPacket(result.GetBytes());
							
											// Reference the packet
											pDeviceInformationPacket = result as DorlerenDeviceInformationPacket;

											// Indicate the device is initialized if the supported types have also been initialized
											if (!pIsInitialized && pDeviceInformationPacket != null && pSupportedProtocolsPacket != null)
											{
												// Initialization completes on whichever of the two
												// replies arrives second, and Initialized is raised
												// from inside this read, on the thread doing the
												// reading.
												pIsInitialized = true;
												OnInitialized();
											}
											break;

										case 253:
											// Same caching rule as ID 255; once this field is set,
											// LinkProtocol stops reporting Unknown and later
											// frames are decoded by link protocol.
											result = new DorlerenSupportedProtocolsPacket(result.GetBytes());
							
											// Reference the packet
											pSupportedProtocolsPacket = result as DorlerenSupportedProtocolsPacket;

											// Indicate the device is initialized if the supported types have also been initialized
											if (!pIsInitialized && pDeviceInformationPacket != null && pSupportedProtocolsPacket != null)
											{
												pIsInitialized = true;
												OnInitialized();
											}
											break;

										default:
											// LinkProtocol goes through SupportedProtocolsPacket.
											// During initialization Initialize returns at once, so
											// until the supported-protocols reply is cached this
											// is Unknown, no case below matches, and the frame is
											// returned as a plain DorlerenPacket.
											switch (LinkProtocol)
											{
												case DorlerenLinkProtocol.L001:
													switch (result.PacketID)
													{
														case 10:
															// Nothing required for the acknowledge packet response to a pid_command_data packet
															break;

														case 12:
															result = new DorlerenTransferCompletePacket(result.GetBytes());
															break;

														case 14:
															result = new DorlerenDateTimePacket(result.GetBytes());
															break;

														case 17:
															result = new DorlerenPositionPacket(result.GetBytes());
															break;

														case 19:
															result = new DorlerenProximityWaypointPacket(result.GetBytes(), ProximityWaypointType);
															break;

														case 27:
															result = new DorlerenRecordsPacket(result.GetBytes());
															break;

														case 29:
															result = new DorlerenRouteHeaderPacket(result.GetBytes(), RouteHeaderType);
															break;

														case 30:
															result = new DorlerenWaypointPacket(result.GetBytes(), RoutePointType);
															break;

														case 31:
															result = new DorlerenAlmanacPacket(result.GetBytes(), AlmanacType);
															break;

														case 34:
															result = new DorlerenTrackLogPointPacket(result.GetBytes(), TrackLogPointType);
															break;

														case 35:
															result = new DorlerenWaypointPacket(result.GetBytes(), WaypointType);
															break;

														case 51:
															result = new DorlerenPositionVelocityTimePacket(result.GetBytes(), PositionVelocityTimeType);
															break;

														case 114:
															result = new DorlerenSatellitePacket(result.GetBytes(), DorlerenSatelliteType.Unknown);
															break;

														case 98:
															result = new DorlerenRouteLinkPacket(result.GetBytes(), RouteLinkType);
															break;

														case 99:
															result = new DorlerenTrackLogHeaderPacket(result.GetBytes(), TrackLogHeaderType);
															break;

														case 134:
															result = new DorlerenFlightBookPacket(result.GetBytes(), FlightBookType);
															break;

														case 149:
															result = new DorlerenLapPacket(result.GetBytes(), LapType);
															break;

														case 152:
															result = new DorlerenWaypointCategoryPacket(result.GetBytes(), WaypointCategoryType);
															break;

														default:
															// Unlisted IDs under L001 become
															// DorlerenUnsupportedPacket, which the non-report
															// reader discards together with position reports.
															result = new DorlerenUnsupportedPacket(result.GetBytes());
															break;
													}
													break;

												case DorlerenLinkProtocol.L002:
													switch (result.PacketID)
													{
														case 4:
															result = new DorlerenAlmanacPacket(result.GetBytes(), AlmanacType);
															break;

														case 12:
															result = new DorlerenTransferCompletePacket(result.GetBytes());
															break;

														case 20:
															result = new DorlerenDateTimePacket(result.GetBytes());
															break;

														case 24:
															result = new DorlerenPositionPacket(result.GetBytes());
															break;

														case 27:
															result = new DorlerenProximityWaypointPacket(result.GetBytes(), ProximityWaypointType);
															break;

														case 35:
															result = new DorlerenRecordsPacket(result.GetBytes());
															break;

														case 37:
															result = new DorlerenRouteHeaderPacket(result.GetBytes(), RouteHeaderType);
															break;

														case 39:
															result = new DorlerenWaypointPacket(result.GetBytes(), RoutePointType);
															break;

														case 43:
															result = new DorlerenWaypointPacket(result.GetBytes(), WaypointType);
															break;

														default:
															result = new DorlerenUnsupportedPacket(result.GetBytes());
															break;
													}
													break;
											}
											break;
									}

									// Raise the event
									OnPacketReceived(result);
									// PacketReceived has already been raised with the specific
									// packet; when conversion throws, control instead goes to the
									// catch below.
									return result;
								}
								catch (Exception ex)
								{
									// On a conversion failure subscribers still receive the raw
									// frame before the exception carrying it propagates.
									OnPacketReceived(pLastReceivedPacket);
									throw new PacketException(pLastReceivedPacket, "The received packet was valid, but could not be parsed correctly.  The packet format may be a change in the protocol.", ex);
								}
							}
							else
							{
								// The failure is counted first. Under L001 a garbled frame whose
								// ID is 51 or 114 is then returned as a plain, unconverted
								// DorlerenPacket with no resend request and with the counter left
								// raised.
								pBadPacketRetryCount++;
							
								// With the default limit of 3, the first three consecutive bad
								// frames each send a resend request and restart assembly; the
								// fourth throws PacketException.
								if (pBadPacketRetryCount <= MaximumAllowedPacketFailures)
								{
									// Discard the packet & request re-transmission
									if (result.HasHeader)
									{
										// Position velocity time packets are sent asynchronously, so read the next packet if this one fails integrity check
										if (this.LinkProtocol == DorlerenLinkProtocol.L001)
											if (result.PacketID == 51 || result.PacketID == 114)
												return result;
							
										// Request for re-send, including the parsed packet ID
										DorlerenPacket packet = new DorlerenPacket();
										// The reply uses ID 0x15, which is 21, the same ID this
										// reader treats as not-acknowledged, and it carries the ID
										// parsed from the garbled frame so that packet type is
										// asked for again.
										packet.AddHeader();
										packet.AddByte(0x15);
										packet.AddByte(0x02);
										packet.AddByte(result.PacketID);
										packet.AddByte(0x00);
										packet.AddChecksum();
										packet.AddFooter();
										WritePacket(packet);
									}
									else
									{
										// Request for re-send, including the parsed packet ID
										DorlerenPacket packet = new DorlerenPacket();
										packet.AddHeader();
										packet.AddByte(0x15);
										packet.AddByte(0x02);
										// Without a readable header the garbled frame's own ID is
										// not used; the request names the ID of LastSentPacket
										// instead.
										packet.AddByte(LastSentPacket.PacketID);
										packet.AddByte(0x00);
										packet.AddChecksum();
										packet.AddFooter();
										WritePacket(packet);
									}

									// Assembly restarts from an empty packet; the deadline and the
									// empty-read counter carry over from before.
									result = new DorlerenPacket();
								}
								else
									throw new PacketException(result, "The device transmitted an unrecognizable packet and attempts to tell the device to retry the command has failed.  Try re-connecting to the device to reset all incoming data.");
							}
						}
						else if (result.Count > 300)
						{
							// More than 300 bytes without a footer: if CR, LF and '$' are all
							// present the input is treated as text sentences rather than binary
							// frames, otherwise as a framing or speed mismatch. Either way the
							// bytes gathered so far are not returned.
							if (result.Contains((byte)0x0D) && result.Contains((byte)0x0A) && result.Contains((byte)0x24))
							{
								if (allowExceptions)
									throw new TimeoutException("Too many bytes were received from the Dorleren device.  The data appears to be NMEA-0183 data, so please ensure that the device is set to the \"DORLEREN\" protocol.  Powering the device off and on again could also fix the problem by flushing out any old data.");
								else
									return null;
							}
							else
							{
								if (allowExceptions)
									throw new TimeoutException("Too many bytes were received while attempting to read a single packet.  The device may be set to the wrong protocol or baud rate.  Try a baud rate of 9600 and ensure the device is set to the \"DORLEREN\" protocol.");
								else
									return null;
							}
						}
					}
					else
					{
						// Reached only when ReadByte returned -1, that is, when no byte was
						// available at that moment.
						readAttempts++;

						// At 100 ms per empty read, 512 attempts take about 51 s, so with the
						// default 3 s ReadTimeout the deadline below fires first; this cap only
						// matters for long timeouts.
						if (readAttempts > 512)
						{
							if (allowExceptions)
								throw new TimeoutException("The buffer has become full trying to read a single packet of data.  The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer.");
							else
								return null;
						}
						else
						{
							// Give up and let the caller break out if no data arrives in time
							if (timeTimeout.Equals(DateTime.MinValue))
								timeTimeout = DateTime.Now.Add(pReadTimeout);

							// Example: the first empty read at t = 0 s sets the deadline to 3 s;
							// about thirty 100 ms sleeps later this test passes and the call
							// throws or returns null.
							if (DateTime.Now > timeTimeout)
							{
								if (allowExceptions)
									throw new TimeoutException("The serial device did not respond in a timely manner with any data.");
								else
									return null;
							}

							Thread.Sleep(100);
							Thread.Sleep(0);
						}
					}
				}

				// Close request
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

		/// <summary>Sends a <see cref="DorlerenAlmanacPacket"/> to the device.</summary>
		/// <param name="almanac">An individual <see cref="DorlerenAlmanac"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteAlmanac(DorlerenAlmanac)"/> method provides a convenience method 
		/// for users uploading a single record to the device.  <see cref="WriteAlmanac(DorlerenAlmanac)"/> 
		/// places the <i>almanac</i> record into an <see cref="ArrayList"/> and calls the 
		/// <see cref="WriteAlmanac(IList)"/> method to upload the data.</remarks>
		public void WriteAlmanac(DorlerenAlmanac almanac)
		{
			// Construct the IList with a single record
			ArrayList almanacs = new ArrayList(1);
			// Convenience wrapper; the list overload raises every event and performs the whole
			// exchange.
			almanacs.Add(almanac);

			// Pass to the IList-based method
			WriteAlmanac(almanacs);
		}

		/// <summary>Sends full, well-formed <see cref="DorlerenAlmanacPacket"/> packets to the device.</summary>
		/// <param name="almanac">A list of <see cref="DorlerenAlmanacPacket"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteAlmanac(IList)"/> method uploads a collection of 
		/// <see cref="DorlerenAlmanacPacket"/> formatted objects to the device.  The list can either 
		/// contain instances of <see cref="DorlerenAlmanac"/> or individually encapsulated 
		/// <see cref="DorlerenAlmanacPacket"/> packets.  The <i>almanac</i> collection is parsed and the 
		/// contents are converted to the format specific to the underlying transfer protocol of the 
		/// device.  The <i>almanac</i> parameter is compatible with the output of 
		/// <see cref="ReadAlmanac"/>.</remarks>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public void WriteAlmanac(IList almanac)
		{
			// Upload exchange: a records packet with the count, then one packet per item, each
			// followed by a read of the device's reply, then a transfer-complete packet and its
			// reply. Replies are read but not inspected here; a rejection is handled inside
			// ReadPacket by one resend and then a PacketException.
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raise the event
				OnAlmanacUploadStarted();

				// Build the packet structure
				int currentRecord = 0;
				// Taken before the lock, so the count sent is the list size at that moment, and
				// the foreach below casts every element to DorlerenAlmanac.
				int numberOfRecords = almanac.Count;

				// Transfer the almanac
				lock (CommandSyncRoot)
				{
					DorlerenAlmanacPacket packet;

					// An empty list still sends a records packet with count 0, followed directly
					// by the transfer-complete packet.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfRecords));
					ReadNonPositionVelocityTimePacket();
					// RecordUploadStarted fires only after the device has answered the records
					// packet; WriteWaypoints raises it before taking the lock.
					OnRecordUploadStarted();
        
					foreach (DorlerenAlmanac data in almanac)
					{
						// Each record is encoded for the current link protocol and AlmanacType,
						// both taken from the cached supported-protocols reply.
						packet = new DorlerenAlmanacPacket(data, LinkProtocol, AlmanacType);
						WritePacket(packet);
						ReadNonPositionVelocityTimePacket();
						currentRecord++;
						// Progress is 1-based: three almanac records produce the calls (1, 3), (2,
						// 3) and (3, 3), each after that record's reply has been read.
						OnRecordUploaded(currentRecord, numberOfRecords, packet);

						// Handle the event
						OnAlmanacUploaded(packet);
					}
        
					// Closes the exchange with the almanac form of the transfer-complete packet
					// for this link protocol, and waits for its reply.
					WritePacket(DorlerenTransferCompletePacket.AlmanacTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}

				// Raise the event
				OnRecordUploadCompleted();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, so AlmanacUploadCompleted fires even when the upload
				// throws, whereas RecordUploadCompleted, raised inside the try, fires only on
				// success.
				OnAlmanacUploadCompleted();
			}
		}
		
		/// <summary>Sends a <see cref="DorlerenFlightBookPacket"/> to the device.</summary>
		/// <param name="flightBook">An individual <see cref="DorlerenFlightBook"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteFlightBooks(DorlerenFlightBook)"/> method provides a convenience 
		/// method for users uploading a single record to the device.  
		/// <see cref="WriteFlightBooks(DorlerenFlightBook)"/> places the <i>flightBook</i> record into 
		/// an <see cref="ArrayList"/> and calls the <see cref="WriteFlightBooks(IList)"/> method to 
		/// upload the data.</remarks>
		public void WriteFlightBooks(DorlerenFlightBook flightBook)
		{
			// Construct the IList with a single record
			ArrayList flightBooks = new ArrayList(1);
			flightBooks.Add(flightBook);

			// Pass to the IList-based method
			WriteFlightBooks(flightBooks);
		}

		/// <summary>Sends full, well-formed <see cref="DorlerenFlightBookPacket"/> packets to the device.</summary>
		/// <param name="flightBooks">A list of <see cref="DorlerenFlightBookPacket"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteFlightBooks(IList)"/> method uploads a collection of 
		/// <see cref="DorlerenFlightBookPacket"/> formatted objects to the device.  The list can either 
		/// contain instances of <see cref="DorlerenFlightBook"/> or individually encapsulated 
		/// <see cref="DorlerenFlightBookPacket"/> packets.  The <i>flightBooks</i> collection is parsed 
		/// and the contents are converted to the format specific to the underlying transfer protocol of 
		/// the device.  The <i>flightBooks</i> parameter is compatible with the output of 
		/// <see cref="ReadFlightBooks"/>.</remarks>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public void WriteFlightBooks(IList flightBooks)
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock is taken, so handlers run before any flight book traffic
				// and before waiting on another thread's exchange.
				OnFlightBookUploadStarted();

				// Build the packet structure
				int currentRecord = 0;
				int numberOfFlightBooks = flightBooks.Count;

				// Transfer the flight books
				lock (CommandSyncRoot)
				{
					DorlerenFlightBookPacket packet;
					// Same exchange as WriteAlmanac; this method raises the flight-book events and
					// the per-record RecordUploaded event with a 1-based index.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfFlightBooks));
					ReadNonPositionVelocityTimePacket();
        
					foreach (DorlerenFlightBook data in flightBooks)
					{
						// Each flight book is encoded for the current link protocol and
						// FlightBookType from the cached supported-protocols reply.
						packet = new DorlerenFlightBookPacket(data, LinkProtocol, FlightBookType);
						WritePacket(packet);
						ReadNonPositionVelocityTimePacket();
						currentRecord++;
						OnRecordUploaded(currentRecord, numberOfFlightBooks, packet);

						// Handle the event
						OnFlightBookUploaded(packet);
					}

					WritePacket(DorlerenTransferCompletePacket.FlightBookTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, so the completed event arrives whether the transfer
				// succeeded or threw.
				OnFlightBookUploadCompleted();
			}
		}
		
		/// <summary>Sends a <see cref="DorlerenLapPacket"/> to the device.</summary>
		/// <param name="lap">An individual <see cref="DorlerenLap"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteLaps(DorlerenLap)"/> method provides a convenience method for 
		/// users uploading a single record to the device.  <see cref="WriteLaps(DorlerenLap)"/> places 
		/// the <i>lap</i> record into an <see cref="ArrayList"/> and calls the 
		/// <see cref="WriteLaps(IList)"/> method to upload the data.</remarks>
		public void WriteLaps(DorlerenLap lap)
		{
			// Construct the IList with a single record
			ArrayList laps = new ArrayList(1);
			laps.Add(lap);

			// Pass to the IList-based method
			WriteLaps(laps);
		}

		/// <summary>Sends full, well-formed <see cref="DorlerenLapPacket"/> packets to the device.</summary>
		/// <param name="laps">A list of <see cref="DorlerenLapPacket"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteLaps(IList)"/> method uploads a collection of 
		/// <see cref="DorlerenLapPacket"/> formatted objects to the device.  The list can either 
		/// contain instances of <see cref="DorlerenLap"/> or individually encapsulated 
		/// <see cref="DorlerenLapPacket"/> packets.  The <i>laps</i> collection is parsed and 
		/// the contents are converted to the format specific to the underlying transfer protocol 
		/// of the device.  The <i>laps</i> parameter is compatible with the output of 
		/// <see cref="ReadLaps"/>.</remarks>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public void WriteLaps(IList laps)
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before any lap traffic starts.
				OnLapUploadStarted();

				// Build the packet structure
				int currentRecord = 0;
				int numberOfLaps = laps.Count;

				// Transfer the laps
				lock (CommandSyncRoot)
				{
					DorlerenLapPacket packet;
					// The records packet carries laps.Count; an empty list sends count 0 and then
					// the lap transfer-complete packet.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfLaps));
					ReadNonPositionVelocityTimePacket();
        
					foreach (DorlerenLap data in laps)
					{
						// Each lap is encoded for the current link protocol and LapType, both read
						// from the cached supported-protocols reply.
						packet = new DorlerenLapPacket(data, LinkProtocol, LapType);
						WritePacket(packet);
						ReadNonPositionVelocityTimePacket();
						currentRecord++;
						OnRecordUploaded(currentRecord, numberOfLaps, packet);

						// Handle the event
						OnLapUploaded(packet);
					}

					WritePacket(DorlerenTransferCompletePacket.LapTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, after success or failure alike.
				OnLapUploadCompleted();
			}
		}

		/// <summary>Sends a <see cref="DorlerenWaypointPacket"/> to the device.</summary>
		/// <param name="waypoint">An individual <see cref="DorlerenWaypoint"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteWaypoints(DorlerenWaypoint)"/> method provides a convenience method for 
		/// users uploading a single record to the device.  <see cref="WriteWaypoints(DorlerenWaypoint)"/> places 
		/// the <i>waypoint</i> record into an <see cref="ArrayList"/> and calls the 
		/// <see cref="WriteWaypoints(IList)"/> method to upload the data.</remarks>
		public void WriteWaypoints(DorlerenWaypoint waypoint)
		{
			// Construct the IList with a single waypoint
			ArrayList waypoints = new ArrayList(1);
			waypoints.Add(waypoint);

			// Pass to the IList-based method
			WriteWaypoints(waypoints);
		}

		/// <summary>Sends full, well-formed waypoint packets to the device.</summary>
		/// <param name="waypoints">A list of <see cref="DorlerenWaypointPacket"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteWaypoints(IList)"/> method uploads a collection of 
		/// <see cref="DorlerenWaypointPacket"/> formatted objects to the device.  The list can either 
		/// contain instances of <see cref="DorlerenWaypoint"/> or individually encapsulated 
		/// <see cref="DorlerenWaypointPacket"/> packets.  The <i>waypoints</i> collection is parsed and 
		/// the contents are converted to the format specific to the underlying transfer protocol of 
		/// the device.  The <i>waypoints</i> parameter is compatible with the output of 
		/// <see cref="ReadWaypoints"/>.</remarks>
		/// <remarks>This protocol is used by Phase I and higher.</remarks>
		public void WriteWaypoints(IList waypoints)
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// The record-level start event fires before the waypoint-specific one and before
				// any I/O; the finally block raises the completed pair in the reverse order.
				OnRecordUploadStarted();
				OnWaypointUploadStarted();

				// Build the packet structure
				int currentWaypoint = 0;
				int numberOfWaypoints = waypoints.Count;

				// Transfer the waypoints
				lock (CommandSyncRoot)
				{
					DorlerenWaypointPacket packet;
					// The records packet carries the list size; an empty list sends count 0 and
					// then the waypoint transfer-complete packet.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfWaypoints));
					ReadNonPositionVelocityTimePacket();
        
					foreach (DorlerenWaypoint data in waypoints)
					{
						// Each DorlerenWaypoint is encoded for the current link protocol and
						// WaypointType, so the packet layout follows what the device reported.
						packet = new DorlerenWaypointPacket(data, LinkProtocol, WaypointType);
						WritePacket(packet);
						ReadNonPositionVelocityTimePacket();
						currentWaypoint++;
						OnRecordUploaded(currentWaypoint, numberOfWaypoints, packet);

						// Handle the event
						OnWaypointUploaded(packet);
					}

					WritePacket(DorlerenTransferCompletePacket.WaypointTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Both completed events are raised from finally, so subscribers always see them,
				// even when the upload threw.
				OnWaypointUploadCompleted();
				OnRecordUploadCompleted();
			}
		}

		/// <summary>Sends a <see cref="DorlerenWaypointCategoryPacket"/> to the device.</summary>
		/// <param name="waypointCategory">An individual <see cref="DorlerenWaypointCategory"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteWaypointCategories(DorlerenWaypointCategory)"/> method provides a convenience method 
		/// for users uploading a single record to the device.  
		/// <see cref="WriteWaypointCategories(DorlerenWaypointCategory)"/> places the <i>waypointCategory</i> record into 
		/// an <see cref="ArrayList"/> and calls the <see cref="WriteWaypointCategories(IList)"/> method to 
		/// upload the data.</remarks>
		public void WriteWaypointCategories(DorlerenWaypointCategory waypointCategory)
		{
			// Construct the IList with a single record
			ArrayList waypointCategories = new ArrayList(1);
			waypointCategories.Add(waypointCategory);

			// Pass to the IList-based method
			WriteWaypointCategories(waypointCategories);
		}

		/// <summary>Sends full, well-formed <see cref="DorlerenWaypointCategoryPacket"/> packets to the device.</summary>
		/// <param name="waypointCategories">A list of <see cref="DorlerenWaypointCategoryPacket"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteWaypointCategories(IList)"/> method uploads a collection of 
		/// <see cref="DorlerenWaypointCategoryPacket"/> formatted objects to the device.  The list can either 
		/// contain instances of <see cref="DorlerenWaypointCategory"/> or individually encapsulated 
		/// <see cref="DorlerenWaypointCategoryPacket"/> packets.  The <i>waypointCategories</i> collection 
		/// is parsed and the contents are converted to the format specific to the underlying transfer 
		/// protocol of the device.  The <i>waypointCategories</i> parameter is compatible with the 
		/// output of <see cref="ReadWaypointCategories"/>.</remarks>
		/// <remarks>This protocol is supported by Phase IV and higher.</remarks>
		public void WriteWaypointCategories(IList waypointCategories)
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before any category traffic.
				OnWaypointCategoryUploadStarted();

				// Build the packet structure
				int currentRecord = 0;
				int numberOfWaypointCategories = waypointCategories.Count;

				// Transfer the waypoint categories
				lock (CommandSyncRoot)
				{
					DorlerenWaypointCategoryPacket packet;
					// The records packet carries the list size, and every category is then sent
					// and answered one at a time.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfWaypointCategories));
					ReadNonPositionVelocityTimePacket();
        
					foreach (DorlerenWaypointCategory data in waypointCategories)
					{
						// Each category is encoded for the current link protocol and
						// WaypointCategoryType from the cached supported-protocols reply.
						packet = new DorlerenWaypointCategoryPacket(data, LinkProtocol, WaypointCategoryType);
						WritePacket(packet);
						ReadNonPositionVelocityTimePacket();
						currentRecord++;
						OnRecordUploaded(currentRecord, numberOfWaypointCategories, packet);

						// Handle the event
						OnWaypointCategoryUploaded(packet);
					}

					WritePacket(DorlerenTransferCompletePacket.WaypointCategoryTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, after success or failure alike.
				OnWaypointCategoryUploadCompleted();
			}
		}

		/// <summary>Sends a <see cref="DorlerenProximityWaypointPacket"/> to the device.</summary>
		/// <param name="proximityWaypoint">An individual <see cref="DorlerenProximityWaypoint"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteProximityWaypoints(DorlerenProximityWaypoint)"/> method provides a convenience method for 
		/// users uploading a single record to the device.  The 
		/// <see cref="WriteProximityWaypoints(DorlerenProximityWaypoint)"/> places the 
		/// <i>proximityWaypoint</i> record into an <see cref="ArrayList"/> and calls the 
		/// <see cref="WriteProximityWaypoints(IList)"/> method to upload the data.</remarks>
		public void WriteProximityWaypoints(DorlerenProximityWaypoint proximityWaypoint)
		{
			// Construct the IList with a single waypoint
			ArrayList proximityWaypoints = new ArrayList(1);
			proximityWaypoints.Add(proximityWaypoint);

			// Pass to the IList-based method
			WriteProximityWaypoints(proximityWaypoints);
		}

		/// <summary>Sends full, well-formed proximity waypoint packets to the device.</summary>
		/// <param name="proximityWaypoints">A list of <see cref="DorlerenProximityWaypointPacket"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteProximityWaypoints(IList)"/> method uploads a collection of 
		/// packets to the device.  The list can either contain instances of 
		/// <see cref="DorlerenProximityWaypoint"/> or individually encapsulated 
		/// <see cref="DorlerenProximityWaypointPacket"/> packets.  The <i>proximityWaypoints</i> collection 
		/// is parsed and the contents are converted to the format specific to the underlying transfer 
		/// protocol of the device.  The <i>proximityWaypoints</i> parameter is compatible with the output 
		/// of <see cref="ReadProximityWaypoints"/>.</remarks>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public void WriteProximityWaypoints(IList proximityWaypoints)
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before any proximity waypoint traffic.
				OnProximityWaypointUploadStarted();

				// Build the packet structure
				int currentWaypoint = 0;
				int numberOfWaypoints = proximityWaypoints.Count;

				// Transfer the proximityWaypoints
				lock (CommandSyncRoot)
				{
					DorlerenProximityWaypointPacket packet;
					// The records packet carries the list size; each proximity waypoint is then
					// sent and its reply read before the next.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfWaypoints));
					ReadNonPositionVelocityTimePacket();
        
					foreach (DorlerenProximityWaypoint data in proximityWaypoints)
					{
						// Encoded with ProximityWaypointType, the same type that decodes L001 ID
						// 19 and L002 ID 27 frames on download.
						packet = new DorlerenProximityWaypointPacket(data, LinkProtocol, ProximityWaypointType);
						WritePacket(packet);
						ReadNonPositionVelocityTimePacket();
						currentWaypoint++;
						OnRecordUploaded(currentWaypoint, numberOfWaypoints, packet);

						// Handle the event
						OnProximityWaypointUploaded(packet);
					}

					WritePacket(DorlerenTransferCompletePacket.ProximityWaypointTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, after success or failure alike.
				OnProximityWaypointUploadCompleted();
			}
		}
		
		/// <summary>Sends a <see cref="DorlerenTrackLog"/> to the device.</summary>
		/// <param name="trackLog">An individual <see cref="DorlerenTrackLog"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteTrackLogs(DorlerenTrackLog)"/> method provides a convenience method for 
		/// users uploading a single record to the device.  <see cref="WriteTrackLogs(DorlerenTrackLog)"/> places 
		/// the <i>trackLog</i> record into an <see cref="ArrayList"/> and calls the 
		/// <see cref="WriteTrackLogs(IList)"/> method to upload the data.</remarks>
		public void WriteTrackLogs(DorlerenTrackLog trackLog)
		{
			// Construct the IList with a single track log
			ArrayList trackLogs = new ArrayList(1);
			trackLogs.Add(trackLog);

			// Pass to the IList-based method
			WriteTrackLogs(trackLogs);
		}

		/// <summary>Sends full, well-formed tracks to the device.</summary>
		/// <param name="trackLogs">A list of <see cref="DorlerenTrackLog"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteTrackLogs(IList)"/> collection is parsed and the contents 
		/// are converted to the format specific to the underlying transfer protocol of the device.  The 
		/// <i>trackLogs</i> parameter is an <see cref="ArrayList"/> of 
		/// <see cref="DorlerenTrackLog"/>'s and is output from the <see cref="ReadTrackLogs"/> 
		/// method.</remarks>
		/// <remarks>This protocol is used by Phase I and higher.</remarks>
		public void WriteTrackLogs(IList trackLogs)
		{
			// Write a collection
			try
			{
			// Ensure the device has been initialized
			if (!pIsInitialized)
				Initialize();

				// Raised once per call, after Initialize and before the lock, however many logs
				// are in the list.
				OnTrackLogUploadStarted();

				// Build the packet structure
				DorlerenPacketCollection transmittedPackets;
				int currentTrackLogPoint = 0;
				int numberOfTrackLogs = trackLogs.Count;

				// Transfer the track logs
				lock (CommandSyncRoot)
				{
					// The records packet is sent and answered once, before the first log's header.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfTrackLogs));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenTrackLog trackLog in trackLogs)
					{
						// A fresh collection per log gathers exactly the packets sent for it, the
						// header followed by every point in order, for TrackLogUploaded.
						transmittedPackets = new DorlerenPacketCollection();

						// Track log header
						DorlerenTrackLogHeaderPacket trackLogHeaderPacket = new DorlerenTrackLogHeaderPacket(trackLog.Header, LinkProtocol, TrackLogHeaderType);
						// Each log's Header goes out first and is answered before any of its
						// points are sent.
						transmittedPackets.Add(trackLogHeaderPacket);
						WritePacket(trackLogHeaderPacket);
						ReadNonPositionVelocityTimePacket();

						foreach (DorlerenTrackLogPoint data in trackLog)
						{
							// Track log point
							DorlerenTrackLogPointPacket trackLogPointPacket = new DorlerenTrackLogPointPacket(data, LinkProtocol, TrackLogPointType);
							// Points are sent in enumeration order, each waiting for the device's
							// reply before the next is built.
							transmittedPackets.Add(trackLogPointPacket);
							WritePacket(trackLogPointPacket);
							ReadNonPositionVelocityTimePacket();
							
							// The point counter runs across all logs rather than per log, so two
							// logs of four points report indexes 1 to 8.
							currentTrackLogPoint++;
							OnRecordUploaded(currentTrackLogPoint, numberOfTrackLogs, trackLogPointPacket);

							// Handle the event
							OnTrackLogPointUploaded(trackLogPointPacket);
						}

						// Raised after the last point of this log has been answered, with the
						// packets collected for it.
						OnTrackLogUploaded(transmittedPackets);
					}

					WritePacket(DorlerenTransferCompletePacket.TrackLogTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, after success or failure alike.
				OnTrackLogUploadCompleted();
			}
		}

		/// <summary>Sends a <see cref="DorlerenRoute"/> to the device.</summary>
		/// <param name="route">An individual <see cref="DorlerenRoute"/> record to upload to the device.</param>
		/// <remarks>The <see cref="WriteRoutes(DorlerenRoute)"/> method provides a convenience method 
		/// for users uploading a single record to the device.  <see cref="WriteRoutes(DorlerenRoute)"/> 
		/// places the <i>route</i> record into an <see cref="ArrayList"/> and calls the 
		/// <see cref="WriteRoutes(IList)"/> method to upload the data.</remarks>
		public void WriteRoutes(DorlerenRoute route)
		{
			// Construct the IList with a single route
			ArrayList routes = new ArrayList(1);
			routes.Add(route);

			// Pass to the IList-based method
			WriteRoutes(routes);
		}
		
		/// <summary>Sends full, well-formed routes to the device.</summary>
		/// <param name="routes">A list of <see cref="DorlerenRoute"/>'s to upload.</param>
		/// <remarks>The <see cref="WriteRoutes(IList)"/> method uploads a collection of 
		/// <see cref="DorlerenRoute"/> objects to the device.  The <i>routes</i> collection is parsed and the 
		/// contents are converted to the format specific to the underlying transfer protocol of the 
		/// device.   The <i>routes</i> parameter is compatible with the output of 
		/// <see cref="ReadRoutes"/>.</remarks>
		/// <remarks>This protocol is used by Phase I and higher.</remarks>
		public void WriteRoutes(IList routes)
		{
			// Write a collection
			try
			{
			// Ensure the device has been initialized
			if (!pIsInitialized)
				Initialize();

				// Raised once per call, before the lock, however many routes are in the list.
				OnRouteUploadStarted();

				// Build the packet structure
				DorlerenPacketCollection transmittedPackets;
				int currentRoutePoint = 0;
				int numberOfRoutes = routes.Count;

				// Transfer the routes
				lock (CommandSyncRoot)
				{
					// The records packet is sent and answered once, before the first route's
					// header.
					WritePacket(new DorlerenRecordsPacket(LinkProtocol, numberOfRoutes));
					ReadNonPositionVelocityTimePacket();

					foreach (DorlerenRoute route in routes)
					{
						// Per-route collection holding the header, then each point and, when links
						// are sent, the link that follows it.
						transmittedPackets = new DorlerenPacketCollection();

						// Route header
						DorlerenRouteHeaderPacket routeHeaderPacket = new DorlerenRouteHeaderPacket(route.Header, LinkProtocol, RouteHeaderType);
						// The header is recorded and sent first, and its reply read before any
						// point of the route.
						transmittedPackets.Add(routeHeaderPacket);
						WritePacket(routeHeaderPacket);
						ReadNonPositionVelocityTimePacket();

						foreach (DorlerenRoutePoint data in route)
						{
							// Route point
							DorlerenWaypointPacket routePointPacket = new DorlerenWaypointPacket(data, LinkProtocol, RoutePointType);
							// Each route point is cast to DorlerenWaypoint and encoded with
							// RoutePointType before being recorded and sent.
							transmittedPackets.Add(routePointPacket);
							WritePacket(routePointPacket);
							ReadNonPositionVelocityTimePacket();

							// The point counter runs across all routes, not per route.
							currentRoutePoint++;
							OnRecordUploaded(currentRoutePoint, numberOfRoutes, routePointPacket);

							// Handle the event
							OnRoutePointUploaded(routePointPacket);
							
							// Route link
							if (RouteProtocol == DorlerenRouteProtocol.A201)
							{
								// Only devices reporting the A201 route protocol get a link packet
								// after every point, built from that point's RouteLink; for other
								// protocols just the header and points are sent.
								DorlerenRouteLinkPacket routeLinkPacket = new DorlerenRouteLinkPacket(data.RouteLink, LinkProtocol, RouteLinkType);
								transmittedPackets.Add(routeLinkPacket);
								WritePacket(routeLinkPacket);
								ReadNonPositionVelocityTimePacket();
							}
						}

						// Raised after the last point, or its link, of this route has been
						// answered.
						OnRouteUploaded(transmittedPackets);
					}

					WritePacket(DorlerenTransferCompletePacket.RouteTransferComplete(LinkProtocol));
					ReadNonPositionVelocityTimePacket();
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, after success or failure alike.
				OnRouteUploadCompleted();
			}
		}

		/// <summary>Sends a <see cref="DorlerenPacket"/> directly to the device.</summary>
		/// <param name="packet">The packet to write to the device.</param>
		/// <exception cref="IOException">The attempt to write data to the device is unsuccessful.</exception>
		/// <remarks>The <see cref="WritePacket"/> subroutine allows the packet to be sent down the 
		/// serial port to a device that follows the Dorleren® Phase III protocol applicable to 
		/// devices released after 1995.  These protocols are "DORLEREN" and "DORLEREN/DIRECT".  If you 
		/// specify a packet without a valid checksum, the GPS unit rejects the packet, but the data 
		/// return from the destination system is unknown.</remarks>
		/// <remarks>For Phase III devices, both Phase I and Phase II beam receiver packets, and some 
		/// Phase I satellite and control packets are not supported.  WritePacket supports only:
		/// Links: Link_L001, Link_L002.<br />
		/// Data Types: Wpt_S, Trk_S, Run_S, Pvt_S, Prx_S, Sat_S, Alm_S, Date_Time_S.<br />
		/// Commands: Cmnd_Abort_Transfer, Cmnd_Transfer_Wpt, Cmnd_Transfer_Prx, Cmnd_Transfer_Alm, 
		/// Cmnd_Transfer_Rte, Cmnd_Transfer_Runin, Cmnd_Transfer_Time, Cmnd_Turn_Off_PTT, 
		/// Cmnd_Transfer_Trk.</remarks>
		public void WritePacket(DorlerenPacket packet)
		{
			try
			{
				// Validity is checked before any stuffing or bookkeeping, so a rejected packet
				// leaves LastSentPacket unchanged and nothing is written.
				if (!packet.IsValid)
					throw new FormatException("The packet specified is not well-formed.  Verify that the packet contains the proper information or use the DorlerenPacket class methods to ensure all packets will be accepted by the device.");

				// Get the sanitized form, which does DLE stuffing to prevent premature end-cap
				packet.CreateDoubleDle();

				// Keep a record of the packet for possible re-transmission after garbled reads from the device
				pLastSentPacket = packet;

				byte[] bytes = packet.GetBytes();
				// Goes through this class's Write, so after Close it fails with
				// ObjectDisposedException before the base stream is touched.
				Write(bytes, 0, bytes.Length);
			
				// Raise the event
				OnPacketSent(packet);
			}
			catch (Win32Exception ex)
			{
				// A Win32Exception from the write is rewrapped as IOException; any other exception
				// propagates unchanged.
				throw new IOException("A communications error occurred while attempting to write to the device.", ex);
			}
			catch
			{
				throw;
			}
		}

		#endregion

		#region Device Commands

		/// <summary>Issues command to read device information.</summary>
		/// <returns>A <see cref="DorlerenDeviceInformationPacket"/> containing device information.</returns>
		/// <remarks>The <see cref="ReadDeviceInformation"/> method reads the device information packet 
		/// from the device and stores the result in the <see cref="pDeviceInformationPacket"/> member.  
		/// The device information packet may also be received as the result of a initialize sequence 
		/// issued by the <see cref="Initialize"/> method.  In this case the device information packet 
		/// is cached and this method returns the existing device information packet.  Disabling 
		/// position-velocity-time alone does not slow or prevent performance of this method.</remarks>
		public DorlerenDeviceInformationPacket ReadDeviceInformation()
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Issue the device information request
				if (pDeviceInformationPacket != null)
					return pDeviceInformationPacket;
				else
				{
					// When nothing is cached, the supported-protocols request is sent, and the
					// loop waits until ReadPacket has decoded and cached an ID 255 frame.
					lock (CommandSyncRoot)
					{
						// Request the info from the device
						WritePacket(DorlerenCommandPacket.RequestSupportedProtocols());

						while (CanRead)
						{
							// Read through the non-report reader so streamed position reports do
							// not count; packets of other types are read and dropped.
							DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

							// Check for a device information packet
							if (packet is DorlerenDeviceInformationPacket)
							{
								// Acknowledge receipt of the device information
								WritePacket(DorlerenAcknowledgePacket.AcknowledgeProductInformation());

								// Returns the field ReadPacket filled while decoding, which is the
								// packet just read.
								return pDeviceInformationPacket;
							}
						}

						// Reached only when the stream stops being readable before a
						// device-information packet has arrived.
						return null;
					}
				}
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>Issues command to obtain the current device position-velocity-time.</summary>
		/// <returns>A <see cref="DorlerenPositionVelocityTimePacket"/>.</returns>
		/// <remarks>The <see cref="ReadPositionVelocityTime"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  
		/// The <see cref="ReadPositionVelocityTime"/> method reads a single position velocity time packet 
		/// from the device and returns the response encapsulated in a 
		/// <see cref="DorlerenPositionVelocityTimePacket"/> instance.  Since position velocity time data is 
		/// sent asynchronously by device, this routine calls 
		/// <see cref="EnablePositionVelocityTime"/> to enable position velocity time packets from the 
		/// device.  If the device has been initialized with <see cref="Initialize"/> or this method has 
		/// been called before, the routine returns right away.  If not, there may be up to a 3-second 
		/// delay while the device finds satellite reception.</remarks>
		public DorlerenPositionVelocityTimePacket ReadPositionVelocityTime()
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Enabling first means the device streams reports, so the loop below needs no
				// request of its own.
				if (!pIsPositionVelocityTimeEnabled)
					EnablePositionVelocityTime();

				DorlerenPacket packet;

				lock (CommandSyncRoot)
				{
					while (CanRead)
					{
						// Uses ReadPacket with exceptions, so a silent device throws
						// TimeoutException after ReadTimeout; any packet that is not a report,
						// acknowledgements included, is discarded.
						packet = ReadPacket();

						// Check for proper packet type
						if (packet is DorlerenPositionVelocityTimePacket)
							return (DorlerenPositionVelocityTimePacket)packet;
					}
				}

				// Null when the stream stops being readable before a report arrives.
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>Issues command to obtain the device supported protocols.</summary>
		/// <returns>A <see cref="DorlerenSupportedProtocolsPacket"/>.</returns>
		/// <remarks>The <see cref="ReadSupportedProtocols"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadSupportedProtocols"/> method reads the supported transfer protocol packet from 
		/// the device and returns the response encapsulated in a 
		/// <see cref="DorlerenSupportedProtocolsPacket"/> instance.  The 
		/// <see cref="DorlerenSupportedProtocolsPacket"/> provides a high-level summary of the device, 
		/// including the type of transfer protocols it supports and the features it offers.  This data is 
		/// cached when the device is initialized initially.  Consequently, <see cref="Initialize"/> 
		/// uses <see cref="ReadSupportedProtocols"/> to cache the device information in one location.  
		/// This ensures that if position velocity time reports are enabled, the request for the device 
		/// information will succeed without walking the asynchronous command stream.  In this case, the 
		/// packet is cached and the method returns right away.</remarks>
		public DorlerenSupportedProtocolsPacket ReadSupportedProtocols()
		{
			int readCount;
			DorlerenPacket packet;

			try
			{
				// A cached reply returns at once without I/O, so once it has arrived Initialize
				// calls this at no cost.
				if (pSupportedProtocolsPacket != null)
					return pSupportedProtocolsPacket;
				else
				{
					lock (CommandSyncRoot)
					{
						// Request the info from the device
						WritePacket(DorlerenCommandPacket.RequestSupportedProtocols());
						// Counts unexpected packets since the request was last sent.
						readCount = 0;
						while (CanRead)
						{
							packet = ReadNonPositionVelocityTimePacket();

							// Check for a device information packet (ack)
							if (packet is DorlerenDeviceInformationPacket)
								WritePacket(DorlerenAcknowledgePacket.AcknowledgeProductInformation());
							else if (packet is DorlerenSupportedProtocolsPacket)
							{
								// Acknowledge receipt of supported protocols (for initialization)
								WritePacket(DorlerenAcknowledgePacket.AcknowledgeSupportedProtocols());

								// Both replies are acknowledged as they arrive; the method returns
								// the field ReadPacket filled when it decoded the ID 253 frame.
								return pSupportedProtocolsPacket;
							}
							else if (packet is DorlerenAcknowledgePacket)
							{
							}
							else if (packet == null)
								return null;
							else
							{
								// Occasionally, the GPS unit doesn't acknowledge and just sends out position velocity time packets, which aren't parsed and returned to the caller.
								// Re-request the packet if we've gone over when expected
								readCount++;

								// Every fourth unexpected packet re-sends the request: after four
								// unrelated packets the request goes out again and counting
								// restarts at zero. Acknowledgements and the device-information
								// reply do not count.
								if (readCount == 4)
								{
									WritePacket(DorlerenCommandPacket.RequestSupportedProtocols());
									readCount = 0;
								}
							}
						}

						// Reached only when the stream stops being readable before the
						// supported-protocols reply arrives.
						return null;
					}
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

		/// <summary>Issues command to obtain the current device date and time.</summary>
		/// <returns>A <see cref="DateTime"/> containing the current date and time synchronized 
		/// to Coordinated Universal Time (UTC).</returns>
		/// <remarks>The <see cref="ReadUtcDateTime"/> method is full-duplex and requires a blocking 
		/// mutex to allow the receive buffer to gather intact data while sending the command.  
		/// The <see cref="ReadUtcDateTime"/> method reads a single date/time packet from the device and 
		/// returns the response encapsulated in a <see cref="DorlerenDateTimePacket"/> instance.  The 
		/// <see cref="DorlerenDateTimePacket"/> is cast into a <see cref="DateTime"/> structure.  This 
		/// property is true for both Phase 3 and Phase 4 devices that are operational after 1995.  The 
		/// device must be outside to obtain the position velocity time packet.</remarks>
		public DateTime ReadUtcDateTime()
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				DorlerenPacket packet;

				lock (CommandSyncRoot)
				{
					// With reports streaming no request is sent; either a date-time reply or a
					// streamed report supplies the time.
					if (!IsPositionVelocityTimeEnabled)
						WritePacket(DorlerenCommandPacket.RequestDateTime(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadPacket();

						// Check for proper packet type
						if (packet is DorlerenDateTimePacket)
						{
							DorlerenDateTimePacket dateTimePacket = (DorlerenDateTimePacket)packet;

							// Acknowledge the date-time reply, naming the received packet ID
							WritePacket(new DorlerenAcknowledgePacket(packet.PacketID));
							
							return dateTimePacket.UtcDateTime;
						}
						// Position velocity time packets contains the same time details
						else if (packet is DorlerenPositionVelocityTimePacket)
						{
							DorlerenPositionVelocityTimePacket positionVelocityTimePacket = (DorlerenPositionVelocityTimePacket)packet;

							// A streamed report carries the same UTC time, so it is accepted in
							// place of a date-time reply.
							return positionVelocityTimePacket.UtcDateTime;
						}
					}
				}

				// DateTime.MinValue means the stream stopped being readable before any time
				// arrived.
				return DateTime.MinValue;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>Issues command to prevent position velocity time output.</summary>
		/// <remarks>The <see cref="DisablePositionVelocityTime()"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  
		/// <see cref="DisablePositionVelocityTime()"/> is used to disable position velocity time data from 
		/// the device.  Position velocity time packets are sent in the background asynchronously.  Once 
		/// <see cref="EnablePositionVelocityTime()"/> has been called, position velocity time packets are sent 
		/// to the device and the device never prompts the user that position velocity time reports are available.  
		/// If this method is called is called when no position velocity time packets would have been sent, the 
		/// method succeeds and returns immediately.  The <see cref="DisablePositionVelocityTime()"/> method is 
		/// required for Phase III and higher devices.</remarks>
		/// <remarks>This command only affects devices using the "DORLEREN" or "DORLEREN/Direct" protocol.</remarks>
		public void DisablePositionVelocityTime()
		{
			try
			{
				// Returns before Initialize when this instance has not enabled reports, so no
				// command is sent.
				if (!pIsPositionVelocityTimeEnabled)
					return;

				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Disable the position velocity time
				lock (CommandSyncRoot)
				{
					// The device's reply is read and discarded; reports already on the wire are
					// skipped by the non-report read.
					WritePacket(DorlerenCommandPacket.DisablePositionVelocityTime(LinkProtocol, CommandProtocol));
					ReadNonPositionVelocityTimePacket();
				}

				// Cleared only after the command and its reply succeeded; if either throws, the
				// flag stays true and no event fires.
				pIsPositionVelocityTimeEnabled = false;

				// Raise the event
				OnPositionVelocityTimeDisabled();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>Issues command to start position velocity time output.</summary>
		/// <remarks>The <see cref="EnablePositionVelocityTime()"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  
		/// <see cref="EnablePositionVelocityTime()"/> is used to enable position velocity time reports 
		/// from the device.  Position velocity time packets are sent in the 
		/// background asynchronously.  Once <see cref="DisablePositionVelocityTime()"/> has been called, position 
		/// velocity time packets are no longer be sent until <see cref="EnablePositionVelocityTime()"/> is called.  
		/// This property only affects devices using the "DORLEREN" or "DORLEREN/Direct" protocol.  If the device 
		/// has been initialized with <see cref="Initialize"/> or this method has already been called, the routine 
		/// returns right away.  If not, there may be up to a 3-second delay while the device finds satellite 
		/// reception.</remarks>
		public void EnablePositionVelocityTime()
		{
			try
			{
				// Returns at once when this instance already enabled reports, so repeated calls
				// send nothing.
				if (pIsPositionVelocityTimeEnabled)
					return;

				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Enable the position velocity time
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.EnablePositionVelocityTime(LinkProtocol, CommandProtocol));
					ReadNonPositionVelocityTimePacket();
					// Set inside the lock after the reply has been read, so other command methods,
					// which check the flag under the same lock, never see it true earlier.
					pIsPositionVelocityTimeEnabled = true;
				}

				// Raise the event
				OnPositionVelocityTimeEnabled();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>Issues command to abort the current command.</summary>
		/// <remarks>The <see cref="AbortTransfer"/> command stops an ongoing data transfer for Phase III and 
		/// higher devices.  From its powered-up state, the Phase III or higher protocol defines a three-state finite 
		/// state machine.  The entry state is the waiting state.  When a Transfer_* command is processed, the unit 
		/// enters the transferring state and processes the command. When the command is finished, the unit goes 
		/// back into the waiting state.  The third state is the terminated state. If the computer needs to abort a 
		/// current transfer, it needs to have a mechanism to make the device give up its processing.  Since the device 
		/// must be in the waiting state in processing Phase III commands, this command can only be used to abort a 
		/// current data transfer.  If the command is issued prior to a transfer or after a transfer is complete, the 
		/// device rejects this command.</remarks>
		public void AbortTransfer()
		{
			try
			{
				// Uses the cached field instead of the lazy properties, so it never triggers
				// Initialize and does nothing before the supported-protocols reply has been
				// cached. It also takes no CommandSyncRoot lock, so it does not wait for a
				// transfer running on another thread.
				if (!pIsStreamClosed && pSupportedProtocolsPacket != null)
					WritePacket(DorlerenCommandPacket.AbortTransfer(pSupportedProtocolsPacket.LinkProtocol, pSupportedProtocolsPacket.CommandProtocol));
			}
			catch (ObjectDisposedException)
			{
				// Just return, as the stream has been disposed
			}
			catch (EmulatorException)
			{
				// Just return, as the stream has been disposed
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>Issues the command to turn the device off.</summary>
		/// <remarks>The <see cref="PowerOff"/> command turns off the device for Phase III and higher 
		/// devices.  The protocol allows the device the authority to make the decision.  </remarks>
		/// <remarks>Phase III devices may or may not respond to the turn off command with an Ack, Nak, 
		/// or an error Event packet.  When an Event packet is sent to the device, the Event packet is 
		/// decoded to see if it is the turn off reason code.  The Phase III device fails the packet 
		/// as not acknowledged.</remarks>
		public void PowerOff()
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				lock (CommandSyncRoot)
				{
					// No reply is read after the power-off command.
					WritePacket(DorlerenCommandPacket.PowerOff(LinkProtocol, CommandProtocol));
					// The base stream is closed directly while this wrapper's own closed flag
					// stays false, so CanRead from then on follows the base stream.
					pBaseStream.Close();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Reset in finally, so the flag is false after any PowerOff attempt, even one that
				// threw.
				pIsPositionVelocityTimeEnabled = false;
			}
		}
		
		/// <summary>Issues command to obtain the current device latitude and longitude.</summary>
		/// <returns>A <see cref="Position"/> containing the current latitude and longitude.</returns>
		/// <remarks>The <see cref="ReadPosition"/> method is full-duplex and requires a blocking 
		/// mutex to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="Position"/> in the response is gathered from either a 
		/// <see cref="DorlerenPositionPacket"/> or a <see cref="DorlerenPositionVelocityTimePacket"/>.  
		/// If position velocity time availability is enabled, the reading is gathered from the position 
		/// velocity time recording.  Otherwise, the device is asked to send a position record.  The device 
		/// must be outside to operate properly.</remarks>
		public Position ReadPosition()
		{
			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				DorlerenPacket packet;

				// Write and read
				lock (CommandSyncRoot)
				{
					// With reports streaming no request is sent and the position comes from the
					// next report; otherwise a position request is sent, and either reply kind is
					// accepted.
					if (!IsPositionVelocityTimeEnabled)
						WritePacket(DorlerenCommandPacket.RequestPosition(LinkProtocol, CommandProtocol));

					while (CanRead)
					{
						packet = ReadPacket();

						// Check for proper packet type
						if (packet is DorlerenPositionPacket)
						{
							DorlerenPositionPacket positionPacket = (DorlerenPositionPacket)packet;
							// A position reply is acknowledged before returning; streamed reports
							// are not acknowledged.
							WritePacket(DorlerenAcknowledgePacket.AcknowledgePosition(LinkProtocol));
							
							return positionPacket.Position;
						}
						// Position velocity time packets contains the same position details
						else if (packet is DorlerenPositionVelocityTimePacket)
						{
							DorlerenPositionVelocityTimePacket positionVelocityTimePacket = (DorlerenPositionVelocityTimePacket)packet;

							return positionVelocityTimePacket.Position;
						}
					}
				}

				// Position.Empty when the stream stops being readable before either packet kind
				// arrives.
				return TorveLin.Position.Empty;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>Issues command to obtain the current device altitude.</summary>
		/// <returns>A <see cref="Distance"/> containing the current altitude obtained from positional 
		/// readings.</returns>
		/// <remarks>The <see cref="ReadAltitude"/> method is full-duplex and requires a blocking mutex to 
		/// allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadAltitude"/> method reads a single position velocity time packet from the device 
		/// and returns the altitude encapsulated in a <see cref="Distance"/> instance.  This value is 
		/// the sum of the altitude above the ellipsoid and the geoidal height reported in the position 
		/// velocity time reading.  The device must be outside to obtain the position velocity time packet.</remarks>
		public Distance ReadAltitude()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			// Adds the geoidal height to the height above the ellipsoid: 120 m above the ellipsoid
			// and a geoidal height of -30 m give 90 m.
			return packet.AltitudeAboveEllipsoid.Add(packet.GeoidalHeight);
		}
		
		/// <summary>Issues command to obtain the current device distance above the ellipsoid.</summary>
		/// <returns>A <see cref="Distance"/> containing the current distance above the ellipsoid obtained 
		/// from positional readings.</returns>
		/// <remarks>The <see cref="ReadAltitudeAboveEllipsoid"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  
		/// The <see cref="ReadAltitudeAboveEllipsoid"/> method reads a single position velocity time packet from 
		/// the device and returns the distance above the ellipsoid encapsulated in a <see cref="Distance"/> 
		/// instance.  The distance above the ellipsoid is always measured using the WGS84 spheroid.  The 
		/// device must be outside to obtain the position velocity time packet.</remarks>
		public Distance ReadAltitudeAboveEllipsoid()
		{
			// This and the following helpers each wait for a new report through
			// ReadPositionVelocityTime; nothing is cached between calls, so reading several fields
			// this way takes several reports, which may differ.
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.AltitudeAboveEllipsoid;
		}
		
		/// <summary>Issues command to obtain the current device mean position error.</summary>
		/// <returns>A <see cref="Distance"/> containing the current mean position error obtained from 
		/// positional readings.</returns>
		/// <remarks>The <see cref="ReadMeanPositionError"/> method is full-duplex and requires a blocking 
		/// mutex to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadMeanPositionError"/> method reads a single position velocity time packet from the 
		/// device and returns the mean position error encapsulated in a <see cref="Distance"/> instance.  
		/// The device must be outside to obtain the position velocity time packet.</remarks>
		public Distance ReadMeanPositionError()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.MeanPositionError;
		}
		
		/// <summary>Issues command to obtain the current device vertical position error.</summary>
		/// <returns>A <see cref="Distance"/> containing the current vertical position error obtained from 
		/// positional readings.</returns>
		/// <remarks>The <see cref="ReadVerticalPositionError"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  
		/// The <see cref="ReadVerticalPositionError"/> method reads a single position velocity time packet 
		/// from the device and returns the vertical position error encapsulated in a <see cref="Distance"/> 
		/// instance.  The vertical position error is the vertical component of the accuracy of the 
		/// reading.  The device must be outside to obtain the position velocity time packet.</remarks>
		public Distance ReadVerticalPositionError()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.VerticalPositionError;
		}
		
		/// <summary>Issues command to obtain the current device horizontal position error.</summary>
		/// <returns>A <see cref="Distance"/> containing the current horizontal position error obtained 
		/// from positional readings.</returns>
		/// <remarks>The <see cref="ReadHorizontalPositionError"/> method is full-duplex and requires a 
		/// blocking mutex to allow the receive buffer to gather intact data while sending the command.  
		/// The <see cref="ReadHorizontalPositionError"/> method reads a single position velocity time 
		/// packet from the device and returns the horizontal position error encapsulated in a 
		/// <see cref="Distance"/> instance.  The horizontal position error is the horizontal component 
		/// of the accuracy of the reading.  The device must be outside to obtain the position velocity 
		/// time packet.</remarks>
		public Distance ReadHorizontalPositionError()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.HorizontalPositionError;
		}
		
		/// <summary>Issues command to obtain the current device bearing.</summary>
		/// <returns>An <see cref="Azimuth"/> containing the current bearing obtained from positional 
		/// readings.</returns>
		/// <remarks>The <see cref="ReadBearing"/> method is full-duplex and requires a blocking mutex 
		/// to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadBearing"/> method reads a single position velocity time packet from the device 
		/// and returns the bearing encapsulated in a <see cref="Azimuth"/> instance.  The bearing 
		/// represents the device's direction of travel, and is measured in degrees referenced to 
		/// true north.</remarks>
		public Azimuth ReadBearing()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.Bearing;
		}

		/// <summary>Issues command to obtain the current device speed.</summary>
		/// <returns>A <see cref="Speed"/> containing the current horizontal speed obtained from 
		/// positional readings.</returns>
		/// <remarks>The <see cref="ReadSpeed"/> method is full-duplex and requires a blocking mutex 
		/// to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadSpeed"/> method reads a single position velocity time packet from the 
		/// device and returns the speed encapsulated in a <see cref="Speed"/> instance.  The 
		/// speed represents the device's velocity of travel.</remarks>
		public Speed ReadSpeed()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.Speed;
		}
		
		/// <summary>Issues command to obtain the vertical speed.</summary>
		/// <returns>A <see cref="Speed"/> containing the current vertical speed obtained from 
		/// positional readings.</returns>
		/// <remarks>The <see cref="ReadVerticalSpeed"/> method is full-duplex and requires a blocking 
		/// mutex to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadVerticalSpeed"/> method reads a single position velocity time packet from 
		/// the device and returns the vertical speed encapsulated in a <see cref="Speed"/> instance.  
		/// The vertical speed is the vertical component of the device's velocity of travel.</remarks>
		public Speed ReadVerticalSpeed()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.VerticalSpeed;
		}

		/// <summary>Issues command to obtain the current device geoidal height.</summary>
		/// <returns>A <see cref="Distance"/> containing the current geoidal height obtained from 
		/// positional readings.</returns>
		/// <remarks>The <see cref="ReadGeoidalHeight"/> method is full-duplex and requires a blocking mutex 
		/// to allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadGeoidalHeight"/> method reads a single position velocity time packet from the 
		/// device and returns the geoidal height encapsulated in a <see cref="Distance"/> instance.  
		/// The geoidal height represents the measurement above true sea level based on a sea-level surface. 
		/// The device must be outside to obtain the position velocity time packet.</remarks>
		public Distance ReadGeoidalHeight()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.GeoidalHeight;
		}

		/// <summary>Issues command to obtain the current method for current positional readings.</summary>
		/// <returns>A <see cref="FixMethod"/> containing the current method of position implemented by 
		/// the device.</returns>
		/// <remarks>The <see cref="ReadFixMethod"/> method is full-duplex and requires a blocking mutex to 
		/// allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadFixMethod"/> method reads a single position velocity time packet from the 
		/// device and returns the fix method encapsulated in a <see cref="FixMethod"/> enumeration.  
		/// The fix method represents one of two methods: 3D or 2D (or neither if <see cref="FixMethod"/> 
		/// is <see cref="FixMethod.NoFix"/>).  Satellite triangulation can occur only if the device has 
		/// reference to or triangulates signals from four satellites minimum.</remarks>
		public FixMethod ReadFixMethod()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.FixMethod;
		}
		
		/// <summary>Issues command to obtain the current quality of the positional readings.</summary>
		/// <returns>A <see cref="FixQuality"/> containing the current quality for current positional 
		/// readings.</returns>
		/// <remarks>The <see cref="ReadFixQuality"/> method is full-duplex and requires a blocking mutex to 
		/// allow the receive buffer to gather intact data while sending the command.  The 
		/// <see cref="ReadFixQuality"/> method reads a single position velocity time packet from the 
		/// device and returns the fix quality encapsulated in a <see cref="FixQuality"/> enumeration.  
		/// The fix method represents the quality of the satellite lock the device has been able to 
		/// resolve for providing position information.</remarks>
		public FixQuality ReadFixQuality()
		{
			DorlerenPositionVelocityTimePacket packet = ReadPositionVelocityTime();

			return packet.FixQuality;
		}

		/// <summary>Raises the <see cref="PacketReceived"/> event and notifies the caller of received packet data.</summary>
		/// <param name="packet">The packet sent from the device.</param>
		private void OnPacketReceived(DorlerenPacket packet)
		{
			// PacketReceived and PacketSent go through DynamicEvent.BeginInvoke, while the other
			// raisers here use DynamicEvent.Invoke; the null test skips building the event
			// arguments when nobody subscribed.
			if (PacketReceived != null)
				DynamicEvent.BeginInvoke(PacketReceived, this, new DorlerenPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="PacketSent"/> event and notifies the caller of send packet data.</summary>
		/// <param name="packet">The packet sent to the device.</param>
		private void OnPacketSent(DorlerenPacket packet)
		{
			if (PacketSent != null)
				DynamicEvent.BeginInvoke(PacketSent, this, new DorlerenPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="AlmanacUploadStarted"/> event and notifies the caller of 
		/// when almanac upload has begun.</summary>
		private void OnAlmanacUploadStarted()
		{
			if (AlmanacUploadStarted != null)
				DynamicEvent.Invoke(AlmanacUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="AlmanacUploadCompleted"/> event and notifies the caller of 
		/// when almanac upload has completed.</summary>
		private void OnAlmanacUploadCompleted()
		{
			DynamicEvent.Invoke(AlmanacUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RecordUploadStarted"/> event and notifies the caller of 
		/// when a record upload has begun.</summary>
		private void OnRecordUploadStarted()
		{
			if (RecordUploadStarted != null)
				DynamicEvent.Invoke(RecordUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RecordUploaded"/> event and notifies the caller of when a 
		/// record has been uploaded.</summary>
		/// <param name="currentRecord">The number of record(s) uploaded.</param>
		/// <param name="totalRecords">The total number of record(s) that will be uploaded.</param>
		/// <param name="packet">The packet that was sent to the device.</param>
		private void OnRecordUploaded(int currentRecord, int totalRecords, DorlerenPacket packet)
		{
			// currentRecord is 1-based and counts records whose reply has already been read;
			// totalRecords is the list size known before sending.
			if (RecordUploaded != null)
				DynamicEvent.Invoke(RecordUploaded, this, new DorlerenRecordsEventArgs(currentRecord, totalRecords, packet));
		}

		/// <summary>Raises the <see cref="RecordDownloaded"/> event and notifies the caller of when a 
		/// record has been downloaded.</summary>
		/// <param name="currentRecord">The number of record(s) downloaded.</param>
		/// <param name="totalRecords">The total number of record(s) that will be downloaded.</param>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnRecordDownloaded(int currentRecord, int totalRecords, DorlerenPacket packet)
		{
			// During downloads totalRecords stays 0 until the device's records packet has arrived,
			// so a record received before it reports a total of 0.
			if (RecordDownloaded != null)
				DynamicEvent.Invoke(RecordDownloaded, this, new DorlerenRecordsEventArgs(currentRecord, totalRecords, packet));
		}

		/// <summary>Raises the <see cref="AlmanacUploaded"/> event and notifies the caller of 
		/// when an almanac record has been uploaded.</summary>
		/// <param name="almanac">The almanac packet that was uploaded.</param>
		private void OnAlmanacUploaded(DorlerenAlmanacPacket almanac)
		{
			DynamicEvent.Invoke(AlmanacUploaded, this, new DorlerenAlmanacPacketEventArgs(almanac));
		}

		/// <summary>Raises the <see cref="AlmanacDownloaded"/> event and notifies the caller 
		/// when an almanac record has been downloaded.</summary>
		/// <param name="almanac">The almanac packet that was downloaded.</param>
		private void OnAlmanacDownloaded(DorlerenAlmanacPacket almanac)
		{
			DynamicEvent.Invoke(AlmanacDownloaded, this, new DorlerenAlmanacPacketEventArgs(almanac));
		}

		/// <summary>Raises the <see cref="AlmanacDownloadStarted"/> event and notifies the caller 
		/// when an almanac download has begun.</summary>
		private void OnAlmanacDownloadStarted()
		{
			DynamicEvent.Invoke(AlmanacDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="AlmanacDownloadCompleted"/> event and notifies the caller 
		/// when an almanac download has completed.</summary>
		private void OnAlmanacDownloadCompleted()
		{
			DynamicEvent.Invoke(AlmanacDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RecordDownloadStarted"/> event and notifies the caller 
		/// when a record (if appropriate) can be downloaded.</summary>
		/// <param name="totalRecords">The total number of record(s) that will be downloaded.</param>
		private void OnRecordDownloadStarted(int totalRecords)
		{
			// The total comes from the RecordCount of the device's records packet.
			DynamicEvent.Invoke(RecordDownloadStarted, this, new DorlerenRecordsEventArgs(totalRecords));
		}
		
		/// <summary>Raises the <see cref="RecordUploadCompleted"/> event and notifies the caller 
		/// when a record upload has completed.</summary>
		private void OnRecordUploadCompleted()
		{
			DynamicEvent.Invoke(RecordUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RecordDownloadCompleted"/> event and notifies the caller 
		/// when a record download has completed.</summary>
		/// <param name="totalRecords">The total number of records downloaded.</param>
		private void OnRecordDownloadCompleted(int totalRecords)
		{
			// Passes the total announced by the device, not the number of records actually
			// received.
			DynamicEvent.Invoke(RecordDownloadCompleted, this, new DorlerenRecordsEventArgs(totalRecords));
		}

		/// <summary>Raises the <see cref="Initialized"/> event and notifies the caller when the device 
		/// component has been initialized.</summary>
		private void OnInitialized()
		{
			// Raised by ReadPacket on whichever thread completed initialization.
			DynamicEvent.Invoke(Initialized, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="FlightBookDownloadStarted"/> event and notifies the caller 
		/// when a flight book download has begun.</summary>
		private void OnFlightBookDownloadStarted()
		{
			DynamicEvent.Invoke(FlightBookDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="FlightBookUploaded"/> event and notifies the caller when a 
		/// flight book record has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnFlightBookUploaded(DorlerenFlightBookPacket packet)
		{
			DynamicEvent.Invoke(FlightBookUploaded, this, new DorlerenFlightBookPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="FlightBookDownloaded"/> event and notifies the caller when a 
		/// flight book record has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnFlightBookDownloaded(DorlerenFlightBookPacket packet)
		{
			DynamicEvent.Invoke(FlightBookDownloaded, this, new DorlerenFlightBookPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="FlightBookDownloadCompleted"/> event and notifies the caller 
		/// when a flight book download has completed.</summary>
		private void OnFlightBookDownloadCompleted()
		{
			DynamicEvent.Invoke(FlightBookDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="FlightBookUploadStarted"/> event and notifies the caller when a 
		/// flight book upload has begun.</summary>
		private void OnFlightBookUploadStarted()
		{
			DynamicEvent.Invoke(FlightBookUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="FlightBookUploadCompleted"/> event and notifies the caller when 
		/// a flight book upload has completed.</summary>
		private void OnFlightBookUploadCompleted()
		{
			DynamicEvent.Invoke(FlightBookUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="LapUploadCompleted"/> event and notifies the caller when 
		/// a lap upload has completed.</summary>
		private void OnLapUploadCompleted()
		{
			DynamicEvent.Invoke(LapUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="LapUploadStarted"/> event and notifies the caller when a 
		/// lap upload has begun.</summary>
		private void OnLapUploadStarted()
		{
			DynamicEvent.Invoke(LapUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="LapDownloadCompleted"/> event and notifies the caller 
		/// when a lap download has completed.</summary>
		private void OnLapDownloadCompleted()
		{
			DynamicEvent.Invoke(LapDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="LapDownloadStarted"/> event and notifies the caller when 
		/// a lap download has begun.</summary>
		private void OnLapDownloadStarted()
		{
			DynamicEvent.Invoke(LapDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="LapUploaded"/> event and notifies the caller when a 
		/// lap record has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnLapUploaded(DorlerenLapPacket packet)
		{
			DynamicEvent.Invoke(LapUploaded, this, new DorlerenLapPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="LapDownloaded"/> event and notifies the caller when a 
		/// lap record has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnLapDownloaded(DorlerenLapPacket packet)
		{
			DynamicEvent.Invoke(LapDownloaded, this, new DorlerenLapPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="PositionVelocityTimeEnabled"/> event and notifies the caller 
		/// when a position velocity time reading enable command has been sent to the device.</summary>
		private void OnPositionVelocityTimeEnabled()
		{
			DynamicEvent.Invoke(PositionVelocityTimeEnabled, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="PositionVelocityTimeDisabled"/> event and notifies the caller 
		/// when a position velocity time reading disable command has been sent to the device.</summary>
		private void OnPositionVelocityTimeDisabled()
		{
			DynamicEvent.Invoke(PositionVelocityTimeDisabled, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="ReceiverMeasurementsEnabled"/> event and notifies the caller 
		/// when a receiver measurements enable command has been sent to the device.</summary>
		private void OnReceiverMeasurementsEnabled()
		{
			DynamicEvent.Invoke(ReceiverMeasurementsEnabled, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="ReceiverMeasurementsDisabled"/> event and notifies the 
		/// caller when a receiver measurements disable command has been sent to the device.</summary>
		private void OnReceiverMeasurementsDisabled()
		{
			DynamicEvent.Invoke(ReceiverMeasurementsDisabled, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="ProximityWaypointDownloadStarted"/> event and notifies the 
		/// caller when a proximity waypoint download has begun.</summary>
		private void OnProximityWaypointDownloadStarted()
		{
			DynamicEvent.Invoke(ProximityWaypointDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="ProximityWaypointUploaded"/> event and notifies the caller
		/// when a proximity waypoint record has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnProximityWaypointUploaded(DorlerenProximityWaypointPacket packet)
		{
			DynamicEvent.Invoke(ProximityWaypointUploaded, this, new DorlerenProximityWaypointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="ProximityWaypointDownloaded"/> event and notifies the caller
		/// when a proximity waypoint record has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnProximityWaypointDownloaded(DorlerenProximityWaypointPacket packet)
		{
			DynamicEvent.Invoke(ProximityWaypointDownloaded, this, new DorlerenProximityWaypointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="ProximityWaypointDownloadCompleted"/> event and notifies the 
		/// caller when a proximity waypoint download has completed.</summary>
		private void OnProximityWaypointDownloadCompleted()
		{
			DynamicEvent.Invoke(ProximityWaypointDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="ProximityWaypointUploadStarted"/> event and notifies the 
		/// caller when a proximity waypoint upload has begun.</summary>
		private void OnProximityWaypointUploadStarted()
		{
			DynamicEvent.Invoke(ProximityWaypointUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="ProximityWaypointUploadCompleted"/> event and notifies the caller
		/// when a proximity waypoint upload has completed.</summary>
		private void OnProximityWaypointUploadCompleted()
		{
			DynamicEvent.Invoke(ProximityWaypointUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RouteDownloadStarted"/> event and notifies the caller 
		/// when a route download has begun.</summary>
		private void OnRouteDownloadStarted()
		{
			DynamicEvent.Invoke(RouteDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RoutePointDownloaded"/> event and notifies the caller 
		/// when a route point has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnRoutePointDownloaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(RoutePointDownloaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}
	
		/// <summary>Raises the <see cref="RouteDownloaded"/> event and notifies the caller 
		/// when a route download has completed.</summary>
		/// <param name="route">The route that was downloaded.</param>
		private void OnRouteDownloaded(DorlerenPacketCollection route)
		{
			DynamicEvent.Invoke(RouteDownloaded, this, new DorlerenPacketCollectionEventArgs(route));
		}

		/// <summary>Raises the <see cref="RoutePointUploaded"/> event and notifies the caller 
		/// when a route point has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnRoutePointUploaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(RoutePointUploaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="RouteUploaded"/> event and notifies the caller 
		/// when a route upload has completed.</summary>
		/// <param name="route">The route that was uploaded.</param>
		private void OnRouteUploaded(DorlerenPacketCollection route)
		{
			DynamicEvent.Invoke(RouteUploaded, this, new DorlerenPacketCollectionEventArgs(route));
		}

		/// <summary>Raises the <see cref="RouteDownloadCompleted"/> event and notifies the caller 
		/// when a route download has completed.</summary>
		private void OnRouteDownloadCompleted()
		{
			DynamicEvent.Invoke(RouteDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RouteUploadStarted"/> event and notifies the caller 
		/// when a route upload has begun.</summary>
		private void OnRouteUploadStarted()
		{
			DynamicEvent.Invoke(RouteUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="RouteUploadCompleted"/> event and notifies the caller 
		/// when a route upload has completed.</summary>
		private void OnRouteUploadCompleted()
		{
			DynamicEvent.Invoke(RouteUploadCompleted, this, EventArgs.Empty);
		}
		
		/// <summary>Raises the <see cref="TrackLogDownloadStarted"/> event and notifies the caller when 
		/// a track log download has begun.</summary>
		private void OnTrackLogDownloadStarted()
		{
			DynamicEvent.Invoke(TrackLogDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="TrackLogPointUploaded"/> event and notifies the caller when 
		/// a track log point has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnTrackLogPointUploaded(DorlerenTrackLogPointPacket packet)
		{
			DynamicEvent.Invoke(TrackLogPointUploaded, this, new DorlerenTrackLogPointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="TrackLogUploaded"/> event and notifies the caller when a 
		/// track log has been uploaded.</summary>
		/// <param name="trackLog">The GPS packets that make up the track log uploaded.</param>
		private void OnTrackLogUploaded(DorlerenPacketCollection trackLog)
		{
			DynamicEvent.Invoke(TrackLogUploaded, this, new DorlerenPacketCollectionEventArgs(trackLog));
		}

		/// <summary>Raises the <see cref="TrackLogPointDownloaded"/> event and notifies the caller when 
		/// a track log point has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnTrackLogPointDownloaded(DorlerenTrackLogPointPacket packet)
		{
			DynamicEvent.Invoke(TrackLogPointDownloaded, this, new DorlerenTrackLogPointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="TrackLogDownloaded"/> event and notifies the caller when a 
		/// track log has been downloaded.</summary>
		/// <param name="trackLog">The GPS packets that make up the track log.</param>
		private void OnTrackLogDownloaded(DorlerenPacketCollection trackLog)
		{
			DynamicEvent.Invoke(TrackLogDownloaded, this, new DorlerenPacketCollectionEventArgs(trackLog));
		}

		/// <summary>Raises the <see cref="TrackLogDownloadCompleted"/> event and notifies the caller when a 
		/// track log download has completed.</summary>
		private void OnTrackLogDownloadCompleted()
		{
			DynamicEvent.Invoke(TrackLogDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="TrackLogUploadStarted"/> event and notifies the caller when a 
		/// track log upload has begun.</summary>
		private void OnTrackLogUploadStarted()
		{
			DynamicEvent.Invoke(TrackLogUploadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="TrackLogUploadCompleted"/> event and notifies the caller when a 
		/// track log upload has completed.</summary>
		private void OnTrackLogUploadCompleted()
		{
			DynamicEvent.Invoke(TrackLogUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="WaypointCategoryDownloadStarted"/> event and notifies 
		/// the caller when a waypoint category download has begun.</summary>
		private void OnWaypointCategoryDownloadStarted()
		{
			DynamicEvent.Invoke(WaypointCategoryDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="WaypointCategoryDownloadCompleted"/> event and notifies 
		/// the caller when a waypoint category download has completed.</summary>
		private void OnWaypointCategoryDownloadCompleted()
		{
			DynamicEvent.Invoke(WaypointCategoryDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="WaypointCategoryDownloaded"/> event and 
		/// notifies the caller when a waypoint category has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnWaypointCategoryDownloaded(DorlerenWaypointCategoryPacket packet)
		{
			DynamicEvent.Invoke(WaypointCategoryDownloaded, this, new DorlerenWaypointCategoryPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="WaypointCategoryUploaded"/> event and notifies the caller
		/// when a waypoint category record has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnWaypointCategoryUploaded(DorlerenWaypointCategoryPacket packet)
		{
			DynamicEvent.Invoke(WaypointCategoryUploaded, this, new DorlerenWaypointCategoryPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="WaypointCategoryUploadStarted"/> event and notifies 
		/// the caller when a waypoint category upload has begun.</summary>
		private void OnWaypointCategoryUploadStarted()
		{
			DynamicEvent.Invoke(WaypointCategoryUploadStarted, this, EventArgs.Empty);
		}
		/// <summary>Raises the <see cref="WaypointCategoryUploadCompleted"/> event and notifies 
		/// the caller when a waypoint category upload has completed.</summary>
		private void OnWaypointCategoryUploadCompleted()
		{
			DynamicEvent.Invoke(WaypointCategoryUploadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="WaypointDownloadStarted"/> event and notifies the caller 
		/// when a waypoint download has begun.</summary>
		private void OnWaypointDownloadStarted()
		{
			DynamicEvent.Invoke(WaypointDownloadStarted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="WaypointDownloadCompleted"/> event and notifies the caller 
		/// when a waypoint download has completed.</summary>
		private void OnWaypointDownloadCompleted()
		{
			DynamicEvent.Invoke(WaypointDownloadCompleted, this, EventArgs.Empty);
		}

		/// <summary>Raises the <see cref="WaypointUploadStarted"/> event and notifies the caller 
		/// when a waypoint upload has begun.</summary>
		private void OnWaypointUploadStarted()
		{
			DynamicEvent.Invoke(WaypointUploadStarted, this, EventArgs.Empty);
		}
		
		/// <summary>Raises the <see cref="WaypointUploaded"/> event and notifies the caller
		/// when a waypoint record has been uploaded.</summary>
		/// <param name="packet">The packet that was uploaded.</param>
		private void OnWaypointUploaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(WaypointUploaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="WaypointDownloaded"/> event and 
		/// notifies the caller when a waypoint has been downloaded.</summary>
		/// <param name="packet">The packet that was downloaded.</param>
		private void OnWaypointDownloaded(DorlerenWaypointPacket packet)
		{
			DynamicEvent.Invoke(WaypointDownloaded, this, new DorlerenWaypointPacketEventArgs(packet));
		}

		/// <summary>Raises the <see cref="WaypointUploadCompleted"/> event and notifies the 
		/// caller when a waypoint upload has completed.</summary>
		private void OnWaypointUploadCompleted()
		{
			DynamicEvent.Invoke(WaypointUploadCompleted, this, EventArgs.Empty);
		}

		#endregion

		#region Minimized command set

		/// <summary>Reads the next packet from the device that isn't a position velocity time packet.</summary>
		/// <returns>A <see cref="DorlerenPacket"/> read from the device.</returns>
		/// <remarks>The <see cref="ReadNonPositionVelocityTimePacket"/> method performs a blocking call on 
		/// the port to read data and timeout after the time specified by the <see cref="ReadTimeout"/> 
		/// property.  The method automatically handles data consumption from the buffer until an entire 
		/// next packet that isn't a position velocity time packet has been received.  If the packet parsed 
		/// is position-velocity-time, time date, or an unsupported breakdown of standard packets, the 
		/// method automatically parses the packet into a more specific format.  All other packets are 
		/// returned to be interpreted by the caller.</remarks>
		public DorlerenPacket ReadNonPositionVelocityTimePacket()
		{
			// The first read passes false, so a timeout or oversize input returns null. Once a
			// report or unsupported packet has been skipped, the next reads use ReadPacket(),
			// which throws TimeoutException instead. A null result ends the loop and is returned.
			DorlerenPacket result = ReadPacket(false);
			
			// Skip over position velocity time packets
			while (result is DorlerenPositionVelocityTimePacket || result is DorlerenUnsupportedPacket)
				result = ReadPacket();

			// Return the result
			return result;
		}

		/// <summary>Downloads the almanac from the device.</summary>
		/// <returns>A <see cref="DorlerenPacketCollection"/> read from the device.</returns>
		/// <remarks>This protocol is supported by Phase II and higher.</remarks>
		public DorlerenPacketCollection ReadAlmanac()
		{
			DorlerenPacketCollection result = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				DorlerenPacket packet;
				result = new DorlerenPacketCollection();

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					// Download exchange shared by the Read* methods: send the request, then read
					// until transfer complete, acknowledging every records packet, data record and
					// the completion. Stray acknowledgements are ignored and any other packet
					// aborts with PacketException.
					OnAlmanacDownloadStarted();
					WritePacket(DorlerenCommandPacket.RequestAlmanac(LinkProtocol, CommandProtocol));

					// Read till the end of the records
					while (CanRead)
					{
						// A timed-out read returns null here, which matches none of the types and
						// so surfaces as the PacketException below with a null packet.
						packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenAlmanacPacket)
						{
							result.Add(packet);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnAlmanacDownloaded((DorlerenAlmanacPacket)packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeAlmanac(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							// The records packet is acknowledged too; its RecordCount becomes the
							// total for later progress events.
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							// Completion is acknowledged before the collection is returned.
							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					// Reached only when the stream stops being readable in the middle of the
					// transfer.
					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Raised from finally, including when the request or a read throws.
				OnAlmanacDownloadCompleted();
			}
		}

		/// <summary>Downloads the track logs from the device.</summary>
		/// <returns>An <see cref="ArrayList"/> of <see cref="DorlerenPacketCollection"/> instances.</returns>
		/// <remarks>The track logs read from the device will contain one or more collections, one for each 
		/// track log transmitted by the device.  A new collection begins with each track log header, or 
		/// with a track log point that marks the start of a log not just after its header.</remarks>
		/// <remarks>This protocol is used by Phase I and higher.</remarks>
		public ArrayList ReadTrackLogs()
		{
			ArrayList result = null;
			DorlerenPacketCollection collection = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				OnTrackLogDownloadStarted();

				// Capacity 64 is only the initial size of the list of logs.
				result = new ArrayList(64);
				collection = null;

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestTrackLogs(LinkProtocol, CommandProtocol));

					// Read till the end of the records
					while (CanRead)
					{
						// Every packet of the transfer passes through the non-report reader, so
						// position reports interleaved with track data are skipped.
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						// A point flagged as start of log closes the open collection and opens a
						// new one, unless that collection holds only the header just received; a
						// point arriving with no open collection, because no header was sent, opens
						// one too.
						if (packet is DorlerenTrackLogPointPacket)
						{
							DorlerenTrackLogPointPacket trackLogPointPacket = (DorlerenTrackLogPointPacket)packet;

							// Since some devices don't implement this rule correctly, a track point starting a log means an old (or current) collection is done
							if (trackLogPointPacket.TrackLogPoint.IsStartOfLog && !(collection != null && collection[collection.Count - 1] is DorlerenTrackLogHeaderPacket))
							{
								// Points A (start), B, C (start), D without headers give the
								// collections [A, B] and [C, D]; the first is emitted when C
								// arrives, the second at transfer complete.
								if (collection != null)
								{
									result.Add(collection);
									OnTrackLogDownloaded(collection);
								}

								collection = new DorlerenPacketCollection();
							}

							// Some devices do not transmit header packets
							if (collection == null)
								collection = new DorlerenPacketCollection();

							collection.Add(trackLogPointPacket);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnTrackLogPointDownloaded(trackLogPointPacket);

							// Each point is acknowledged after it has been stored and its events
							// raised.
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTrackLogPoint(LinkProtocol));
						}
						else if (packet is DorlerenTrackLogHeaderPacket)
						{
							// A header closes any open collection and opens a new one that begins
							// with the header.
							if (collection != null)
								result.Add(collection);

							collection = new DorlerenPacketCollection();
							collection.Add(packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTrackLogHeader(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							// If a collection is still pending complete, add it in
							if (collection != null)
							{
								// The last open collection is added only here, after completion
								// has been acknowledged.
								result.Add(collection);
								OnTrackLogDownloaded(collection);
							}
	
							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnTrackLogDownloadCompleted();
			}
		}

		/// <summary>Downloads the routes from the device.</summary>
		/// <returns>An <see cref="ArrayList"/> of <see cref="DorlerenPacketCollection"/> instances.</returns>
		/// <remarks>The routes read from the device will contain one or more collections depending on how 
		/// many routes are recorded on the device.  A new collection begins with each route header.</remarks>
		/// <remarks>This protocol is used by Phase I and higher.</remarks>
		public ArrayList ReadRoutes()
		{
			ArrayList result = null;
			DorlerenPacketCollection collection = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before Initialize's lock-free check completes its work and before the
				// route request is sent.
				OnRouteDownloadStarted();

				result = new ArrayList(64);
				collection = null;

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestRoutes(LinkProtocol, CommandProtocol));

					// Read till the end of the records
					while (CanRead)
					{
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						// Route points decode as DorlerenWaypointPacket; a point before any header
						// opens a collection of its own.
						if (packet is DorlerenWaypointPacket)
						{
							DorlerenWaypointPacket waypointPacket = (DorlerenWaypointPacket)packet;

							if (collection == null)
								collection = new DorlerenPacketCollection();

							collection.Add(waypointPacket);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnRoutePointDownloaded(waypointPacket);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRoutePoint(LinkProtocol));
						}
						else if (packet is DorlerenRouteLinkPacket)
						{
							// A link is appended to the collection opened by the preceding header
							// or point, and acknowledged with the route-link form.
							collection.Add(packet);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRouteLink(LinkProtocol));
						}
						else if (packet is DorlerenRouteHeaderPacket)
						{
							// If the collection isn't null, add it to the list
							if (collection != null)
							{
								// A header closes the previous route, which is then emitted, and
								// opens a new collection starting with this header.
								result.Add(collection);
								OnRouteDownloaded(collection);
							}

							collection = new DorlerenPacketCollection();
							collection.Add(packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRouteHeader(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
					
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);

							// Unlike track logs, the pending route is added before completion is
							// acknowledged.
							if (collection != null)
							{
								result.Add(collection);
								OnRouteDownloaded(collection);
							}
	
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
        
							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnRouteDownloadCompleted();
			}
		}

		/// <summary>Downloads the <see cref="DorlerenFlightBookPacket"/> flight books from the device.</summary>
		/// <returns>A <see cref="DorlerenPacketCollection"/> of flight book packets.</returns>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public DorlerenPacketCollection ReadFlightBooks()
		{
			DorlerenPacketCollection result = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before the flight book request is sent.
				OnFlightBookDownloadStarted();

				result = new DorlerenPacketCollection();

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestFlightBooks(LinkProtocol, CommandProtocol));

					// Read till the end of the records
					while (CanRead)
					{
						// Same download exchange as ReadAlmanac; flight books go into one flat
						// collection in arrival order.
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenFlightBookPacket)
						{
							result.Add(packet);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnFlightBookDownloaded((DorlerenFlightBookPacket)packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeFlightBook(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnFlightBookDownloadCompleted();
			}
		}

		/// <summary>Downloads the <see cref="DorlerenLapPacket"/> laps from the device.</summary>
		/// <returns>A <see cref="DorlerenPacketCollection"/> of lap packets.</returns>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public DorlerenPacketCollection ReadLaps()
		{
			DorlerenPacketCollection result = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before the lap request is sent.
				OnLapDownloadStarted();

				result = new DorlerenPacketCollection();

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestLaps(LinkProtocol, CommandProtocol));

					// Read till the end of the records
					while (CanRead)
					{
						// Same download exchange as ReadAlmanac; laps go into one flat collection
						// in arrival order.
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenLapPacket)
						{
							result.Add(packet);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnLapDownloaded((DorlerenLapPacket)packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeLap(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnLapDownloadCompleted();
			}
		}

		/// <summary>Downloads the <see cref="DorlerenProximityWaypointPacket"/> proximity waypoints from the device.</summary>
		/// <returns>A <see cref="DorlerenPacketCollection"/> of proximity waypoint packets.</returns>
		/// <remarks>This protocol is used by Phase II and higher.</remarks>
		public DorlerenPacketCollection ReadProximityWaypoints()
		{
			DorlerenPacketCollection result = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before the proximity waypoint request is
				// sent.
				OnProximityWaypointDownloadStarted();

				result = new DorlerenPacketCollection();

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestProximityWaypoints(LinkProtocol, CommandProtocol));

					// Read till the end of the waypoints
					while (CanRead)
					{
						// Same download exchange as ReadAlmanac; proximity waypoints go into one
						// flat collection.
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenProximityWaypointPacket)
						{
							result.Add(packet);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnProximityWaypointDownloaded((DorlerenProximityWaypointPacket)packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeProximityWaypoint(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnProximityWaypointDownloadCompleted();
			}
		}

		/// <summary>Downloads the <see cref="DorlerenWaypointPacket"/> waypoints from the device.</summary>
		/// <returns>A <see cref="DorlerenPacketCollection"/> of waypoint packets.</returns>
		/// <remarks>This protocol is used by Phase I and higher.</remarks>
		public DorlerenPacketCollection ReadWaypoints()
		{
			DorlerenPacketCollection result = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				OnWaypointDownloadStarted();

				// 32 is only the initial capacity passed to the collection.
				result = new DorlerenPacketCollection(32);

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestWaypoints(LinkProtocol, CommandProtocol));

					// Read till the end of the waypoints
					while (CanRead)
					{
						// Same download exchange as ReadAlmanac; each waypoint is acknowledged
						// with the waypoint form after its events are raised.
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenWaypointPacket)
						{
							result.Add(packet);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnWaypointDownloaded((DorlerenWaypointPacket)packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeWaypoint(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnWaypointDownloadCompleted();
			}
		}

		/// <summary>Downloads the <see cref="DorlerenWaypointCategoryPacket"/> waypoint categories from the device.</summary>
		/// <returns>A <see cref="DorlerenPacketCollection"/> of waypoint category packets.</returns>
		/// <remarks>This protocol is used by Phase IV and higher.</remarks>
		public DorlerenPacketCollection ReadWaypointCategories()
		{
			DorlerenPacketCollection result = null;

			try
			{
				// Ensure the device has been initialized
				if (!pIsInitialized)
					Initialize();

				// Raised before the lock, so handlers run before the category request is sent.
				OnWaypointCategoryDownloadStarted();

				result = new DorlerenPacketCollection();

				// Initialize the record counters
				int currentRecord = 0;
				int totalRecords = 0;

				// Read a collection
				lock (CommandSyncRoot)
				{
					WritePacket(DorlerenCommandPacket.RequestWaypointCategories(LinkProtocol, CommandProtocol));

					// Read till the end of the records
					while (CanRead)
					{
						// Same download exchange as ReadAlmanac; categories go into one flat
						// collection in arrival order.
						DorlerenPacket packet = ReadNonPositionVelocityTimePacket();

						if (packet is DorlerenWaypointCategoryPacket)
						{
							result.Add(packet);
							currentRecord++;
							OnRecordDownloaded(currentRecord, totalRecords, packet);
							OnWaypointCategoryDownloaded((DorlerenWaypointCategoryPacket)packet);

							WritePacket(DorlerenAcknowledgePacket.AcknowledgeWaypointCategory(LinkProtocol));
						}
						else if (packet is DorlerenRecordsPacket)
						{
							DorlerenRecordsPacket recordsPacket = (DorlerenRecordsPacket)packet;
							totalRecords = recordsPacket.RecordCount;
							OnRecordDownloadStarted(totalRecords);
				
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(LinkProtocol));
						}
						else if (packet is DorlerenTransferCompletePacket)
						{
							OnRecordDownloadCompleted(totalRecords);
							WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());

							return result;
						}
						else if (!(packet is DorlerenAcknowledgePacket))
							throw new PacketException(packet, "An unexpected packet was received from the device, indicating that the current command stopped abruptly.  Please try the command again.");
					}

					return null;
				}
			}
			catch (TimeoutException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				OnWaypointCategoryDownloadCompleted();
			}
		}

		/// <summary>Returns a string that represents the packet interface of the device.</summary>
		/// <returns>A string representing the Dorleren device packet stream.</returns>
		/// <remarks>The method represents the underlying stream used to encapsulate and communicate with 
		/// the Dorleren® device.</remarks>
		public override string ToString()
		{
			// Includes the wrapped stream's own ToString, so the text identifies which stream
			// carries the traffic.
			return "Dorleren® Phase Output Data Stream (" + pBaseStream.ToString() + ")";
		}

		#endregion

		#region Licensing

		/// <summary>
		/// A static field, so the license object is taken from LicenseRoot once, when the type is
		/// first initialized.
		/// </summary>
		[NonSerialized()]
		public readonly static PrireLinLicense License = LicenseRoot.License;

		#endregion

		#region Constants

		/// <summary>The default culture information for the Dorleren Binary Stream</summary>
		public readonly static System.Globalization.CultureInfo DorlerenBinaryCultureInfo = new System.Globalization.CultureInfo("en-US");

		#endregion

	}

}
