/*
 * Turns Dorleren binary protocol traffic into position, motion, time, fix and satellite state, and
 * into device record transfers. OnBaseStreamChanged wraps the base stream in a
 * DorlerenBinaryStream and subscribes handlers that re-raise the wrapper's transfer events with
 * this interpreter as sender, turning packet arguments into domain objects such as waypoints,
 * routes and track logs. While position-velocity-time output is enabled, OnParseIncomingData reads
 * one packet per call under the wrapper's command lock. ParsePacket then sends each value to a
 * receiver that filters it against the error ceilings, stores it, reports it to Devices and raises
 * a change event. The Download methods fill cached collections that the parameterless Upload and
 * Copy methods later send, so a download has to come first. IsDeviceRecognizable probes a device
 * by trying to initialize the protocol, first at 115200 baud and then at 9600 on serial ports.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using TorveLin.Gps.Dorleren.Packets;
using TorveLin.IO;
using TorveLin.Licensing;
using Serial = TorveLin.IO.Serial;

namespace TorveLin.Gps.Dorleren
{
    /// <summary>
    /// Interpreter for the Dorleren binary protocol. All device I/O goes through
    /// pDorlerenBinaryStream, which stays null until a base stream is assigned. Most members
    /// therefore return placeholder values or throw InvalidOperationException when it is missing.
    /// </summary>
    public sealed class DorlerenBinaryInterpreter
    	:
    		Interpreter
    {
    	/// <summary>
    	/// Protocol wrapper around the current base stream. OnBaseStreamChanged replaces it
    	/// whenever the base stream changes, and IsDeviceRecognizable also reassigns it while
    	/// probing.
    	/// </summary>
    	private DorlerenBinaryStream		pDorlerenBinaryStream;
		/// <summary>
		/// Satellite cache keyed by pseudorandom number. Reset creates it and OnSatellitesReceived
		/// merges into it under its SyncRoot, so Reset has to run before the first satellite packet
		/// arrives.
		/// </summary>
		private SatelliteCollection		pSatellites;
		/// <summary>
		/// Height above the ellipsoid from the last accepted PVT packet. The Altitude property adds
		/// pGeoidalHeight to it.
		/// </summary>
		private Distance				pAltitudeAboveEllipsoid;
		/// <summary>
		/// Vertical error ceiling, 300 m by default. While pVerticalPositionError is greater than
		/// this, altitude, geoidal height and vertical speed updates are dropped.
		/// </summary>
		private Distance				pMaximumVerticalPositionError = new Distance(300, DistanceUnit.Meters);
		/// <summary>
		/// Horizontal error ceiling, 300 m by default. While pHorizontalPositionError is greater
		/// than this, position, bearing and speed updates are dropped, although speed still reaches
		/// Devices.
		/// </summary>
		private Distance				pMaximumHorizontalPositionError = new Distance(300, DistanceUnit.Meters);
		/// <summary>
		/// Latest mean position error. It is stored and reported, but none of the receivers in this
		/// class filter on it.
		/// </summary>
		private Distance				pMeanPositionError;
		/// <summary>
		/// Vertical error from the latest PVT packet. The vertical filters compare it against
		/// pMaximumVerticalPositionError, and EstimatedVerticalDilutionOfPrecision derives its
		/// value from it.
		/// </summary>
		private Distance				pVerticalPositionError;
		/// <summary>
		/// Horizontal error from the latest PVT packet. The position, bearing and speed filters
		/// compare it against pMaximumHorizontalPositionError, and
		/// EstimatedHorizontalDilutionOfPrecision derives its value from it.
		/// </summary>
		private Distance				pHorizontalPositionError;
		private Position				pPosition;
		private Azimuth					pBearing;
		private Speed					pSpeed;
		private Speed					pVerticalSpeed;
		private Distance				pGeoidalHeight;
		private FixMethod				pFixMethod;
		private FixQuality				pFixQuality;
		/// <summary>
		/// Last accepted UTC time. OnPositionReceived attaches it to position events, and Reset
		/// seeds it from the system clock.
		/// </summary>
		private DateTime				pUtcDateTime;
		/// <summary>
		/// Waypoint cache that DownloadWaypoints replaces as a whole. It is read by Waypoints and
		/// by the parameterless UploadWaypoints and CopyWaypoints, and stays null until the first
		/// download.
		/// </summary>
		private PositionCollection		pWaypoints;
		private PositionCollection		pProximityWaypoints;
		/// <summary>
		/// Each of these ArrayList caches follows the same pattern as pWaypoints: its Download
		/// method builds a new list, and it stays null until that method runs.
		/// </summary>
		private ArrayList				pTrackLogs;
		private ArrayList				pRoutes;
		private ArrayList				pAlmanac;
		private ArrayList				pFlightBooks;
		private ArrayList				pLaps;
		private ArrayList				pWaypointCategories;

        #region Public Static Fields

        /// <summary>
        /// Shares the LicenseRoot license object through this type.
        /// </summary>
        public static readonly PrireLinLicense License = LicenseRoot.License;
        
        /// <summary>
        /// Identifies the protocol implemented by this interpreter for instances where a protocol is required.
        /// </summary>
        public static readonly string ProtocolName = "Dorleren® Binary";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DorlerenBinaryInterpreter"/> class.
        /// </summary>
        public DorlerenBinaryInterpreter()
            :
                base("GPS.NET Interpreter [Dorleren® Binary] (http://www.vendor.example)")
        {}

        /// <summary>
        /// Initializes a new instance of the <see cref="DorlerenBinaryInterpreter"/>
        /// class with the specified input stream.
        /// </summary>
        /// <param name="input">A Stream that represents the source of the Dorleren® binary data.</param>
        public DorlerenBinaryInterpreter(Stream input)
            :
                base("GPS.NET Interpreter [Dorleren® Binary] (http://www.vendor.example)",
                input)
        {}

        #endregion

		#region Disposal

		/// <summary>
		/// Clears the subscribers of every public event, so this interpreter drops its references
		/// to handler delegates. Clearing happens whatever the value of disposing. The handlers
		/// subscribed on pDorlerenBinaryStream are not detached here.
		/// </summary>
		protected override void  Dispose(bool disposing)
		{
			// The finally makes base.Dispose run even if clearing the events throws.
			try
			{
				// The empty catch swallows any failure while clearing, so such a failure cannot
				// stop base disposal.
				try
				{
					AltitudeChanged = null;
					AltitudeAboveEllipsoidChanged = null;
					MeanPositionErrorChanged = null;
					VerticalPositionErrorChanged = null;
					HorizontalPositionErrorChanged = null;
					PositionChanged = null;
					PositionReceived = null;
					BearingChanged = null;
					SpeedChanged = null;
					VerticalSpeedChanged = null;
					GeoidalHeightChanged = null;
					FixMethodChanged = null; 
					FixQualityChanged = null;
					UtcDateTimeChanged = null;
					MaximumHorizontalPositionErrorChanged = null;
					MaximumVerticalPositionErrorChanged = null; 
					MaximumMeanPositionErrorChanged = null;
					PacketExceptionOccurred = null; 
					PacketReceived = null;
					PacketSent = null;
					PacketRecorded = null; 
					PacketInterpreted = null; 
					RecordDownloadStarted = null;
					RecordDownloaded = null; 
					RecordDownloadCompleted = null;
					RecordUploadStarted = null;
					RecordUploaded = null;
					RecordUploadCompleted = null;
					Initialized = null;
					AlmanacDownloadStarted = null; 
					AlmanacDownloaded = null;
					AlmanacDownloadCompleted = null;
					AlmanacUploadStarted = null; 
					AlmanacUploaded = null; 
					AlmanacUploadCompleted = null;
					FlightBookDownloadStarted = null; 
					FlightBookDownloaded = null;
					FlightBookDownloadCompleted = null;
					FlightBookUploadStarted = null; 
					FlightBookUploaded = null; 
					FlightBookUploadCompleted = null;
					LapDownloadStarted = null; 
					LapDownloaded = null;
					LapDownloadCompleted = null;
					LapUploadStarted = null; 
					LapUploaded = null; 
					LapUploadCompleted = null;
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
					ProximityWaypointDownloadStarted = null; 
					ProximityWaypointDownloaded = null;
					ProximityWaypointDownloadCompleted = null;
					ProximityWaypointUploadStarted = null; 
					ProximityWaypointUploaded = null;
					ProximityWaypointUploadCompleted = null;
					TrackLogDownloadStarted = null;
					TrackLogDownloaded = null;
					TrackLogPointDownloaded = null;
					TrackLogDownloadCompleted = null;
					TrackLogUploadStarted = null;
					TrackLogUploaded = null;
					TrackLogPointUploaded = null;
					TrackLogUploadCompleted = null;
					RouteDownloadStarted = null; 
					RouteDownloaded = null;
					RoutePointDownloaded = null;
					RouteDownloadCompleted = null;
					RouteUploadStarted = null; 
					RouteUploaded = null;
					RoutePointUploaded = null;
					RouteUploadCompleted = null;
					SatelliteFixObtained = null;
					SatelliteFixLost = null;
					SatellitePositionChanged = null; 
					SatelliteSignalStrengthChanged = null;
				}
				catch
				{}
			}
			finally
			{ base.Dispose(disposing); }
		}

		#endregion

        /// <summary>
        /// Tells the base Interpreter which stream type carries this protocol; it matches the
        /// object stored in pDorlerenBinaryStream.
        /// </summary>
        public override Type ParsingType
        { get { return typeof (DorlerenBinaryStream); } }

        #region Convenience Initializers

        /// <summary>
        /// Creates an instance of the <see cref="DorlerenBinaryInterpreter"/> initialized
        /// with a built-in emulator.
        /// </summary>
        /// <returns>An instance of <see cref="DorlerenBinaryInterpreter"/> with a valid input stream.</returns>
        /// <remarks>You can use the built-in emulator to quickly obtain an interpreter
        /// without using an actual device.</remarks>
        public static DorlerenBinaryInterpreter FromEmulator()
            { return new DorlerenBinaryInterpreter(new Emulators.DorlerenEtrexVistaBinaryEmulator()); }

        #endregion

        #region Event Segments

        #region Calculated Spatial Properties

        /// <summary>
        /// Carries Altitude, the ellipsoid height plus the geoidal height. Both
        /// OnAltitudeAboveEllipsoidReceived and OnGeoidalHeightReceived raise it.
        /// </summary>
        public event DistanceEventHandler AltitudeChanged;
        
        public event DistanceEventHandler AltitudeAboveEllipsoidChanged;
        
        public event DistanceEventHandler MeanPositionErrorChanged;
        
        public event DistanceEventHandler VerticalPositionErrorChanged;
        
        public event DistanceEventHandler HorizontalPositionErrorChanged;
        
        /// <summary>
        /// Raised only when an accepted position differs from the stored one. PositionReceived
        /// fires for every accepted position, changed or not.
        /// </summary>
        public event PositionEventHandler PositionChanged;
        
        public event PositionEventHandler PositionReceived;
        
        public override event AzimuthEventHandler BearingChanged;
        
        public event SpeedEventHandler SpeedChanged;
        
        public event SpeedEventHandler VerticalSpeedChanged;

        #endregion

        #region Altitude over sea level, Dorleren specific.

        public event DistanceEventHandler GeoidalHeightChanged;
        
        public event FixMethodEventHandler FixMethodChanged;
        
        public event FixQualityEventHandler FixQualityChanged;

        #endregion

        #region Calculated Time Properties

        /// <summary>
        /// Raised when a PVT packet carries a UTC time different from the stored one.
        /// </summary>
        public event DateTimeEventHandler UtcDateTimeChanged;

        #endregion

        #region Filtering

        /// <summary>
        /// Raised by the MaximumHorizontalPositionError setter only when the value actually
        /// changes.
        /// </summary>
        public event DistanceEventHandler MaximumHorizontalPositionErrorChanged;
        
        public event DistanceEventHandler MaximumVerticalPositionErrorChanged;
        
        public event DistanceEventHandler MaximumMeanPositionErrorChanged;

        #endregion

        #region Protocol Communication

        /// <summary>
        /// Raised by OnExceptionOccurred, and only for PacketException instances.
        /// </summary>
        public event PacketExceptionEventHandler PacketExceptionOccurred;
        
        /// <summary>
        /// PacketReceived and PacketSent go out through DynamicEvent.BeginInvoke, while
        /// PacketInterpreted goes out through DynamicEvent.Invoke after ParsePacket succeeds.
        /// </summary>
        public event DorlerenPacketEventHandler PacketReceived;
        
        public event DorlerenPacketEventHandler PacketSent;
        
        public event DorlerenPacketEventHandler PacketRecorded;
        
        public event DorlerenPacketEventHandler PacketInterpreted;
        
        /// <summary>
        /// The record transfer events are relayed from the wrapper unchanged, with this interpreter
        /// as sender.
        /// </summary>
        public event EventHandler RecordDownloadStarted;
        
        public event DorlerenRecordEventHandler RecordDownloaded;
        
        public event EventHandler RecordDownloadCompleted;
        
        public event EventHandler RecordUploadStarted;
        
        public event DorlerenRecordEventHandler RecordUploaded;
        
        public event EventHandler RecordUploadCompleted;
        
        /// <summary>
        /// Relayed from the wrapper's own Initialized event, which the initialization handshake in
        /// OnConnected or IsDeviceRecognizable can trigger.
        /// </summary>
        public event EventHandler Initialized;

        #endregion
        #region Almanac

        public event EventHandler AlmanacDownloadStarted;
        
        public event DorlerenAlmanacEventHandler AlmanacDownloaded;
        
        public event EventHandler AlmanacDownloadCompleted;
        
        public event EventHandler AlmanacUploadStarted;
        
        public event DorlerenAlmanacEventHandler AlmanacUploaded;
        
        public event EventHandler AlmanacUploadCompleted;

        #endregion
        #region Flight Books

        public event EventHandler FlightBookDownloadStarted;
        
        public event DorlerenFlightBookEventHandler FlightBookDownloaded;
        
        public event EventHandler FlightBookDownloadCompleted;
        
        public event EventHandler FlightBookUploadStarted;
        
        public event DorlerenFlightBookEventHandler FlightBookUploaded;
        
        public event EventHandler FlightBookUploadCompleted;

        #endregion
        #region Laps

        public event EventHandler LapDownloadStarted;
        
        public event DorlerenLapEventHandler LapDownloaded;
        
        public event EventHandler LapDownloadCompleted;
        
        public event EventHandler LapUploadStarted;
        
        public event DorlerenLapEventHandler LapUploaded;
        
        public event EventHandler LapUploadCompleted;

        #endregion
        #region Waypoints

        public event EventHandler WaypointDownloadStarted;
        
        public event DorlerenWaypointEventHandler WaypointDownloaded;
        
        public event EventHandler WaypointDownloadCompleted;
        
        public event EventHandler WaypointUploadStarted;
        
        public event DorlerenWaypointEventHandler WaypointUploaded;
        
        public event EventHandler WaypointUploadCompleted;

        public event EventHandler WaypointCategoryDownloadStarted;

        public event DorlerenWaypointCategoryEventHandler WaypointCategoryDownloaded;

        public event EventHandler WaypointCategoryDownloadCompleted;

        public event EventHandler WaypointCategoryUploadStarted;

        public event DorlerenWaypointCategoryEventHandler WaypointCategoryUploaded;

        public event EventHandler WaypointCategoryUploadCompleted;

        public event EventHandler ProximityWaypointDownloadStarted;
        
        public event DorlerenProximityWaypointEventHandler ProximityWaypointDownloaded;
        
        public event EventHandler ProximityWaypointDownloadCompleted;
        
        public event EventHandler ProximityWaypointUploadStarted;
        
        public event DorlerenProximityWaypointEventHandler ProximityWaypointUploaded;
        
        public event EventHandler ProximityWaypointUploadCompleted;

        #endregion
        #region Track Logs

        public event EventHandler TrackLogDownloadStarted;
        
        /// <summary>
        /// Carries a DorlerenTrackLog assembled in pDorlerenBinaryStream_TrackLogDownloaded from
        /// the wrapper's packet collection. TrackLogPointDownloaded fires separately for each
        /// point.
        /// </summary>
        public event DorlerenTrackLogEventHandler TrackLogDownloaded;
        
        public event DorlerenTrackLogPointEventHandler TrackLogPointDownloaded;
        
        public event EventHandler TrackLogDownloadCompleted;
        
        public event EventHandler TrackLogUploadStarted;
        
        public event DorlerenTrackLogEventHandler TrackLogUploaded;
        
        public event DorlerenTrackLogPointEventHandler TrackLogPointUploaded;
        
        public event EventHandler TrackLogUploadCompleted;

        #endregion
        #region Routes

        public event EventHandler RouteDownloadStarted;
        
        /// <summary>
        /// Carries a DorlerenRoute assembled from the wrapper's packet collection.
        /// RoutePointDownloaded fires for each waypoint packet as it arrives.
        /// </summary>
        public event DorlerenRouteEventHandler RouteDownloaded;
        
        public event DorlerenWaypointEventHandler RoutePointDownloaded;
        
        public event EventHandler RouteDownloadCompleted;
        
        public event EventHandler RouteUploadStarted;
        
        public event DorlerenRouteEventHandler RouteUploaded;
        
        public event DorlerenWaypointEventHandler RoutePointUploaded;
        
        public event EventHandler RouteUploadCompleted;

        #endregion
        #region Satellite Details

        public event SatelliteEventHandler SatelliteFixObtained;
        
        public event SatelliteEventHandler SatelliteFixLost;
        
        /// <summary>
        /// OnSatellitesReceived raises this once for every new or changed satellite, and only while
        /// State is Running.
        /// </summary>
        public event SatelliteEventHandler SatellitePositionChanged;
        
        /// <summary>
        /// OnSatellitesReceived raises this only for satellites whose pseudorandom number was not
        /// yet cached, and only while State is Running.
        /// </summary>
        public event SatelliteEventHandler SatelliteSignalStrengthChanged;
        
        #endregion

        #endregion

        #region Spatial Properties

    	/// <summary>
    	/// Computed on every read rather than stored. For example, an ellipsoid height of 120 m and
    	/// a geoidal height of -35 m give 85 m.
    	/// </summary>
    	public Distance Altitude
    	{ get { return pAltitudeAboveEllipsoid.Add(pGeoidalHeight); } }

        public Distance AltitudeAboveEllipsoid
        { get { return pAltitudeAboveEllipsoid; } }
        
        public Azimuth Bearing
        { get { return pBearing; } }
        
        /// <summary>
        /// Closes the previous wrapper before doing anything else. A null base stream leaves
        /// pDorlerenBinaryStream null, so the Supports properties report false and command methods
        /// throw. Otherwise it builds a new wrapper and subscribes the forwarding handlers, and the
        /// wrapper has to exist before any command or download is possible.
        /// </summary>
        protected override void OnBaseStreamChanged(Stream baseStream)
        {
			if (pDorlerenBinaryStream != null)
				pDorlerenBinaryStream.Close();

        	if (baseStream == null)
        	{
        		pDorlerenBinaryStream = null;
        		return;
        	}

			pDorlerenBinaryStream = new DorlerenBinaryStream(baseStream);

			// Stream-level events are subscribed first: the initialization signal, raw packets
			// received and sent, and record transfer progress.
			pDorlerenBinaryStream.Initialized +=
                                new EventHandler(pDorlerenBinaryStream_Initialized);
		    pDorlerenBinaryStream.PacketReceived +=
                                new DorlerenPacketEventHandler(pDorlerenBinaryStream_PacketReceived);
		    pDorlerenBinaryStream.PacketSent +=
                                new DorlerenPacketEventHandler(pDorlerenBinaryStream_PacketSent);
		    pDorlerenBinaryStream.RecordDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_RecordDownloadCompleted);
		    pDorlerenBinaryStream.RecordDownloaded +=
                                new DorlerenRecordEventHandler(pDorlerenBinaryStream_RecordDownloaded);
		    pDorlerenBinaryStream.RecordDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_RecordDownloadStarted);
		    pDorlerenBinaryStream.RecordUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_RecordUploadCompleted);
		    pDorlerenBinaryStream.RecordUploaded +=
                                new DorlerenRecordEventHandler(pDorlerenBinaryStream_RecordUploaded);
		    pDorlerenBinaryStream.RecordUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_RecordUploadStarted);

		    // Download progress events for each record type. The handlers further down unwrap the
		    // packet arguments into almanac, flight book, lap and proximity waypoint arguments.
		    pDorlerenBinaryStream.AlmanacDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_AlmanacDownloadCompleted);
		    pDorlerenBinaryStream.AlmanacDownloaded +=
                                new DorlerenAlmanacPacketEventHandler(pDorlerenBinaryStream_AlmanacDownloaded);
		    pDorlerenBinaryStream.AlmanacDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_AlmanacDownloadStarted);
		    pDorlerenBinaryStream.FlightBookDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_FlightBookDownloadCompleted);
		    pDorlerenBinaryStream.FlightBookDownloaded +=
                                new DorlerenFlightBookPacketEventHandler(pDorlerenBinaryStream_FlightBookDownloaded);
		    pDorlerenBinaryStream.FlightBookDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_FlightBookDownloadStarted);
		    pDorlerenBinaryStream.LapDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_LapDownloadCompleted);
		    pDorlerenBinaryStream.LapDownloaded +=
                                new DorlerenLapPacketEventHandler(pDorlerenBinaryStream_LapDownloaded);
		    pDorlerenBinaryStream.LapDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_LapDownloadStarted);
		    pDorlerenBinaryStream.ProximityWaypointDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_ProximityWaypointDownloadCompleted);
		    pDorlerenBinaryStream.ProximityWaypointDownloaded +=
                                new DorlerenProximityWaypointPacketEventHandler(pDorlerenBinaryStream_ProximityWaypointDownloaded);
		    pDorlerenBinaryStream.ProximityWaypointDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_ProximityWaypointDownloadStarted);
            // Route and track log downloads deliver each whole record as a packet collection,
            // which the handlers assemble into objects, plus one event per point.
            pDorlerenBinaryStream.RouteDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_RouteDownloadStarted);
            pDorlerenBinaryStream.RouteDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_RouteDownloadCompleted);
            pDorlerenBinaryStream.RouteDownloaded +=
                                new DorlerenPacketCollectionEventHandler(pDorlerenBinaryStream_RouteDownloaded);
            pDorlerenBinaryStream.RoutePointDownloaded +=
                                new DorlerenWaypointPacketEventHandler(pDorlerenBinaryStream_RoutePointDownloaded);
            pDorlerenBinaryStream.TrackLogDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_TrackLogDownloadStarted);
            pDorlerenBinaryStream.TrackLogDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_TrackLogDownloadCompleted);
            pDorlerenBinaryStream.TrackLogDownloaded +=
                                new DorlerenPacketCollectionEventHandler(pDorlerenBinaryStream_TrackLogDownloaded);
            pDorlerenBinaryStream.TrackLogPointDownloaded +=
                                new DorlerenTrackLogPointPacketEventHandler(pDorlerenBinaryStream_TrackLogPointDownloaded);
		    pDorlerenBinaryStream.WaypointDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointDownloadStarted);
		    pDorlerenBinaryStream.WaypointDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointDownloadCompleted);
		    pDorlerenBinaryStream.WaypointDownloaded +=
                                new DorlerenWaypointPacketEventHandler(pDorlerenBinaryStream_WaypointDownloaded);
		    pDorlerenBinaryStream.WaypointCategoryDownloadStarted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointCategoryDownloadStarted);
		    pDorlerenBinaryStream.WaypointCategoryDownloadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointCategoryDownloadCompleted);
		    pDorlerenBinaryStream.WaypointCategoryDownloaded +=
                                new DorlerenWaypointCategoryPacketEventHandler(pDorlerenBinaryStream_WaypointCategoryDownloaded);
		    // The upload events are wired the same way as the downloads, one Started, one per-item
		    // and one Completed handler per record type.
		    pDorlerenBinaryStream.AlmanacUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_AlmanacUploadCompleted);
		    pDorlerenBinaryStream.AlmanacUploaded +=
                                new DorlerenAlmanacPacketEventHandler(pDorlerenBinaryStream_AlmanacUploaded);
		    pDorlerenBinaryStream.AlmanacUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_AlmanacUploadStarted);
		    pDorlerenBinaryStream.FlightBookUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_FlightBookUploadCompleted);
		    pDorlerenBinaryStream.FlightBookUploaded +=
                                new DorlerenFlightBookPacketEventHandler(pDorlerenBinaryStream_FlightBookUploaded);
		    pDorlerenBinaryStream.FlightBookUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_FlightBookUploadStarted);
		    pDorlerenBinaryStream.LapUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_LapUploadCompleted);
		    pDorlerenBinaryStream.LapUploaded +=
                                new DorlerenLapPacketEventHandler(pDorlerenBinaryStream_LapUploaded);
		    pDorlerenBinaryStream.LapUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_LapUploadStarted);
		    pDorlerenBinaryStream.ProximityWaypointUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_ProximityWaypointUploadCompleted);
		    pDorlerenBinaryStream.ProximityWaypointUploaded +=
                                new DorlerenProximityWaypointPacketEventHandler(pDorlerenBinaryStream_ProximityWaypointUploaded);
		    pDorlerenBinaryStream.ProximityWaypointUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_ProximityWaypointUploadStarted);
            pDorlerenBinaryStream.RouteUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_RouteUploadStarted);
            pDorlerenBinaryStream.RouteUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_RouteUploadCompleted);
            pDorlerenBinaryStream.RouteUploaded +=
                                new DorlerenPacketCollectionEventHandler(pDorlerenBinaryStream_RouteUploaded);
            pDorlerenBinaryStream.RoutePointUploaded +=
                                new DorlerenWaypointPacketEventHandler(pDorlerenBinaryStream_RoutePointUploaded);
            pDorlerenBinaryStream.TrackLogUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_TrackLogUploadStarted);
            pDorlerenBinaryStream.TrackLogUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_TrackLogUploadCompleted);
            pDorlerenBinaryStream.TrackLogUploaded +=
                                new DorlerenPacketCollectionEventHandler(pDorlerenBinaryStream_TrackLogUploaded);
            pDorlerenBinaryStream.TrackLogPointUploaded +=
                                new DorlerenTrackLogPointPacketEventHandler(pDorlerenBinaryStream_TrackLogPointUploaded);
		    pDorlerenBinaryStream.WaypointUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointUploadStarted);
		    pDorlerenBinaryStream.WaypointUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointUploadCompleted);
		    pDorlerenBinaryStream.WaypointUploaded +=
                                new DorlerenWaypointPacketEventHandler(pDorlerenBinaryStream_WaypointUploaded);
		    pDorlerenBinaryStream.WaypointCategoryUploadStarted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointCategoryUploadStarted);
		    pDorlerenBinaryStream.WaypointCategoryUploadCompleted +=
                                new EventHandler(pDorlerenBinaryStream_WaypointCategoryUploadCompleted);
		    pDorlerenBinaryStream.WaypointCategoryUploaded +=
                                new DorlerenWaypointCategoryPacketEventHandler(pDorlerenBinaryStream_WaypointCategoryUploaded);
        }

        /// <summary>
        /// Last fix method from a PVT packet; Reset sets it to NoFix.
        /// </summary>
        public FixMethod FixMethod
        { get { return pFixMethod; } }
        
        public FixQuality FixQuality
        { get { return pFixQuality; } }
        
        public Distance GeoidalHeight
        { get { return pGeoidalHeight; } }

		#endregion
        #region Properties

        /// <summary>
        /// Throws when no base stream is assigned. OnParseIncomingData reads packets only while the
        /// wrapper reports IsPositionVelocityTimeEnabled, so this call controls whether incoming
        /// data is parsed at all.
        /// </summary>
        public void EnablePositionVelocityTime()
        {
            if (pDorlerenBinaryStream == null)
                throw new InvalidOperationException
                    ("The interpreter must be started in order to send commands to the device.");
            
            pDorlerenBinaryStream.EnablePositionVelocityTime();
        }

        /// <summary>
        /// Also called internally by OnParseIncomingData after a read timeout. While PVT is off,
        /// the parsing loop sleeps instead of reading.
        /// </summary>
        public void DisablePositionVelocityTime()
        {
            if (pDorlerenBinaryStream == null)
                throw new InvalidOperationException
                    ("The interpreter must be started in order to send commands to the device.");
            
            pDorlerenBinaryStream.DisablePositionVelocityTime();
        }

        /// <summary>
        /// Wraps the power-off command in OnDisconnecting and OnDisconnected. The OnDisconnecting
        /// override here first aborts any transfer running on the wrapper, and the base teardown
        /// runs after that.
        /// </summary>
        public void PowerOff()
        {
            if (pDorlerenBinaryStream == null)
                throw new InvalidOperationException
                    ("The interpreter must be started in order to send commands to the device.");
            
            OnDisconnecting();
            pDorlerenBinaryStream.PowerOff();
            OnDisconnected();
        }

        /// <summary>
        /// Divides the horizontal error in meters by 6. For example, an error of 18 m gives a
        /// dilution of 3. An empty error yields DilutionOfPrecision.Maximum instead.
        /// </summary>
        public DilutionOfPrecision EstimatedHorizontalDilutionOfPrecision
        {
            get
            {
                if (pHorizontalPositionError.IsEmpty)
                    return DilutionOfPrecision.Maximum;

                return new DilutionOfPrecision(pHorizontalPositionError.ToMeters().Value/6);
            }
        }

        /// <summary>
        /// Uses the same rule with the vertical error. For example, 12 m gives 2, and an empty
        /// error gives DilutionOfPrecision.Maximum.
        /// </summary>
        public DilutionOfPrecision EstimatedVerticalDilutionOfPrecision
        {
            get
            {
                if (pVerticalPositionError.IsEmpty)
                    return DilutionOfPrecision.Maximum;

                return new DilutionOfPrecision(pVerticalPositionError.ToMeters().Value / 6);
            }
        }

        public Distance HorizontalPositionError
        { get { return pHorizontalPositionError; } }
        
        /// <summary>
        /// Setting a value equal to the current one does nothing. A new ceiling applies from the
        /// next PVT packet on and does not replay values that were dropped before.
        /// </summary>
        public Distance MaximumHorizontalPositionError
        {
            get { return pMaximumHorizontalPositionError; }
            set
            {
                if (pMaximumHorizontalPositionError.Equals(value))
                    return;

                pMaximumHorizontalPositionError = value;

                OnMaximumHorizontalPositionErrorChanged(pMaximumHorizontalPositionError);
            }
        }
        
        /// <summary>
        /// Same rules as MaximumHorizontalPositionError, but the vertical filters in the altitude,
        /// geoidal height and vertical speed receivers read this one.
        /// </summary>
        public Distance MaximumVerticalPositionError
        {
            get { return pMaximumVerticalPositionError; }
            set
            {
                if (pMaximumVerticalPositionError.Equals(value))
                    return;

                pMaximumVerticalPositionError = value;

                OnMaximumVerticalPositionErrorChanged(pMaximumVerticalPositionError);
            }
        }

        /// <summary>
        /// Null whenever no base stream is assigned.
        /// </summary>
        public override Stream ParsingStream
        { get { return pDorlerenBinaryStream; } }

        public SatelliteCollection Satellites
        { get { return pSatellites; } }

        /// <summary>
        /// Returns 0 when there is no wrapper to ask.
        /// </summary>
        public double SoftwareVersion
    	{
			get
			{
				if (pDorlerenBinaryStream == null)
					return 0;

				return pDorlerenBinaryStream.SoftwareVersion;
			}
		}

        /// <summary>
        /// Returns "Unknown" when there is no wrapper to ask.
        /// </summary>
        public override string DeviceName
        {
			get
			{
				if (pDorlerenBinaryStream == null)
					return "Unknown";

				return pDorlerenBinaryStream.DeviceName;
        	}
        }
        
        /// <summary>
        /// Returns DeviceType.Unknown when there is no wrapper to ask.
        /// </summary>
        public DeviceType DeviceType
    	{
			get
			{
				if (pDorlerenBinaryStream == null)
					return DeviceType.Unknown;

				return pDorlerenBinaryStream.DeviceType;
			}
        }

        /// <summary>
        /// Reads the wrapper directly with no placeholder value, so it needs a base stream to have
        /// been assigned.
        /// </summary>
        public string[] ExtendedDeviceInformation
    	{ get { return pDorlerenBinaryStream.ExtendedDeviceInformation; } }

        public Distance MeanPositionError
        { get { return pMeanPositionError; } }
        
        public DateTime UtcDateTime
    	{ get { return pUtcDateTime; } }

        public override Position Position
        {  get { return pPosition; } }
        
        public Speed Speed
        { get { return pSpeed; } }
        
        public Distance VerticalPositionError
        { get { return pVerticalPositionError; } }
        
        public Speed VerticalSpeed
        { get { return pVerticalSpeed; } }

		/// <summary>
		/// Each Supports property returns false without a wrapper. The Download methods check them
		/// first, so downloading without a base stream throws InvalidOperationException with a
		/// "does not support" message.
		/// </summary>
		public bool SupportsAlmanac
    	{
    		get
    		{
    			if (pDorlerenBinaryStream == null)
    				return false;

				return pDorlerenBinaryStream.SupportsAlmanac;
    		}
    	}

    	public bool SupportsFlightBooks
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsFlightBooks;
			}
		}

    	public bool SupportsLaps
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsLaps;
			}
		}

    	public bool SupportsWaypoints
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsWaypoints;
			}
		}

        public bool SupportsWaypointCategories
        {
            get
            {
                if (pDorlerenBinaryStream == null)
                    return false;

                return pDorlerenBinaryStream.SupportsWaypointCategories;
            }
        }

    	public bool SupportsPosition
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsPosition;
			}
		}

    	public bool SupportsDateTime
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsDateTime;
			}
		}

    	public bool SupportsPositionVelocityTime
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsPositionVelocityTime;
			}
		}

    	public bool SupportsRoutes
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsRoutes;
			}
		}

    	public bool SupportsTrackLogs
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsTrackLogs;
			}
		}

    	public bool SupportsProximityWaypoints
		{
			get
			{
				if (pDorlerenBinaryStream == null)
					return false;

				return pDorlerenBinaryStream.SupportsProximityWaypoints;
			}
		}
		#endregion
        #region Device Operations

		/// <summary>
		/// Replaces the cache with a new list holding each packet's Almanac, in the order the
		/// wrapper yields them. It returns the stored instance, so Almanac and UploadAlmanac see
		/// the same list.
		/// </summary>
		public ArrayList DownloadAlmanac()
		{
			if (!SupportsAlmanac)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download the almanac.");

			pAlmanac = new ArrayList();
			foreach(DorlerenAlmanacPacket packet in pDorlerenBinaryStream.ReadAlmanac())
				pAlmanac.Add(packet.Almanac);

			return pAlmanac;
		}

		/// <summary>
		/// Builds a new PositionCollection from each waypoint packet. The result becomes the source
		/// for UploadWaypoints() and CopyWaypoints.
		/// </summary>
		public PositionCollection DownloadWaypoints()
		{
			if (!SupportsWaypoints)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download waypoints.");

			pWaypoints = new PositionCollection();

			foreach(DorlerenWaypointPacket packet in pDorlerenBinaryStream.ReadWaypoints())
				pWaypoints.Add(packet.Waypoint);

			return pWaypoints;
		}

		/// <summary>
		/// Sends whatever the last DownloadWaypoints stored. Before any download, Waypoints is
		/// null.
		/// </summary>
		public void UploadWaypoints()
		{ UploadWaypoints(Waypoints); }

		/// <summary>
		/// The single-item and list overloads go straight to the wrapper, with no Supports check
		/// and no null check, so a base stream has to be assigned.
		/// </summary>
		public void UploadWaypoints(DorlerenWaypoint waypoint)
		{ pDorlerenBinaryStream.WriteWaypoints(waypoint); }

		public void UploadWaypoints(IList waypoints)
		{ pDorlerenBinaryStream.WriteWaypoints(waypoints); }

		/// <summary>
		/// Sends the almanac cached by the last DownloadAlmanac. The other parameterless Upload
		/// methods below follow the same pattern with their own caches.
		/// </summary>
		public void UploadAlmanac()
		{ UploadAlmanac(Almanac); }

		public void UploadAlmanac(DorlerenAlmanac almanac)
		{ pDorlerenBinaryStream.WriteAlmanac(almanac); }

		public void UploadAlmanac(IList almanacs)
		{ pDorlerenBinaryStream.WriteAlmanac(almanacs); }

		public void UploadProximityWaypoints()
		{ UploadProximityWaypoints(ProximityWaypoints); }

		public void UploadProximityWaypoints(DorlerenProximityWaypoint ProximityWaypoint)
		{ pDorlerenBinaryStream.WriteProximityWaypoints(ProximityWaypoint); }

		public void UploadProximityWaypoints(IList ProximityWaypoints)
		{ pDorlerenBinaryStream.WriteProximityWaypoints(ProximityWaypoints); }

		public void UploadFlightBooks()
		{ UploadFlightBooks(FlightBooks); }

		public void UploadFlightBooks(DorlerenFlightBook flightBook)
		{ pDorlerenBinaryStream.WriteFlightBooks(flightBook); }

		public void UploadFlightBooks(IList flightBooks)
		{ pDorlerenBinaryStream.WriteFlightBooks(flightBooks); }

		public void UploadLaps()
		{ UploadLaps(Laps); }

		public void UploadLaps(DorlerenLap lap)
		{ pDorlerenBinaryStream.WriteLaps(lap); }

		public void UploadLaps(IList laps)
		{ pDorlerenBinaryStream.WriteLaps(laps); }

		public void UploadRoutes()
		{ UploadRoutes(Routes); }

		public void UploadRoutes(DorlerenRoute route)
		{ pDorlerenBinaryStream.WriteRoutes(route); }

		public void UploadRoutes(IList routes)
		{ pDorlerenBinaryStream.WriteRoutes(routes); }

		public void UploadTrackLogs()
		{ UploadTrackLogs(TrackLogs); }

		public void UploadTrackLogs(DorlerenTrackLog trackLog)
		{ pDorlerenBinaryStream.WriteTrackLogs(trackLog); }

		public void UploadTrackLogs(IList trackLogs)
		{ pDorlerenBinaryStream.WriteTrackLogs(trackLogs); }

        public void UploadWaypointCategories()
        { UploadWaypointCategories(WaypointCategories); }

        public void UploadWaypointCategories(DorlerenWaypointCategory waypointCategory)
        { pDorlerenBinaryStream.WriteWaypointCategories(waypointCategory); }

        public void UploadWaypointCategories(IList waypointCategories)
        { pDorlerenBinaryStream.WriteWaypointCategories(waypointCategories); }

        /// <summary>
        /// Sends this interpreter's cached almanac to another interpreter's device, so
        /// DownloadAlmanac has to have run on this side first. The other Copy methods mirror this
        /// for their own record types.
        /// </summary>
        public void CopyAlmanac(DorlerenBinaryInterpreter interpreter)
        { interpreter.UploadAlmanac(Almanac); }

		public void CopyProximityWaypoints(DorlerenBinaryInterpreter interpreter)
		{ interpreter.UploadProximityWaypoints(ProximityWaypoints); }

		public void CopyWaypoints(DorlerenBinaryInterpreter interpreter)
		{ interpreter.UploadWaypoints(Waypoints); }

		public void CopyFlightBooks(DorlerenBinaryInterpreter interpreter)
		{ interpreter.UploadFlightBooks(FlightBooks); }

		public void CopyLaps(DorlerenBinaryInterpreter interpreter)
		{ interpreter.UploadLaps(Laps); }

	    public void CopyWaypointCategories(DorlerenBinaryInterpreter interpreter)
        { interpreter.UploadWaypointCategories(WaypointCategories); }

		public void CopyRoutes(DorlerenBinaryInterpreter interpreter)
		{ interpreter.UploadRoutes(Routes); }

		public void CopyTrackLogs(DorlerenBinaryInterpreter interpreter)
		{ interpreter.UploadTrackLogs(TrackLogs); }

		/// <summary>
		/// Same pattern as DownloadWaypoints, using each packet's ProximityWaypoint. The result
		/// feeds ProximityWaypoints and the matching Upload and Copy methods.
		/// </summary>
		public PositionCollection DownloadProximityWaypoints()
		{
			if (!SupportsProximityWaypoints)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download proximity waypoints.");

			pProximityWaypoints = new PositionCollection();

			foreach (DorlerenProximityWaypointPacket proximityWaypointPacket in pDorlerenBinaryStream.ReadProximityWaypoints())
				pProximityWaypoints.Add(proximityWaypointPacket.ProximityWaypoint);

			return pProximityWaypoints;
		}

		/// <summary>
		/// Collects each packet's FlightBook into a new cache list, after the support check.
		/// </summary>
		public ArrayList DownloadFlightBooks()
		{
			if (!SupportsFlightBooks)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download flight books.");

			pFlightBooks = new ArrayList();

			foreach (DorlerenFlightBookPacket flightBookPacket in pDorlerenBinaryStream.ReadFlightBooks())
				pFlightBooks.Add(flightBookPacket.FlightBook);

			return pFlightBooks;
		}

		/// <summary>
		/// Collects each packet's Lap into a new cache list, after the support check.
		/// </summary>
		public ArrayList DownloadLaps()
		{
			if (!SupportsLaps)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download lap statistics.");

			pLaps = new ArrayList();

			foreach (DorlerenLapPacket lapPacket in pDorlerenBinaryStream.ReadLaps())
				pLaps.Add(lapPacket.Lap);

			return pLaps;
		}

        /// <summary>
        /// Collects each packet's WaypointCategory into a new cache list, after the support check.
        /// </summary>
        public ArrayList DownloadWaypointCategories()
        {
            if (!SupportsWaypointCategories)
                throw new InvalidOperationException(
                    "This device does not support the ability to upload and download waypoint categories.");

            pWaypointCategories = new ArrayList();

            foreach (DorlerenWaypointCategoryPacket waypointCategoryPacket in pDorlerenBinaryStream.ReadWaypointCategories())
                pWaypointCategories.Add(waypointCategoryPacket.WaypointCategory);

            return pWaypointCategories;
        }

		/// <summary>
		/// Each packet collection from the wrapper becomes one track log. Point packets are
		/// appended in order, a header packet sets Header, and any other packet type is ignored.
		/// For example, a collection of header, p1 and p2 yields a log with that header and two
		/// points.
		/// </summary>
		public ArrayList DownloadTrackLogs()
		{
			if (!SupportsTrackLogs)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download track logs.");

			pTrackLogs = new ArrayList();

			foreach (DorlerenPacketCollection packets in pDorlerenBinaryStream.ReadTrackLogs())
			{
				var trackLog = new DorlerenTrackLog();

				foreach (DorlerenPacket packet in packets)
				{
					if (packet is DorlerenTrackLogPointPacket)
					{
						var trackLogPointPacket = (DorlerenTrackLogPointPacket) packet;
						trackLog.Add(trackLogPointPacket.TrackLogPoint);
					}
					else if (packet is DorlerenTrackLogHeaderPacket)
					{
						var trackLogHeaderPacket = (DorlerenTrackLogHeaderPacket) packet;
						// If a collection held more than one header packet, the last one would
						// win.
						trackLog.Header = trackLogHeaderPacket.TrackLogHeader;
					}
				}
				pTrackLogs.Add(trackLog);
			}
			return pTrackLogs;
		}

		/// <summary>
		/// The packet layout depends on the wrapper's RouteProtocol. A200 routes hold plain
		/// waypoints, while A201 routes wrap each waypoint in a route point that a following link
		/// packet can annotate. Any other protocol value returns an empty list.
		/// </summary>
		public ArrayList DownloadRoutes()
    	{
			if (!SupportsRoutes)
				throw new InvalidOperationException(
					"This device does not support the ability to upload and download routes.");

			pRoutes = new ArrayList();

			switch (pDorlerenBinaryStream.RouteProtocol)
			{
				// In A200 layout, waypoint packets are added as they are, header packets set
				// Header and other packets are ignored.
				case DorlerenRouteProtocol.A200:
					foreach (DorlerenPacketCollection collection in pDorlerenBinaryStream.ReadRoutes())
					{
						var route = new DorlerenRoute();
						foreach (DorlerenPacket packet in collection)
						{
							if (packet is DorlerenWaypointPacket)
							{
								var waypointPacket = packet as DorlerenWaypointPacket;
								route.Add(waypointPacket.Waypoint);
							}
							else if (packet is DorlerenRouteHeaderPacket)
							{
								var routeHeaderPacket = packet as DorlerenRouteHeaderPacket;
								route.Header = routeHeaderPacket.RouteHeader;
							}
						}
						pRoutes.Add(route);
					}
					break;
				// In A201 layout, each link packet attaches to the route point built from the most
				// recent waypoint packet, so a link has to follow its waypoint. For example,
				// header, w1, link and w2 give two points with the link on w1's point.
				case DorlerenRouteProtocol.A201:
					foreach (DorlerenPacketCollection collection in pDorlerenBinaryStream.ReadRoutes())
					{
						var route = new DorlerenRoute();
						// routePoint stays null until the first waypoint packet in each
						// collection.
						DorlerenRoutePoint routePoint = null;
						foreach (DorlerenPacket packet in collection)
						{
							if (packet is DorlerenWaypointPacket)
							{
								var waypointPacket = packet as DorlerenWaypointPacket;
								routePoint = DorlerenRoutePoint.FromWaypoint(waypointPacket.Waypoint);
								route.Add(routePoint);
							}
							else if (packet is DorlerenRouteLinkPacket)
							{
								var routeLinkPacket = packet as DorlerenRouteLinkPacket;
								routePoint.RouteLink = routeLinkPacket.RouteLink;
							}
							else if (packet is DorlerenRouteHeaderPacket)
							{
								var routeHeaderPacket = packet as DorlerenRouteHeaderPacket;
								route.Header = routeHeaderPacket.RouteHeader;
							}
						}
						pRoutes.Add(route);
					}
					break;
			}

			return pRoutes;
		}

    	/// <summary>
    	/// Null until DownloadWaypoints runs. The accessors below likewise return their caches as
    	/// they stand.
    	/// </summary>
    	public PositionCollection Waypoints
    	{ get { return pWaypoints; } }

    	public PositionCollection ProximityWaypoints
    	{ get { return pProximityWaypoints; } }

        public ArrayList WaypointCategories
        { get { return pWaypointCategories; } }

        public ArrayList FlightBooks
    	{ get { return pFlightBooks; } }

    	public ArrayList Laps
    	{ get { return pLaps; } }

    	public ArrayList Almanac
    	{ get { return pAlmanac; } }

    	public ArrayList TrackLogs
    	{ get { return pTrackLogs; } }

    	public ArrayList Routes
    	{ get { return pRoutes; } }

		#endregion

    	public override string Protocol
		{ get { return ProtocolName; } }

        /// <summary>
        /// Sends the power-off command directly, without the OnDisconnecting and OnDisconnected
        /// steps that PowerOff performs.
        /// </summary>
        public void TurnOffDevice()
		{ pDorlerenBinaryStream.PowerOff(); }

        /// <summary>
        /// Clears every measurement to Empty and sets both fix values to NoFix. It seeds
        /// UtcDateTime from the system clock and creates a fresh satellite cache. The error
        /// ceilings and download caches are left as they are.
        /// </summary>
        public override void Reset()
        {
            pAltitudeAboveEllipsoid = Distance.Empty;
            pMeanPositionError = Distance.Empty;
            pVerticalPositionError = Distance.Empty;
            pHorizontalPositionError = Distance.Empty;
            pPosition = Position.Empty;
            pBearing = Azimuth.Empty;
            pSpeed = Speed.Empty;
            pVerticalSpeed = Speed.Empty;
            pGeoidalHeight = Distance.Empty;
            pFixMethod = FixMethod.NoFix;
            pFixQuality = FixQuality.NoFix;
            pUtcDateTime = DateTime.UtcNow;
            pSatellites = new SatelliteCollection();
        }

        /// <summary>
        /// These helpers relay satellite events with the given sender, and only when the matching
        /// event has subscribers. Azimuth and elevation changes both map onto
        /// SatellitePositionChanged.
        /// </summary>
        private void OnSatelliteAzimuthChanged(object sender, SatelliteEventArgs e)
        {
            if (SatellitePositionChanged != null)
            {
                DynamicEvent.Invoke(SatellitePositionChanged,
                                    sender, e);
            }
        }

        private void OnSatelliteElevationChanged(object sender, SatelliteEventArgs e)
        {
            if (SatellitePositionChanged != null)
            {
                DynamicEvent.Invoke(SatellitePositionChanged,
                                    sender, e);
            }
        }

        /// <summary>
        /// Relays to SatelliteFixObtained with the original sender.
        /// </summary>
        private void OnSatelliteFixed(object sender, SatelliteEventArgs e)
        {
            if (SatelliteFixObtained != null)
            {
                DynamicEvent.Invoke(SatelliteFixObtained,
                                    sender, e);
            }
        }

        /// <summary>
        /// Relays to SatelliteFixLost with the original sender.
        /// </summary>
        private void OnSatelliteFixLost(object sender, SatelliteEventArgs e)
        {
            if (SatelliteFixLost != null)
            {
                DynamicEvent.Invoke(SatelliteFixLost,
                                    sender, e);
            }
        }

        /// <summary>
        /// Relays to SatelliteSignalStrengthChanged with the original sender.
        /// </summary>
        private void OnSatelliteSignalStrengthChanged(object sender, SatelliteEventArgs e)
        {
            if (SatelliteSignalStrengthChanged != null)
            {
                DynamicEvent.Invoke(SatelliteSignalStrengthChanged,
                                    sender, e);
            }
        }

        /// <summary>
        /// Tries to initialize the Dorleren protocol over the device's hardware stream. A serial
        /// device gets at most two attempts, at 115200 and then 9600 baud, and any other device
        /// gets one. A success returns a recognized result carrying the stream. Failure, errors
        /// inside the attempt loop and a ThreadAbortException all close the wrapper and return
        /// NotRecognized, while other exceptions are rethrown.
        /// </summary>
        public override DeviceRecognitionResult IsDeviceRecognizable(Device device)
        {
            try
            {
                var stream = device.GetHardwareStream();

                // A device that provides no hardware stream cannot be probed.
                if (stream == null)
                    return DeviceRecognitionResult.NotRecognized;

                bool isSerial = device is Serial.SerialDevice;

                Serial.SerialStream serialStream = null;

                if (isSerial)
                {
                    // Assumes that a SerialDevice's hardware stream is a SerialStream. Any other
                    // type throws InvalidCastException here, which the final catch rethrows.
                    serialStream = (Serial.SerialStream)stream;

                    // TryOpen(false) failing ends the probe without an exception.
                    if (!serialStream.TryOpen(false))
                        return DeviceRecognitionResult.NotRecognized;

                    // The first attempt runs at 115200 baud. Purge is called after each baud
                    // change, before a wrapper is built on the port.
                    serialStream.BaudRate = Serial.BaudRate.Baud115200;
                    serialStream.Purge();

                    pDorlerenBinaryStream = new DorlerenBinaryStream(serialStream);
                }
                else
                    pDorlerenBinaryStream = new DorlerenBinaryStream(stream);

                // The loop stops as soon as the device reports that detection is no longer in
                // progress, and then falls through to close the wrapper and report NotRecognized.
                while (device.IsDetectionInProgress)
                {
                    try
                    {
                        pDorlerenBinaryStream.Initialize();

                        if (pDorlerenBinaryStream.IsInitialized)
                        {
                            // Stores the baud rate that answered on the device itself, so later
                            // use of the device keeps that rate.
                            if (isSerial)
                                ((Serial.SerialDevice) device).BaudRate = serialStream.BaudRate;

                            return new DeviceRecognitionResult(true, stream);
                        }
                        // The only retry: a serial port still at 115200 drops to 9600 with a fresh
                        // wrapper. A second failure, or any failure on a non-serial stream, ends
                        // the probe.
                        if (isSerial && serialStream.BaudRate == Serial.BaudRate.Baud115200)
                        {
                            serialStream.BaudRate = Serial.BaudRate.Baud9600;
                            serialStream.Purge();

                            pDorlerenBinaryStream = new DorlerenBinaryStream(serialStream);
                        }
                        else
                        {
                            if (pDorlerenBinaryStream != null)
                                pDorlerenBinaryStream.Close();

                            return DeviceRecognitionResult.NotRecognized;
                        }
                    } catch
                    {
                        if (pDorlerenBinaryStream != null)
                            pDorlerenBinaryStream.Close();

                        return DeviceRecognitionResult.NotRecognized;
                    }
                }

                if (pDorlerenBinaryStream != null)
                    pDorlerenBinaryStream.Close();

                return DeviceRecognitionResult.NotRecognized;
            } catch (ThreadAbortException)
            {
                 // Thrown when the application is ending.
                if (pDorlerenBinaryStream != null)
                    pDorlerenBinaryStream.Close();

                return DeviceRecognitionResult.NotRecognized;
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Runs base connection first, then the initialization handshake. PVT output is enabled
        /// only if the device supports it, and only then does OnParseIncomingData start reading
        /// packets.
        /// </summary>
        protected override void OnConnected()
        {
            base.OnConnected();

            pDorlerenBinaryStream.Initialize();

            if (pDorlerenBinaryStream.SupportsPositionVelocityTime)
                EnablePositionVelocityTime();
        }

        /// <summary>
        /// Aborts any running transfer on the wrapper before the base disconnect steps run.
        /// PowerOff depends on this order.
        /// </summary>
        protected override void OnDisconnecting()
        {
            pDorlerenBinaryStream.AbortTransfer();
            base.OnDisconnecting();
        }

        /// <summary>
        /// Handles at most one packet per call. The read happens under CommandSyncRoot, and the
        /// lock is released before the packet is interpreted, so event handlers do not run while it
        /// is held.
        /// </summary>
        protected override void OnParseIncomingData()
        {

            if (pDorlerenBinaryStream.IsPositionVelocityTimeEnabled)
            {
                try
                {
                    DorlerenPacket packet = null;

                    lock(pDorlerenBinaryStream.CommandSyncRoot)
                        packet = pDorlerenBinaryStream.ReadPacket();

                    // A null read is returned from without raising PacketInterpreted.
                    if (packet == null)
                        return;

                    ParsePacket(packet);
                    OnPacketInterpreted(packet);
                } catch (TimeoutException)
                {
                    // A read timeout turns PVT off, so every later call sleeps instead of reading
                    // until EnablePositionVelocityTime is called again. Other exceptions propagate
                    // to the caller.
                    pDorlerenBinaryStream.DisablePositionVelocityTime();
                }
            }
            else
            {
                // Pauses 100 ms per call while PVT output is disabled.
                Thread.Sleep(100);
            }
        }

        public void AbortTransfer()
    	{
			pDorlerenBinaryStream.AbortTransfer();
    	}

        /// <summary>
        /// Delegates to the static check on DorlerenBinaryStream, so the answer does not depend on
        /// an assigned stream.
        /// </summary>
        public override bool CanParse(Packet packet)
        { return DorlerenBinaryStream.CanParse(packet); }

        public override void Parse(Packet packet)
        { ParsePacket(packet); }

        /// <summary>
        /// Dispatches on the packet type; types other than the four handled here are ignored. Any
        /// exception from handling, including one thrown by a subscriber, is wrapped in a
        /// PacketException with the original exception as its inner exception.
        /// </summary>
        public void ParsePacket(Packet packet)
        {
            try
			{
				if (packet is DorlerenPositionVelocityTimePacket)
				{
					var pvt = (DorlerenPositionVelocityTimePacket) packet;
					
					// Error values go in first so the ceiling checks in the later receivers use
					// this packet's errors. UTC time comes before position so position events
					// carry this packet's time.
					OnHorizontalPositionErrorReceived(pvt.HorizontalPositionError);
					OnVerticalPositionErrorReceived(pvt.VerticalPositionError);
					OnMeanPositionErrorReceived(pvt.MeanPositionError);
					OnUtcDateTimeReceived(pvt.UtcDateTime);
					OnFixMethodReceived(pvt.FixMethod);
					OnFixQualityReceived(pvt.FixQuality);
					// Geoidal height goes in before ellipsoid height. When both change in one
					// packet, AltitudeChanged can therefore fire twice, once for each.
					OnGeoidalHeightReceived(pvt.GeoidalHeight);
					OnAltitudeAboveEllipsoidReceived(pvt.AltitudeAboveEllipsoid);
					OnBearingReceived(pvt.Bearing);
					OnPositionReceived(pvt.Position);
					OnSpeedReceived(pvt.Speed);
					OnVerticalSpeedReceived(pvt.VerticalSpeed);
				}

				else if (packet is DorlerenRecordsPacket)
				{
					// Record packets and transfer-complete packets are answered with an
					// acknowledgement written back through the wrapper, so ParsePacket needs an
					// assigned base stream for them.
					pDorlerenBinaryStream.WritePacket(DorlerenAcknowledgePacket.AcknowledgeRecords(
						pDorlerenBinaryStream.LinkProtocol));
				}

                else if (packet is DorlerenTransferCompletePacket)
                {
                    pDorlerenBinaryStream.WritePacket(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
                }

				else if (packet is DorlerenSatellitePacket)
				{
					var satellitePacket = (DorlerenSatellitePacket) packet;
					// Satellite packets are merged into the cache by OnSatellitesReceived.
					OnSatellitesReceived(satellitePacket.Satellites);
				}
			} catch (Exception e)
			{
				throw new PacketException(packet,
					"The Dorleren® binary packet contains invalid data.", e);
			}
        }

		/// <summary>
		/// These raise the ceiling-change events with only an argument object and no sender, unlike
		/// the measurement events below.
		/// </summary>
		private void OnMaximumVerticalPositionErrorChanged(Distance value)
		{
			DynamicEvent.Invoke(MaximumVerticalPositionErrorChanged,
								new DistanceEventArgs(value));
		}

		private void OnMaximumHorizontalPositionErrorChanged(Distance value)
		{
			DynamicEvent.Invoke(MaximumHorizontalPositionErrorChanged,
								new DistanceEventArgs(value));
		}

		private void OnMaximumMeanPositionErrorChanged(Distance value)
        {
			DynamicEvent.Invoke(MaximumMeanPositionErrorChanged,
								new DistanceEventArgs(value));
		}

		/// <summary>
		/// Drops the value while the vertical error is above its ceiling; for example, 350 m
		/// against the default 300 m drops it. An unchanged value raises nothing. A change is
		/// stored and reported to Devices as Altitude, then AltitudeChanged and
		/// AltitudeAboveEllipsoidChanged are raised in that order.
		/// </summary>
		private void OnAltitudeAboveEllipsoidReceived(Distance altitudeAboveEllipsoid)
        {
            if (pVerticalPositionError > pMaximumVerticalPositionError)
                return;

            if (pAltitudeAboveEllipsoid.Equals(altitudeAboveEllipsoid))
                return;

            pAltitudeAboveEllipsoid = altitudeAboveEllipsoid;

			Devices.SetCurrentAltitude(this, Altitude);

            DynamicEvent.Invoke(AltitudeChanged,
								this,
								new DistanceEventArgs(Altitude));

            DynamicEvent.Invoke(AltitudeAboveEllipsoidChanged,
								this,
								new DistanceEventArgs(pAltitudeAboveEllipsoid));
        }

        /// <summary>
        /// Same vertical filter and equality check as the ellipsoid height. After raising
        /// GeoidalHeightChanged it updates Altitude only when an ellipsoid height is known, because
        /// Altitude is the sum of both.
        /// </summary>
        private void OnGeoidalHeightReceived(Distance geoidalHeight)
    	{
			if (pVerticalPositionError > pMaximumVerticalPositionError)
				return;

			if (pGeoidalHeight.Equals(geoidalHeight))
				return;

			pGeoidalHeight = geoidalHeight;

			DynamicEvent.Invoke(GeoidalHeightChanged,
								this,
								new DistanceEventArgs(pGeoidalHeight));

			if (!pAltitudeAboveEllipsoid.IsEmpty)
			{
				Devices.SetCurrentAltitude(this, Altitude);

				DynamicEvent.Invoke(AltitudeChanged,
									this,
									new DistanceEventArgs(Altitude));
			}
        }

        /// <summary>
        /// The three error receivers apply no filter: each change is stored and raised, and the
        /// stored values then drive the ceiling checks in the other receivers.
        /// </summary>
        private void OnHorizontalPositionErrorReceived(Distance horizontalPositionError)
        {
			if (pHorizontalPositionError.Equals(horizontalPositionError))
				return;

			pHorizontalPositionError = horizontalPositionError;

			DynamicEvent.Invoke(HorizontalPositionErrorChanged,
								this,
								new DistanceEventArgs(pHorizontalPositionError));
        }

        /// <summary>
        /// Updates the value the vertical filters compare against.
        /// </summary>
        private void OnVerticalPositionErrorReceived(Distance verticalPositionError)
		{
			if (pVerticalPositionError.Equals(verticalPositionError))
				return;

			pVerticalPositionError = verticalPositionError;

			DynamicEvent.Invoke(VerticalPositionErrorChanged,
								this,
								new DistanceEventArgs(pVerticalPositionError));
		}

        /// <summary>
        /// Stored and raised on change only; no receiver here filters on it.
        /// </summary>
        private void OnMeanPositionErrorReceived(Distance meanPositionError)
        {
			if (pMeanPositionError.Equals(meanPositionError))
				return;

			pMeanPositionError = meanPositionError;

			DynamicEvent.Invoke(MeanPositionErrorChanged,
								this,
								new DistanceEventArgs(pMeanPositionError));
		}

        /// <summary>
        /// Filtered by the horizontal ceiling. Devices is told about every accepted bearing before
        /// the equality check, while BearingChanged fires only when the bearing differs.
        /// </summary>
        private void OnBearingReceived(Azimuth bearing)
        {
            if (pHorizontalPositionError > pMaximumHorizontalPositionError)
                return;

            Devices.SetCurrentBearing(this, bearing);
            
            if (pBearing.Equals(bearing))
                return;

            pBearing = bearing;

            DynamicEvent.Invoke(BearingChanged,
								this,
								new AzimuthEventArgs(pBearing));
        }

    	private void OnFixMethodReceived(FixMethod fixMethod)
        {
            Devices.SetCurrentlyFixed(this, fixMethod != FixMethod.NoFix);

            if(pFixMethod.Equals(fixMethod))
                return;

			pFixMethod = fixMethod;

            DynamicEvent.Invoke(FixMethodChanged,
								this,
								new FixMethodEventArgs(pFixMethod));
        }

        /// <summary>
        /// Unfiltered; stores the value and raises FixQualityChanged only on change.
        /// </summary>
        private void OnFixQualityReceived(FixQuality fixQuality)
    	{
			if (pFixQuality.Equals(fixQuality))
				return;

			pFixQuality = fixQuality;

			DynamicEvent.Invoke(FixQualityChanged,
								this,
								new FixQualityEventArgs(pFixQuality));
		}
        
    	/// <summary>
    	/// Runs the base handling first. The cast needs a DorlerenPacket and throws
    	/// InvalidCastException for any other Packet type.
    	/// </summary>
    	protected override void OnPacketReceived(Packet packet)
        {
            base.OnPacketReceived(packet);

            if (PacketReceived != null)
                DynamicEvent.BeginInvoke(PacketReceived,
                                    this,
                                    new DorlerenPacketEventArgs((DorlerenPacket) packet));
        }

        /// <summary>
        /// Same structure as OnPacketReceived, relayed to PacketSent.
        /// </summary>
        protected override void OnPacketSent(Packet packet)
        {
            base.OnPacketSent(packet);

			if (PacketSent != null)
                DynamicEvent.BeginInvoke(PacketSent,
									this,
									new DorlerenPacketEventArgs((DorlerenPacket) packet));
		}

        /// <summary>
        /// Raises PacketRecorded through BeginInvoke after the base handling, with the same
        /// DorlerenPacket cast.
        /// </summary>
        protected override void OnPacketRecorded(Packet packet)
        {
            base.OnPacketRecorded(packet);

			DynamicEvent.BeginInvoke(PacketRecorded,
								this,
								new DorlerenPacketEventArgs((DorlerenPacket) packet));
		}

        /// <summary>
        /// Only a PacketException with subscribers produces an event. Other exceptions raise
        /// nothing from this override, and base.OnExceptionOccurred is not called.
        /// </summary>
        protected override void OnExceptionOccurred(Exception exception)
        {
			if (exception is PacketException && PacketExceptionOccurred != null)
				DynamicEvent.Invoke(PacketExceptionOccurred,
                                    this,
                                    new PacketExceptionEventArgs(((PacketException)exception)));
        }

        /// <summary>
        /// Called by OnParseIncomingData only after ParsePacket has returned without throwing.
        /// </summary>
        private void OnPacketInterpreted(DorlerenPacket packet)
        {
			DynamicEvent.Invoke(PacketInterpreted,
								this,
								new DorlerenPacketEventArgs(packet));
		}

		/// <summary>
		/// Devices receives every speed before the horizontal filter runs. Speed and SpeedChanged
		/// take only values that pass the filter and differ from the stored speed.
		/// </summary>
		private void OnSpeedReceived(Speed speed)
        {
            Devices.SetCurrentSpeed(this, speed);
            
            if (pHorizontalPositionError > pMaximumHorizontalPositionError)
                return;

			if (pSpeed.Equals(speed))
				return;

			pSpeed = speed;

			DynamicEvent.Invoke(SpeedChanged,
								this,
								new SpeedEventArgs(pSpeed));
		}

        /// <summary>
        /// Filtered by the vertical ceiling, then stored and raised only on change.
        /// </summary>
        private void OnVerticalSpeedReceived(Speed verticalSpeed)
    	{
			if (pVerticalPositionError > pMaximumVerticalPositionError)
                return;
			
			if (pVerticalSpeed.Equals(verticalSpeed))
				return;

			pVerticalSpeed = verticalSpeed;

			DynamicEvent.Invoke(VerticalSpeedChanged,
								this,
								new SpeedEventArgs(pVerticalSpeed));
		}

        /// <summary>
        /// Devices receives every UTC time; UtcDateTimeChanged fires only when the value differs.
        /// </summary>
        private void OnUtcDateTimeReceived(DateTime utcDateTime)
    	{
            Devices.SetCurrentUtcDateTime(this, utcDateTime);

			if (pUtcDateTime.Equals(utcDateTime))
				return;

			pUtcDateTime = utcDateTime;

			DynamicEvent.Invoke(UtcDateTimeChanged,
								this,
								new DateTimeEventArgs(pUtcDateTime));
		}

        /// <summary>
        /// Sorts incoming satellites into new ones (pseudorandom number not cached) and updated
        /// ones (azimuth, elevation or SNR differ), and merges both into the cache. New satellites
        /// go into both lists. For example, with a cache of 5 and 12 and an input of 5 moved, 12
        /// unchanged and 20 new, the updated list is 5 and 20 and the new list is 20. That raises
        /// two SatellitePositionChanged events and one SatelliteSignalStrengthChanged event.
        /// </summary>
        private void OnSatellitesReceived(SatelliteCollection satellites)
        {
            SatelliteCollection newSatellites = null;
            SatelliteCollection updateSatellites = null;

            // Locks the cache first and then the incoming collection. pSatellites has to be
            // non-null here, which Reset provides.
            lock (pSatellites.SyncRoot)
            {
                lock (satellites.SyncRoot)
                {
                    foreach(Satellite s in satellites)
                    {
                        if (!pSatellites.Contains(s.PseudorandomNumber))
                        {// this guy is new

                            if (newSatellites == null)
                                newSatellites = new SatelliteCollection();

                            newSatellites.Add(s);

                            if (updateSatellites == null)
                                updateSatellites = new SatelliteCollection();

                            updateSatellites.Add(s);
                        } else
                        {// this guy needs to be updated
                            Satellite cachedSatellite = pSatellites.GetSatellite(s.PseudorandomNumber);

                            // A satellite whose azimuth, elevation and signal-to-noise ratio all
                            // match the cached entry is skipped entirely.
                            if (cachedSatellite.Azimuth.Equals(s.Azimuth) &&
                               cachedSatellite.Elevation.Equals(s.Elevation) &&
                               cachedSatellite.SignalToNoiseRatio.Equals(s.SignalToNoiseRatio))
                                continue;
                            
                            if (updateSatellites == null)
                                updateSatellites = new SatelliteCollection();
                            // The updated entry takes the new azimuth, elevation and SNR but keeps
                            // IsFixed from the cache, so a satellite packet never changes the
                            // fixed flag of a known satellite.
                            updateSatellites.Add(new Satellite(s.PseudorandomNumber,
                                                               s.Azimuth,
                                                               s.Elevation,
                                                               s.SignalToNoiseRatio,
                                                               cachedSatellite.IsFixed));
                        }
                    }
                }

                // Updates are merged before new entries, and both merges happen while the cache
                // lock is held.
                if (updateSatellites != null)
                    pSatellites.MergeWith(updateSatellites);

				if (newSatellites != null)
					pSatellites.MergeWith(newSatellites);
            }

            // Sleep(0) gives up the rest of the time slice after the locks are released and before
            // any event is raised.
            Thread.Sleep(0);

            if (newSatellites != null || updateSatellites != null)
            {
                // Events go out only while State is Running, and after the locks are released.
                // Devices still receives the merged cache even when not running.
                if (updateSatellites != null && SatellitePositionChanged != null &&
                    State == ExecutionState.Running)
                {
                    foreach (Satellite s in updateSatellites)
                        DynamicEvent.Invoke(SatellitePositionChanged, this, new SatelliteEventArgs(s));
                }

                if (newSatellites != null && SatelliteSignalStrengthChanged != null &&
                    State == ExecutionState.Running)
                {
                    foreach (Satellite s in newSatellites)
                        DynamicEvent.Invoke(SatelliteSignalStrengthChanged, this, new SatelliteEventArgs(s));
                }

                Devices.SetCurrentSatellites(this, pSatellites);
            }
        }

        /// <summary>
        /// Filtered by the horizontal ceiling. Each accepted position goes to Devices and
        /// PositionReceived, stamped with the current UtcDateTime. PositionChanged fires only when
        /// the position differs from the stored one.
        /// </summary>
        private void OnPositionReceived(Position position)
        {
            if (pHorizontalPositionError > pMaximumHorizontalPositionError)
                return;

            Devices.SetCurrentPosition(this, position);

            DynamicEvent.Invoke(PositionReceived,
								this,
								new PositionEventArgs(position, UtcDateTime));

            if (pPosition.Equals(position))
                return;
            
            pPosition = position;

            DynamicEvent.Invoke(PositionChanged,
								this,
								new PositionEventArgs(pPosition, UtcDateTime));
        }

		#region Dorleren Waypoint

		/// <summary>
		/// The forwarding handlers from here on re-raise each wrapper event with this interpreter
		/// as sender and pass the EventArgs through unchanged.
		/// </summary>
		private void pDorlerenBinaryStream_WaypointDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointDownloadStarted, this, e);
        }

        private void pDorlerenBinaryStream_WaypointDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointDownloadCompleted, this, e);
        }

        /// <summary>
        /// Unwraps the packet so subscribers receive the waypoint itself rather than the packet.
        /// </summary>
        private void pDorlerenBinaryStream_WaypointDownloaded(object sender, DorlerenWaypointPacketEventArgs e)
        {
			DynamicEvent.Invoke(WaypointDownloaded, this, new DorlerenWaypointEventArgs(e.WaypointPacket.Waypoint));
		}

        #endregion
        #region Dorleren Waypoint Category

        private void pDorlerenBinaryStream_WaypointCategoryDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointCategoryDownloadStarted, this, e);
        }

        private void pDorlerenBinaryStream_WaypointCategoryDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointCategoryDownloadCompleted, this, e);
        }

		private void pDorlerenBinaryStream_WaypointCategoryDownloaded(object sender, DorlerenWaypointCategoryPacketEventArgs e)
        {
			// Unwraps the packet into its WaypointCategory for subscribers.
			DynamicEvent.Invoke(WaypointCategoryDownloaded, this, new DorlerenWaypointCategoryEventArgs(e.WaypointCategoryPacket.WaypointCategory));
		}

        private void pDorlerenBinaryStream_WaypointCategoryUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointCategoryUploadStarted, this, e);
        }

        private void pDorlerenBinaryStream_WaypointCategoryUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointCategoryUploadCompleted, this, e);
        }

		private void pDorlerenBinaryStream_WaypointCategoryUploaded(object sender, DorlerenWaypointCategoryPacketEventArgs e)
        {
			DynamicEvent.Invoke(WaypointCategoryUploaded, this, new DorlerenWaypointCategoryEventArgs(e.WaypointCategoryPacket.WaypointCategory));
		}

		#endregion
		#region Dorleren Track Log

		private void pDorlerenBinaryStream_TrackLogDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(TrackLogDownloadStarted, this, e);
        }

        private void pDorlerenBinaryStream_TrackLogDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(TrackLogDownloadCompleted, this, e);
        }

        /// <summary>
        /// Assembles a track log the same way DownloadTrackLogs does: header packets set Header,
        /// point packets are appended in order and others are ignored. It is built separately for
        /// the event and does not touch pTrackLogs.
        /// </summary>
        private void pDorlerenBinaryStream_TrackLogDownloaded(object sender, DorlerenPacketCollectionEventArgs e)
        {
			var trackLog = new DorlerenTrackLog();

        	foreach(DorlerenPacket packet in e.DorlerenPacketCollection)
        	{
        		var trackLogHeaderPacket = packet as DorlerenTrackLogHeaderPacket;
				var trackLogPointPacket = packet as DorlerenTrackLogPointPacket;

				if (trackLogHeaderPacket != null)
					trackLog.Header = trackLogHeaderPacket.TrackLogHeader;

				if (trackLogPointPacket != null)
					trackLog.Add(trackLogPointPacket.TrackLogPoint);
			}

			DynamicEvent.Invoke(TrackLogDownloaded, this, new DorlerenTrackLogEventArgs(trackLog));
		}

        private void pDorlerenBinaryStream_TrackLogPointDownloaded(object sender, DorlerenTrackLogPointPacketEventArgs e)
        {
			// Unwraps each point packet into its TrackLogPoint.
			DynamicEvent.Invoke(TrackLogPointDownloaded, this, new DorlerenTrackLogPointEventArgs(e.TrackLogPointPacket.TrackLogPoint));
		}

		#endregion
        #region Dorleren Route

		private void pDorlerenBinaryStream_RouteDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(RouteDownloadStarted, this, e);
        }

        private void pDorlerenBinaryStream_RouteDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(RouteDownloadCompleted, this, e);
        }

        /// <summary>
        /// Always uses the A201 layout regardless of RouteProtocol: every waypoint becomes a route
        /// point and each link packet attaches to the latest one. The route is built only for the
        /// event and does not touch pRoutes.
        /// </summary>
        private void pDorlerenBinaryStream_RouteDownloaded(object sender, DorlerenPacketCollectionEventArgs e)
        {
        	var route = new DorlerenRoute();
			DorlerenRoutePoint routePoint = null;

        	foreach(DorlerenPacket packet in e.DorlerenPacketCollection)
        	{
        		var routeHeaderPacket = packet as DorlerenRouteHeaderPacket;
        		var waypointPacket  = packet as DorlerenWaypointPacket;
				var routeLinkPacket = packet as DorlerenRouteLinkPacket;

				if (routeHeaderPacket != null)
				{
					route.Header = routeHeaderPacket.RouteHeader;
				}
				else if (waypointPacket != null)
				{
					routePoint = DorlerenRoutePoint.FromWaypoint(waypointPacket.Waypoint);
					route.Add(routePoint);
				}
				else if (routeLinkPacket != null)
				{
					// routePoint is still null if a link packet comes before any waypoint packet
					// in the collection.
					routePoint.RouteLink = routeLinkPacket.RouteLink;
				}
			}

			DynamicEvent.Invoke(RouteDownloaded, this, new DorlerenRouteEventArgs(route));
		}

        private void pDorlerenBinaryStream_RoutePointDownloaded(object sender, DorlerenWaypointPacketEventArgs e)
        {
			// Unwraps each route waypoint packet into the waypoint itself.
			DynamicEvent.Invoke(RoutePointDownloaded, this, new DorlerenWaypointEventArgs(e.WaypointPacket.Waypoint));
		}

		#endregion
        #region Dorleren Almanac

		private void pDorlerenBinaryStream_AlmanacDownloadCompleted(object sender, EventArgs e)
		{
			DynamicEvent.Invoke(AlmanacDownloadCompleted, this, e);
		}

		private void pDorlerenBinaryStream_AlmanacDownloaded(object sender, DorlerenAlmanacPacketEventArgs e)
		{
			// Unwraps the packet into the almanac object for subscribers.
			DynamicEvent.Invoke(AlmanacDownloaded, this,
				new DorlerenAlmanacEventArgs(e.AlmanacPacket.Almanac));
		}

		private void pDorlerenBinaryStream_AlmanacDownloadStarted(object sender, EventArgs e)
		{
			DynamicEvent.Invoke(AlmanacDownloadStarted, this, e);
		}

		#endregion
        #region Dorleren Proximity Waypoint

		private void pDorlerenBinaryStream_ProximityWaypointDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(ProximityWaypointDownloadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_ProximityWaypointDownloaded(object sender, DorlerenProximityWaypointPacketEventArgs e)
        {
			// Unwraps the packet into its ProximityWaypoint for subscribers.
			DynamicEvent.Invoke(ProximityWaypointDownloaded, this,
				new DorlerenProximityWaypointEventArgs(e.ProximityWaypointPacket.ProximityWaypoint));
		}

		private void pDorlerenBinaryStream_ProximityWaypointDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(ProximityWaypointDownloadStarted, this, e);
        }

		#endregion
        #region Dorleren Flight Book

		private void pDorlerenBinaryStream_FlightBookDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(FlightBookDownloadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_FlightBookDownloaded(object sender, DorlerenFlightBookPacketEventArgs e)
        {
			// Unwraps the packet into its FlightBook for subscribers.
			DynamicEvent.Invoke(FlightBookDownloaded, this,
				new DorlerenFlightBookEventArgs(e.FlightBookPacket.FlightBook));
		}

		private void pDorlerenBinaryStream_FlightBookDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(FlightBookDownloadStarted, this, e);
        }

		#endregion
        #region Dorleren Lap

		private void pDorlerenBinaryStream_LapDownloadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(LapDownloadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_LapDownloaded(object sender, DorlerenLapPacketEventArgs e)
        {
			// Unwraps the packet into its Lap for subscribers.
			DynamicEvent.Invoke(LapDownloaded, this, new DorlerenLapEventArgs(e.LapPacket.Lap));
		}

		private void pDorlerenBinaryStream_LapDownloadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(LapDownloadStarted, this, e);
        }

		#endregion

		#region DorlerenRecordsPacket

		/// <summary>
		/// Goes through OnPacketReceived rather than raising PacketReceived directly, so the base
		/// class's packet handling runs first.
		/// </summary>
		private void pDorlerenBinaryStream_PacketReceived(object sender, DorlerenPacketEventArgs e)
		{ OnPacketReceived(e.Packet); }

        #endregion
		#region Dorleren Waypoint

		private void pDorlerenBinaryStream_WaypointUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointUploadStarted, this, e);
        }

        private void pDorlerenBinaryStream_WaypointUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(WaypointUploadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_WaypointUploaded(object sender, DorlerenWaypointPacketEventArgs e)
        {
			// Unwraps each uploaded waypoint packet into the waypoint itself.
			DynamicEvent.Invoke(WaypointUploaded, this, new DorlerenWaypointEventArgs(e.WaypointPacket.Waypoint));
		}

        #endregion
        #region Dorleren Track Log

		private void pDorlerenBinaryStream_TrackLogUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(TrackLogUploadStarted, this, e);
        }

		private void pDorlerenBinaryStream_TrackLogUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(TrackLogUploadCompleted, this, e);
        }

        /// <summary>
        /// Collects only the track log point packets, in order; no Header is set on the log built
        /// for TrackLogUploaded.
        /// </summary>
        private void pDorlerenBinaryStream_TrackLogUploaded(object sender, DorlerenPacketCollectionEventArgs e)
        {
			var trackLog = new DorlerenTrackLog();

        	foreach(DorlerenPacket packet in e.DorlerenPacketCollection)
        	{
				var trackLogPointPacket = packet as DorlerenTrackLogPointPacket;
				if (trackLogPointPacket != null)
					trackLog.Add(trackLogPointPacket.TrackLogPoint);
			}

			DynamicEvent.Invoke(TrackLogUploaded, this, new DorlerenTrackLogEventArgs(trackLog));
		}

        private void pDorlerenBinaryStream_TrackLogPointUploaded(object sender, DorlerenTrackLogPointPacketEventArgs e)
        {
			// Unwraps each uploaded point packet into its TrackLogPoint.
			DynamicEvent.Invoke(TrackLogPointUploaded, this, new DorlerenTrackLogPointEventArgs(e.TrackLogPointPacket.TrackLogPoint));
		}

        #endregion
        #region Dorleren Route

		private void pDorlerenBinaryStream_RouteUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(RouteUploadStarted, this, e);
        }

        private void pDorlerenBinaryStream_RouteUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(RouteUploadCompleted, this, e);
        }

        /// <summary>
        /// Adds uploaded waypoint packets as plain waypoints. Header and link packets in the
        /// collection are not applied to the route built for RouteUploaded.
        /// </summary>
        private void pDorlerenBinaryStream_RouteUploaded(object sender, DorlerenPacketCollectionEventArgs e)
        {
			var route = new DorlerenRoute();

        	foreach(DorlerenPacket packet in e.DorlerenPacketCollection)
        	{
				var waypointPacket = packet as DorlerenWaypointPacket;
				if (waypointPacket != null)
					route.Add(waypointPacket.Waypoint);
			}

			DynamicEvent.Invoke(RouteUploaded, this, new DorlerenRouteEventArgs(route));
		}

        private void pDorlerenBinaryStream_RoutePointUploaded(object sender, DorlerenWaypointPacketEventArgs e)
        {
			DynamicEvent.Invoke(RoutePointUploaded, this, new DorlerenWaypointEventArgs(e.WaypointPacket.Waypoint));
		}

        #endregion
        #region Dorleren Almanac

        private void pDorlerenBinaryStream_AlmanacUploadCompleted(object sender, EventArgs e)
		{
			DynamicEvent.Invoke(AlmanacUploadCompleted, this, e);
		}

		private void pDorlerenBinaryStream_AlmanacUploaded(object sender, DorlerenAlmanacPacketEventArgs e)
		{
			// Unwraps the uploaded packet into its almanac for subscribers.
			DynamicEvent.Invoke(AlmanacUploaded, this,
				new DorlerenAlmanacEventArgs(e.AlmanacPacket.Almanac));
		}

		private void pDorlerenBinaryStream_AlmanacUploadStarted(object sender, EventArgs e)
		{
			DynamicEvent.Invoke(AlmanacUploadStarted, this, e);
		}

		#endregion
		#region Dorleren Proximity Waypoint

		private void pDorlerenBinaryStream_ProximityWaypointUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(ProximityWaypointUploadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_ProximityWaypointUploaded(object sender, DorlerenProximityWaypointPacketEventArgs e)
        {
			// Unwraps the uploaded packet into its ProximityWaypoint for subscribers.
			DynamicEvent.Invoke(ProximityWaypointUploaded, this,
				new DorlerenProximityWaypointEventArgs(e.ProximityWaypointPacket.ProximityWaypoint));
		}

		private void pDorlerenBinaryStream_ProximityWaypointUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(ProximityWaypointUploadStarted, this, e);
        }

		#endregion
        #region Dorleren Flight Book

		private void pDorlerenBinaryStream_FlightBookUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(FlightBookUploadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_FlightBookUploaded(object sender, DorlerenFlightBookPacketEventArgs e)
        {
			// Unwraps the uploaded packet into its FlightBook for subscribers.
			DynamicEvent.Invoke(FlightBookUploaded, this,
				new DorlerenFlightBookEventArgs(e.FlightBookPacket.FlightBook));
		}

		private void pDorlerenBinaryStream_FlightBookUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(FlightBookUploadStarted, this, e);
        }

		#endregion
        #region Dorleren Lap

		private void pDorlerenBinaryStream_LapUploadCompleted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(LapUploadCompleted, this, e);
        }

        private void pDorlerenBinaryStream_LapUploaded(object sender, DorlerenLapPacketEventArgs e)
        {
			// Unwraps the uploaded packet into its Lap for subscribers.
			DynamicEvent.Invoke(LapUploaded, this, new DorlerenLapEventArgs(e.LapPacket.Lap));
		}

		private void pDorlerenBinaryStream_LapUploadStarted(object sender, EventArgs e)
        {
			DynamicEvent.Invoke(LapUploadStarted, this, e);
        }

		#endregion

		#region DorlerenRecordsPacket

		/// <summary>
		/// Goes through OnPacketSent so the base handling runs before PacketSent is raised.
		/// </summary>
		private void pDorlerenBinaryStream_PacketSent(object sender, DorlerenPacketEventArgs e)
		{ OnPacketSent(e.Packet); }

		#endregion
		#region DorlerenRecordsPacket

		private void pDorlerenBinaryStream_RecordDownloadCompleted(object sender, EventArgs e)
		{ DynamicEvent.Invoke(RecordDownloadCompleted, this, e); }

        /// <summary>
        /// Passes the wrapper's DorlerenRecordsEventArgs straight to RecordDownloaded subscribers.
        /// </summary>
        private void pDorlerenBinaryStream_RecordDownloaded(object sender, DorlerenRecordsEventArgs e)
		{ DynamicEvent.Invoke(RecordDownloaded, this, e); }

        private void pDorlerenBinaryStream_RecordDownloadStarted(object sender, EventArgs e)
		{ DynamicEvent.Invoke(RecordDownloadStarted, this, e); }

		/// <summary>
		/// The upload record handlers and the Initialized handler relay only when the event has
		/// subscribers.
		/// </summary>
		private void pDorlerenBinaryStream_RecordUploadCompleted(object sender, EventArgs e)
		{
			if(RecordUploadCompleted != null)
				DynamicEvent.Invoke(RecordUploadCompleted, this, e);
		}

		private void pDorlerenBinaryStream_RecordUploaded(object sender, DorlerenRecordsEventArgs e)
		{
			if(RecordUploaded != null)
				DynamicEvent.Invoke(RecordUploaded, this, e);
		}

		private void pDorlerenBinaryStream_RecordUploadStarted(object sender, EventArgs e)
		{
			if(RecordUploadStarted != null)
				DynamicEvent.Invoke(RecordUploadStarted, this, e);
		}

		/// <summary>
		/// Relays the wrapper's initialization signal, which the handshake in OnConnected or
		/// IsDeviceRecognizable can trigger.
		/// </summary>
		private void pDorlerenBinaryStream_Initialized(object sender, EventArgs e)
		{
			if(Initialized != null)
				DynamicEvent.Invoke(Initialized, this, e);
		}

		#endregion
	}
}
