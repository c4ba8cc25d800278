/*
 * Emulates a GPS receiver that speaks a packet-based binary protocol over the emulator's byte
 * stream. Each OnEmulation call takes at most one byte from the incoming queue and adds it to a
 * packet. When the packet is complete, the code dispatches on its packet ID and command byte. It
 * can answer identity and protocol queries, stream stored almanac, waypoint, proximity-waypoint,
 * route and track-log records, or store uploaded waypoints. Every outgoing packet in a transfer is
 * followed by a blocking ReadPacketFromClient for the client's reply, and pIsTransferInProgress
 * marks the transfer so the periodic position/velocity/time (PVT) output pauses meanwhile.
 * Subclasses supply the device identity and the protocol and record-type set through abstract
 * properties.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Collections;
using TorveLin;
using TorveLin.IO;
using TorveLin.Gps;
using TorveLin.Gps.Dorleren;
using TorveLin.Gps.Dorleren.Packets;
using TorveLin.Licensing;

namespace TorveLin.Gps.Emulators
{
  /// <summary>
  /// Concrete emulators derive from this and fill in the abstract properties, which decide what
  /// device is reported and which packet encodings and dispatch branches are used.
  /// </summary>
  public abstract class DorlerenBinaryEmulator : Emulator
  {
    private static readonly License License = LicenseRoot.License;

    /// <summary>
    /// Values only used to build PVT packets; they stay Empty until a caller sets them.
    /// </summary>
    private Distance pAltitudeAboveEllipsoid = Distance.Empty;
    private Distance pMeanPositionError = Distance.Empty;
    private Distance pVerticalPositionError = Distance.Empty;
    private Distance pHorizontalPositionError = Distance.Empty;
    private Speed  pVerticalSpeed = Speed.Empty;
    private Distance  pGeoidalHeight = Distance.Empty;

    /// <summary>
    /// Data served to the client on request; uploaded waypoints are appended to pWaypoints. The
    /// initial capacity of 1 does not limit the size.
    /// </summary>
    private PositionCollection pWaypoints = new PositionCollection(1);
    private PositionCollection pProximityWaypoints = new PositionCollection(1);
    private ArrayList pTrackLogs = new ArrayList(1);
    private ArrayList pRoutes = new ArrayList(1);
    private ArrayList pAlmanac = new ArrayList(1);
    private ArrayList pFlightBooks = new ArrayList(1);
    private ArrayList pLaps = new ArrayList(1);
    private ArrayList pWaypointCategories = new ArrayList(1);
  
    private FixMethod pFixMethod;
    private FixQuality pFixQuality;
    /// <summary>
    /// Set once by PowerOff and never cleared; it makes the stream overrides inert and makes
    /// Initialize throw.
    /// </summary>
    private bool IsPoweredOff;
    private bool pIsPositionVelocityTimeEnabled;

    /// <summary>
    /// Reference point for PVT timing; the next PVT packet goes out once more than the interval has
    /// passed since construction or the last send.
    /// </summary>
    private DateTime pLastPvtSent = DateTime.Now;
    /// <summary>
    /// One second by default; a zero interval turns PVT output off entirely.
    /// </summary>
    private TimeSpan pPositionVelocityTimeInterval = new TimeSpan(0, 0, 1);

    /// <summary>
    /// Polled by the transfer loops between records, and set and cleared by WaitForAbortToComplete.
    /// </summary>
    private bool pIsTransferAborting;
    private bool pIsTransferInProgress;
    /// <summary>
    /// Upper bound for how long AbortTransfer waits for a running transfer to finish.
    /// </summary>
    private TimeSpan pCommandTimeout = new TimeSpan(0, 0, 5);

    private DorlerenBinaryStream pIncomingParser;
    /// <summary>
    /// Collects incoming bytes across OnEmulation calls until IsValid reports a full packet; it is
    /// replaced with a fresh instance after each dispatch.
    /// </summary>
    private DorlerenPacket pIncomingPacket = new DorlerenPacket();

    protected DorlerenBinaryEmulator() : this("GPS.NET Device Emulator [Dorleren® Binary] (http://www.device-emulator.example)") {}
    protected DorlerenBinaryEmulator(string threadName) : base(threadName)
    {
      // Advertises 4800 baud as the emulated serial speed.
      this.BaudRate = TorveLin.IO.Serial.BaudRate.Baud4800;
      this.pIncomingParser = new DorlerenBinaryStream(this);
    }

    /// <summary>
    /// Identity values sent in the device information packet that answers packet 0xFE.
    /// </summary>
    protected abstract DeviceType              DeviceType              {get;}
    protected abstract string                  DeviceName              {get;}
    protected abstract double                  SoftwareVersion         {get;}
    public    override string                  Protocol                {get {return DorlerenBinaryInterpreter.ProtocolName;}}

    /// <summary>
    /// LinkProtocol and CommandProtocol choose the dispatch branch in OnEmulation. L002 ignores
    /// every packet except identity requests, and any link protocol other than L001 or L002 throws.
    /// </summary>
    protected abstract DorlerenLinkProtocol      LinkProtocol            {get;}
    protected abstract DorlerenCommandProtocol   CommandProtocol         {get;}

    /// <summary>
    /// Each protocol/type pair below is reported in the supported-protocols packet, and the type
    /// also picks the encoding used when those records are sent or parsed.
    /// </summary>
    protected abstract DorlerenWaypointProtocol  WaypointProtocol        {get;}
    protected abstract DorlerenWaypointType      WaypointType            {get;}

    protected abstract DorlerenRouteProtocol     RouteProtocol           {get;}
    protected abstract DorlerenRouteHeaderType   RouteHeaderType         {get;}   
    protected abstract DorlerenRouteLinkType     RouteLinkType           {get;}
    protected abstract DorlerenWaypointType      RoutePointType          {get;}   
    
    protected abstract DorlerenTrackLogProtocol  TrackLogProtocol        {get;}
    protected abstract DorlerenTrackLogHeaderType TrackLogHeaderType     {get;}
    protected abstract DorlerenTrackLogPointType TrackLogPointType       {get;}
    
    protected abstract DorlerenProximityWaypointProtocol ProximityWaypointProtocol {get;}
    protected abstract DorlerenProximityWaypointType     ProximityWaypointType     {get;}

    protected abstract DorlerenAlmanacProtocol   AlmanacProtocol         {get;}
    protected abstract DorlerenAlmanacType       AlmanacType             {get;}  

    protected abstract DorlerenDateTimeProtocol  DateTimeProtocol        {get;}
    protected abstract DorlerenDateTimeType      DateTimeType            {get;}

    protected abstract DorlerenFlightBookProtocol FlightBookProtocol     {get;}
    protected abstract DorlerenFlightBookType    FlightBookType          {get;}

    protected abstract DorlerenPositionProtocol  PositionProtocol        {get;}
    protected abstract DorlerenPositionType      PositionType            {get;}

    protected abstract DorlerenPositionVelocityTimeProtocol PositionVelocityTimeProtocol {get;}
    protected abstract DorlerenPositionVelocityTimeType     PositionVelocityTimeType     {get;}

    protected abstract DorlerenLapProtocol       LapProtocol             {get;}
    protected abstract DorlerenLapType           LapType                 {get;}

    /// <summary>
    /// Extra strings appended to the device information packet after the device name.
    /// </summary>
    protected abstract string[]                ExtendedDeviceInformation {get;}

    protected abstract DorlerenWaypointCategoryProtocol WaypointCategoryProtocol {get;}
    protected abstract DorlerenWaypointCategoryType     WaypointCategoryType     {get;}

    /// <summary>
    /// The download cast each item to DorlerenWaypoint. Replacing the collection while a transfer
    /// is enumerating it is not coordinated with the transfer.
    /// </summary>
    public PositionCollection Waypoints
    {
      get {return this.pWaypoints;}
      set {this.pWaypoints = value;}
    }

    /// <summary>
    /// Items are cast to DorlerenProximityWaypoint when downloaded.
    /// </summary>
    public PositionCollection ProximityWaypoints
    {
      get {return this.pProximityWaypoints;}
      set {this.pProximityWaypoints = value;}
    }

    public ArrayList WaypointCategories
    {
      get {return this.pWaypointCategories;}
      set {this.pWaypointCategories = value;}
    }

    public ArrayList FlightBooks
    {
      get {return this.pFlightBooks;}
      set {this.pFlightBooks = value;}
    }

    public ArrayList Laps
    {
      get {return this.pLaps;}
      set {this.pLaps = value;}
    }

    /// <summary>
    /// Items are cast to DorlerenAlmanac when downloaded.
    /// </summary>
    public ArrayList Almanac
    {
      get {return this.pAlmanac;}
      set {this.pAlmanac = value;}
    }

    /// <summary>
    /// Items are DorlerenTrackLog objects; each supplies a Header, a Count and its
    /// DorlerenTrackLogPoint items.
    /// </summary>
    public ArrayList TrackLogs
    {
      get {return this.pTrackLogs;}
      set {this.pTrackLogs = value;}
    }

    /// <summary>
    /// Items are DorlerenRoute objects; each supplies a Header, a Count and DorlerenRoutePoint
    /// items that carry a RouteLink.
    /// </summary>
    public ArrayList Routes
    {
      get {return this.pRoutes;}
      set {this.pRoutes = value;}
    }

    /// <summary>
    /// This property and the ones below are copied into each PVT packet as they stand at send time.
    /// </summary>
    public Distance AltitudeAboveEllipsoid
    {
      get  {return this.pAltitudeAboveEllipsoid;}
      set  {this.pAltitudeAboveEllipsoid = value;}
    }

    public FixMethod FixMethod
    {
      get  {return this.pFixMethod;}
      set  {this.pFixMethod = value;}
    }

    public FixQuality FixQuality
    {
      get  {return this.pFixQuality;}
      set  {this.pFixQuality = value;}
    }

    public Distance HorizontalPositionError
    {
      get  {return this.pHorizontalPositionError;}
      set  {this.pHorizontalPositionError = value;}
    }

    public Distance MeanPositionError
    {
      get  {return this.pMeanPositionError;}
      set  {this.pMeanPositionError = value;}
    }

    public Distance VerticalPositionError
    {
      get  {return this.pVerticalPositionError;}
      set  {this.pVerticalPositionError = value;}
    }

    public Distance GeoidalHeight
    {
      get  {return this.pGeoidalHeight;}
      set  {this.pGeoidalHeight = value;}
    }

    public Speed VerticalSpeed
    {
      get  {return this.pVerticalSpeed;}
      set  {this.pVerticalSpeed = value;}
    }

    /// <summary>
    /// Asks any running transfer to stop and waits up to pCommandTimeout; the result of the wait is
    /// discarded.
    /// </summary>
    public void AbortTransfer()
    {
      this.WaitForAbortToComplete();
    }

    private bool WaitForAbortToComplete()
    {
      return this.WaitForAbortToComplete(pCommandTimeout);
    }

    /// <summary>
    /// Raises the abort flag, then spins with Thread.Sleep(0) until the transfer flag clears or the
    /// deadline passes.
    /// </summary>
    private bool WaitForAbortToComplete(TimeSpan timeout)
    {
      pIsTransferAborting = true;
      DateTime end = DateTime.Now.Add(timeout);

      while (IsTransferInProgress && DateTime.Now < end)
        Thread.Sleep(0);

      // The abort flag is cleared when the transfer ended, so the next transfer is not cancelled
      // at once. It stays raised only if the wait timed out.
      pIsTransferAborting = IsTransferInProgress;
      // True when no transfer is running any more.
      return !this.IsTransferInProgress;
    }

    /// <summary>
    /// Switched on and off by commands 0x31 and 0x32, which exist only in the A010 command branch.
    /// </summary>
    public bool IsPositionVelocityTimeEnabled
    {
      get {return this.pIsPositionVelocityTimeEnabled;}
    }

    public bool IsTransferAborting
    {
      get {return this.pIsTransferAborting;}
    }

    public bool IsTransferInProgress
    {
      get {return this.pIsTransferInProgress;}
    }

    /// <summary>
    /// Minimum gap between PVT packets. Setting it to TimeSpan.Zero disables PVT output even when
    /// it is enabled.
    /// </summary>
    public TimeSpan PositionVelocityTimeInterval
    {
      get {return this.pPositionVelocityTimeInterval;}
      set {this.pPositionVelocityTimeInterval = value;}
    }
    
    /// <summary>
    /// Does one step of emulation: handles at most one incoming byte and its packet, then checks
    /// whether a PVT packet is due.
    /// </summary>
    protected override void OnEmulation()
    {
      int b = 0;
      
      // With nothing queued, the call goes straight to the PVT check without blocking.
      if (base.IncomingStream.Count > 0)
      {
        // Dequeue runs under the queue's SyncRoot because other code enqueues into the same queue.
        lock (base.IncomingStream.SyncRoot) b = Convert.ToInt32(base.IncomingStream.Dequeue());

        // A -1 entry is treated as no data. The call pauses 250 ms and returns, skipping the PVT
        // check for this call.
        if (b == -1)
        {
          Thread.Sleep(250);
          return;
        }

        pIncomingPacket.AddByte((byte)b);

        if (pIncomingPacket.IsValid)
        {
          try
          {
            // Packet IDs 0xFE and 0xFD are answered whatever the link protocol; every other ID
            // goes through the link-protocol branch.
            switch(pIncomingPacket.PacketID)
            {
              // Handshake order is device info, wait for the client's ack, supported protocols,
              // wait for the ack. Each read blocks until the client replies.
              case 0xFE: //Packet: Device Information Request
                base.WriteToClient(new DorlerenDeviceInformationPacket(this.DeviceType, this.SoftwareVersion, this.DeviceName, this.ExtendedDeviceInformation));
                DorlerenAcknowledgePacket ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();
                base.WriteToClient(new DorlerenSupportedProtocolsPacket
                (
                  this.LinkProtocol, 
                  this.CommandProtocol, 
                  this.WaypointProtocol, 
                  this.WaypointType, 
                  this.RouteProtocol, 
                  this.RouteHeaderType, 
                  this.RouteLinkType, 
                  this.TrackLogProtocol, 
                  this.TrackLogHeaderType, 
                  this.TrackLogPointType,
                  this.ProximityWaypointProtocol,
                  this.ProximityWaypointType,
                  this.AlmanacProtocol,
                  this.AlmanacType,
                  this.DateTimeProtocol,
                  this.DateTimeType,
                  this.FlightBookProtocol,
                  this.FlightBookType,
                  this.PositionProtocol,
                  this.PositionType,
                  this.PositionVelocityTimeProtocol,
                  this.PositionVelocityTimeType,
                  this.LapProtocol,
                  this.LapType
                ));
                ack = (DorlerenAcknowledgePacket)this.ReadPacketFromClient();
                break;

              // Same protocol list as in the 0xFE handshake, but without the device information
              // packet in front.
              case 0xFD: //Packet: Dorleren Protocol List Request Packet
                base.WriteToClient(new DorlerenSupportedProtocolsPacket
                (
                  this.LinkProtocol, 
                  this.CommandProtocol, 
                  this.WaypointProtocol, 
                  this.WaypointType, 
                  this.RouteProtocol, 
                  this.RouteHeaderType, 
                  this.RouteLinkType, 
                  this.TrackLogProtocol, 
                  this.TrackLogHeaderType, 
                  this.TrackLogPointType,
                  this.ProximityWaypointProtocol,
                  this.ProximityWaypointType,
                  this.AlmanacProtocol,
                  this.AlmanacType,
                  this.DateTimeProtocol,
                  this.DateTimeType,
                  this.FlightBookProtocol,
                  this.FlightBookType,
                  this.PositionProtocol,
                  this.PositionType,
                  this.PositionVelocityTimeProtocol,
                  this.PositionVelocityTimeType,
                  this.LapProtocol,
                  this.LapType
                ));

                ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();
                break;    
 
               default:
                // Under L002 these packets are read and dropped without a reply. Under L001 they
                // are decoded below.
                switch(this.LinkProtocol)
                {
                  case DorlerenLinkProtocol.L002:
                    break;

                  case DorlerenLinkProtocol.L001:

                    switch (pIncomingPacket.PacketID)
                    {
                      // Byte 3 of a command packet is the command code, and its meaning depends on
                      // the command protocol. For example, waypoint download is 0x07 under A010
                      // but 0x15 under A011.
                      case 0x0A:    //Packet: Command Packet
                          switch (this.CommandProtocol)
                          {
                            case DorlerenCommandProtocol.A010:
                              switch((byte)pIncomingPacket[3])
                              {
                                // The acknowledgement is written only after AbortTransfer returns,
                                // which can take up to pCommandTimeout.
                                case 0x00:  //Command: Abort Transfer
                                  this.AbortTransfer();
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  break;

                                // The command is acknowledged before the records packet, so the
                                // client sees the ack first and then the transfer handshake.
                                case 0x01:  //Command: Transfer Almanac
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  this.GetAlmanac();

                                  break;

                                // No command acknowledgement here: the position packet itself is
                                // the answer, and the emulator then waits for the client to ack
                                // it.
                                case 0x02:  //Command: Transfer Position
                                  this.WriteToClient(new DorlerenPositionPacket(this.CurrentPosition, this.LinkProtocol));
                                  DorlerenAcknowledgePacket positionAck = (DorlerenAcknowledgePacket)ReadPacketFromClient();
                                  break;

                                case 0x03:  //Command: Transfer Proximity Waypoints
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  this.GetProximityWaypoints();

                                  break;

                                case 0x04:  //Command: Transfer Routes
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  this.GetRoutes();

                                  break;

                                case 0x05:  //Command: Transfer Date/Time
                                  this.WriteToClient(new DorlerenDateTimePacket(DateTime.UtcNow, this.LinkProtocol));
                                  DorlerenAcknowledgePacket dateTimeAck = (DorlerenAcknowledgePacket)ReadPacketFromClient();
                                  break;

                                case 0x07:  //Command: Transfer Waypoints
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  this.GetWaypoints();        
                                  break;

                                // Nothing is sent back. Once powered off, the stream overrides
                                // discard writes and return nothing.
                                case 0x08:  //Command: Turn Off Power
                                  this.PowerOff();
                                  break;

                                // These two commands only flip the flag; the packets themselves
                                // are produced by the timer check at the end of OnEmulation.
                                case 0x31:  //Command: Start PVT Data
                                  this.pIsPositionVelocityTimeEnabled = true;
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  break;

                                case 0x32:  //Command: Stop PVT Data
                                  this.pIsPositionVelocityTimeEnabled = false;
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  break;

                                case 0x06:  //Command: Transfer Track Logs
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  this.GetTrackLogs();
                                  break;

                                // These command codes are accepted without any reply.
                                case 0x5C:
                                case 0x75:
                                  break;

                                // An unknown command gets no reply, so a client waiting for an
                                // acknowledgement keeps waiting.
                                default:
                                  Console.WriteLine("Unhandled command: ");
                                  break;
                              }

                              break;     

                            // Under A011, each transfer is acknowledged and started only if the
                            // subclass declares that protocol as something other than Unknown.
                            // Otherwise the command gets no reply at all.
                            case DorlerenCommandProtocol.A011:
                              switch((byte)pIncomingPacket[3])
                              {
                                case 0x00:  //Command: Abort Transfer
                                  this.AbortTransfer();
                                  this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                  break;

                                case 0x04:  //Command: Transfer Almanac
                                  if (this.AlmanacProtocol != DorlerenAlmanacProtocol.Unknown)
                                  {
                                    this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                    this.GetAlmanac();
                                  }
                                  break;

                                case 0x08:  //Command: Transfer Routes
                                  if (this.RouteProtocol != DorlerenRouteProtocol.Unknown)
                                  {
                                    this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                    this.GetRoutes();
                                  }
                                  break;

                                case 0x11:  //Command: Transfer Proximity Waypoints
                                  if (this.ProximityWaypointProtocol != DorlerenProximityWaypointProtocol.Unknown)
                                  {
                                    this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                    this.GetProximityWaypoints();
                                  }
                                  break;

                                // Date/time has no protocol check. The current UTC time is sent as
                                // the answer, and then the client's ack is awaited.
                                case 0x14:  //Command: Transfer Date/Time
                                  this.WriteToClient(new DorlerenDateTimePacket(DateTime.UtcNow, this.LinkProtocol));
                                  DorlerenAcknowledgePacket dateTimeAck = (DorlerenAcknowledgePacket)ReadPacketFromClient();
                                  break;

                                case 0x15:  //Command: Transfer Waypoints
                                  if (this.WaypointProtocol != DorlerenWaypointProtocol.Unknown)
                                  {
                                    this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeCommand(this.LinkProtocol));
                                    this.GetWaypoints();        
                                  }
                                  break;

                                case 0x1A:  //Command: Turn Off Power
                                  this.PowerOff();
                                  break;

                                default:
                                  Console.WriteLine("Unhandled command: ");
                                  break;
                              }

                              break;   

                            // Reached when CommandProtocol is neither A010 nor A011; the finally
                            // block still resets the incoming packet.
                            default:
                              throw new InvalidOperationException("A command protocol has not been specified for the emulator.  Please specify a value for the CommandProtocol property before communicating with the emulator.");
                          }

                          break;

                      // The upload sequence is a records packet, then one 0x23 packet per
                      // waypoint, then 0x0C. Each step is acknowledged straight away.
                      case 0x1B:    //Packet: Records (an upload starts)
                        this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeRecords(this.LinkProtocol));
                        break;

                      case 0x23:    //Packet: Waypoint (uploaded)
                        // Doubled DLE bytes are removed from a copy, so the waypoint is decoded
                        // from the reduced bytes while pIncomingPacket keeps the bytes as
                        // received.
                        DorlerenPacket waypointPacket = new DorlerenPacket(pIncomingPacket.GetBytes());
                        waypointPacket.RemoveDoubleDle();
                        // Decoded with WaypointType, so the subclass's declared waypoint format
                        // must match what the client sends.
                        this.Waypoints.Add(new DorlerenWaypointPacket(waypointPacket.GetBytes(), this.WaypointType).Waypoint);
                        this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeWaypoint(this.LinkProtocol));
                        break;

                      // Ends an upload. The acknowledgement is built without a link protocol
                      // argument, unlike the others in this branch.
                      case 0x0C:    //Packet: Transfer Complete (an upload ends)
                        this.WriteToClient(DorlerenAcknowledgePacket.AcknowledgeTransferComplete());
                        break;
                    }
                    
                    break;

                  default:
                    // Any link protocol other than L001 or L002 stops emulation here.
                    throw new EmulatorException("A link protocol has not been specified for the emulator.  Please specify a value for the LinkProtocol property before communicating with the emulator.");
                }

                break;
             }
           }
           catch (Exception ex)
           {
              throw ex;
           }
           finally
           {
              // Runs on success and on exceptions alike, so the next byte always starts a new
              // packet instead of extending the handled one.
              pIncomingPacket = new DorlerenPacket();
           }
        }
      }

      // PVT is sent only when enabled, no transfer is running and the interval is not zero, so PVT
      // packets never interleave with a transfer's request/ack exchange.
      if (this.pIsPositionVelocityTimeEnabled && !this.pIsTransferInProgress && !this.pPositionVelocityTimeInterval.Equals(TimeSpan.Zero))
      {
        // Strictly greater: with a 1 s interval and the last send at time t, the packet goes out
        // on the first call after t + 1000 ms.
        if (DateTime.Now.Subtract(this.pLastPvtSent).TotalMilliseconds > this.pPositionVelocityTimeInterval.TotalMilliseconds)
        {
          // Combines the PVT fields set on this class with the base emulator's CurrentPosition,
          // Speed and Bearing, stamped with the current UTC time and encoded as
          // PositionVelocityTimeType.
          DorlerenPositionVelocityTimePacket pvt = new DorlerenPositionVelocityTimePacket(this.AltitudeAboveEllipsoid, 
                                                                                      this.MeanPositionError, 
                                                                                      this.HorizontalPositionError, 
                                                                                      this.VerticalPositionError, 
                                                                                      this.FixMethod, 
                                                                                      this.FixQuality, 
                                                                                      this.CurrentPosition, 
                                                                                      this.Speed, 
                                                                                      this.Bearing, 
                                                                                      this.VerticalSpeed, 
                                                                                      this.GeoidalHeight, 
                                                                                      DateTime.UtcNow, 
                                                                                      this.LinkProtocol, 
                                                                                      this.PositionVelocityTimeType);

          base.WriteToClient(pvt);
          // The time is taken after sending, so the gaps measure interval plus loop latency and
          // the schedule drifts rather than keeping a fixed rate.
          this.pLastPvtSent = DateTime.Now;
        }
      }
    }

    /// <summary>
    /// Once powered off, the same instance cannot be started again.
    /// </summary>
    protected override void Initialize()
    {
      if (this.IsPoweredOff)
      {
        throw new EmulatorException("The emulator has been powered off and is not responding.  Create a new instance of the emulator to power it on again.");
      }
    }

    /// <summary>
    /// While powered off, reads return 0 and writes are ignored, so the stream appears frozen.
    /// </summary>
    public override long Position
    {
      get 
      {
        if (this.IsPoweredOff)
        {
          return 0;
        }

        return base.Position;
      }
      set 
      {
        if (!this.IsPoweredOff)
        {
          base.Position = value;
        }
      }
    }

    /// <summary>
    /// Returns 0 while powered off, which readers of a Stream take as end of stream.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count)
    {
      if (this.IsPoweredOff)
      {
        return 0;
      }

      return base.Read(buffer, offset, count);
    }

    /// <summary>
    /// Returns -1 while powered off, the Stream convention for no more data.
    /// </summary>
    public override int ReadByte()
    {
      if (this.IsPoweredOff)
      {
        return -1;
      }

      return base.ReadByte();
    }

    /// <summary>
    /// While powered off, writes are dropped silently instead of throwing.
    /// </summary>
    public override void Write(byte[] buffer, int offset, int count)
    {
      if (!this.IsPoweredOff)
      {
        base.Write (buffer, offset, count);
      }
    }

    public override void WriteByte(byte value)
    {
      if (!this.IsPoweredOff)
      {
        base.WriteByte (value);
      }
    }

    /// <summary>
    /// Sends a records packet with Almanac.Count, waits for the ack, then sends each almanac entry
    /// and waits for its ack. Transfer complete is sent at the end unless an abort was raised.
    /// </summary>
    private void GetAlmanac()
    {
      try
      {
        base.WriteToClient(new DorlerenRecordsPacket(this.LinkProtocol, this.Almanac.Count));
        DorlerenAcknowledgePacket ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();

        // Set only after the records handshake, so the abort check in the loop starts from the
        // first record.
        this.pIsTransferInProgress = true;

        foreach (DorlerenAlmanac alm in this.Almanac)
        {
          // Checked before each record; an abort ends the transfer without a transfer-complete
          // packet, and the finally block still clears the progress flag.
          if (this.pIsTransferAborting)
          {
            return;
          }

          this.WriteToClient(new DorlerenAlmanacPacket(alm,  this.LinkProtocol, this.AlmanacType));
          ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();
        }

        if (this.pIsTransferAborting)
        {
          return;
        }

        this.WriteToClient(DorlerenTransferCompletePacket.AlmanacTransferComplete(this.LinkProtocol));
        DorlerenTransferCompletePacket transferComplete = (DorlerenTransferCompletePacket)ReadPacketFromClient();
      }
      catch (System.Exception ex)
      {
        throw ex;
      }
      finally
      {
        // Always clears the flag, on normal completion, abort or exception, so PVT output can
        // resume.
        this.pIsTransferInProgress = false;
      }
    }
    
    /// <summary>
    /// Same records/ack/complete pattern as the almanac download. An empty list sends a count of 0
    /// and then goes straight to transfer complete.
    /// </summary>
    private void GetWaypoints()
    {
      try
      {
        base.WriteToClient(new DorlerenRecordsPacket(this.LinkProtocol, this.Waypoints.Count));
        DorlerenAcknowledgePacket ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();

        this.pIsTransferInProgress = true;

        foreach (DorlerenWaypoint waypoint in this.Waypoints)
        {
          if (this.pIsTransferAborting)
          {
            return;
          }

          // Each waypoint is encoded with WaypointType, the same type used to decode uploaded
          // waypoints.
          this.WriteToClient(new DorlerenWaypointPacket(waypoint, this.LinkProtocol, this.WaypointType));
          ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();
        }

        if (this.pIsTransferAborting)
        {
          return;
        }

        this.WriteToClient(DorlerenTransferCompletePacket.WaypointTransferComplete(this.LinkProtocol));
        DorlerenTransferCompletePacket transferComplete = (DorlerenTransferCompletePacket)ReadPacketFromClient();
      }
      catch (System.Exception ex)
      {
        throw ex;
      }
      finally
      {
        this.pIsTransferInProgress = false;
      }
    }

    /// <summary>
    /// Same records/ack/complete pattern, using the proximity waypoint type for each record.
    /// </summary>
    private void GetProximityWaypoints()
    {
      try
      {
        base.WriteToClient(new DorlerenRecordsPacket(this.LinkProtocol, this.ProximityWaypoints.Count));
        DorlerenAcknowledgePacket ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();

        this.pIsTransferInProgress = true;

        foreach (DorlerenProximityWaypoint waypoint in this.ProximityWaypoints)
        {
          if (this.pIsTransferAborting)
          {
            return;
          }

          this.WriteToClient(new DorlerenProximityWaypointPacket(waypoint, this.LinkProtocol, this.ProximityWaypointType));
          ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();
        }

        if (this.pIsTransferAborting)
        {
          return;
        }

        this.WriteToClient(DorlerenTransferCompletePacket.ProximityWaypointTransferComplete(this.LinkProtocol));
        DorlerenTransferCompletePacket transferComplete = (DorlerenTransferCompletePacket)ReadPacketFromClient();
      }
      catch (System.Exception ex)
      {
        throw ex;
      }
      finally
      {
        this.pIsTransferInProgress = false;
      }
    }

    /// <summary>
    /// Sends each route as a header followed by its points. Under A201, a link record also follows
    /// every point except the last.
    /// </summary>
    private void GetRoutes()
    {
      try
      {
        // The count must equal the packets sent below. Under A201, routes of 3 and 0 points give
        // (1+3+2) + (1+0+0) = 7. Under other protocols, a 3-point route counts 4.
        int count = 0;
        foreach (DorlerenRoute route in this.Routes)
          count += 1 + route.Count + (this.RouteProtocol == DorlerenRouteProtocol.A201 && route.Count > 0 ? route.Count - 1 : 0);

        base.WriteToClient(new DorlerenRecordsPacket(this.LinkProtocol, count));
        DorlerenAcknowledgePacket ack = (DorlerenAcknowledgePacket)ReadPacketFromClient();

        this.pIsTransferInProgress = true;

        // The abort flag is consulted once, after all routes are written, to decide whether
        // transfer complete is sent.
        foreach (DorlerenRoute route in this.Routes)
        {
          //Write header
          base.WriteToClient(new DorlerenRouteHeaderPacket(route.Header, this.LinkProtocol, this.RouteHeaderType));
          ReadPacketFromClient();
 
          //Write each route point
          foreach (DorlerenRoutePoint rp in route)
          {
            // Route points are encoded with WaypointType.
            base.WriteToClient(new DorlerenWaypointPacket(rp, this.LinkProtocol, this.WaypointType));
            ReadPacketFromClient();

            // IndexOf finds the point's position so the link is skipped after the last point,
            // matching the route.Count - 1 term in the count.
            if ( (route.IndexOf(rp) < (route.Count - 1)) && (this.RouteProtocol == DorlerenRouteProtocol.A201) )
            {
              base.WriteToClient(new DorlerenRouteLinkPacket(rp.RouteLink, this.LinkProtocol, this.RouteLinkType));
              ReadPacketFromClient();
            }
          }
        }

        if (this.pIsTransferAborting)
        {
          return;
        }

        this.WriteToClient(DorlerenTransferCompletePacket.RouteTransferComplete(this.LinkProtocol));
        DorlerenTransferCompletePacket transferComplete = (DorlerenTransferCompletePacket)ReadPacketFromClient();
      }
      catch (System.Exception ex)
      {
        throw ex;
      }
      finally
      {
        this.pIsTransferInProgress = false;
      }
    }

    /// <summary>
    /// Sends every track log, with a header in front of each one under A301, then sends transfer
    /// complete. An abort is checked before each log.
    /// </summary>
    private void GetTrackLogs()
    {
      try
      {
        // Only A301 sends headers, so the count adds one per log. Under A301, logs of 5 and 0
        // points give 6 + 1 = 7; otherwise a 5-point log counts 5.
        bool hasHeaders = this.TrackLogProtocol == DorlerenTrackLogProtocol.A301;
        int count = 0;
        foreach (DorlerenTrackLog trackLog in this.TrackLogs)
          count += trackLog.Count + (hasHeaders ? 1 : 0);

        base.WriteToClient(new DorlerenRecordsPacket(this.LinkProtocol, count));
        ReadPacketFromClient();

        this.pIsTransferInProgress = true;

        foreach (DorlerenTrackLog trackLog in this.TrackLogs)
        {
          if (this.pIsTransferAborting)
          {
            return;
          }

          if (hasHeaders)
          {
            base.WriteToClient(new DorlerenTrackLogHeaderPacket(trackLog.Header, this.LinkProtocol, this.TrackLogHeaderType));
            ReadPacketFromClient();
          }

          foreach (DorlerenTrackLogPoint point in trackLog)
          {
            base.WriteToClient(new DorlerenTrackLogPointPacket(point, this.LinkProtocol, this.TrackLogPointType));
            ReadPacketFromClient();
          }
        }

        // Reached only if no abort was seen before any log. The reply is read but not inspected.
        this.WriteToClient(DorlerenTransferCompletePacket.TrackLogTransferComplete(this.LinkProtocol));
        ReadPacketFromClient();
      }
      finally
      {
        this.pIsTransferInProgress = false;
      }
    }

    /// <summary>
    /// Calling this more than once has no further effect. The flag is set before Close, so the
    /// stream overrides are already inert during and after closing.
    /// </summary>
    private void PowerOff()
    {
      if (this.IsPoweredOff)
      {
        return;
      }

      this.IsPoweredOff = true;
      this.Close();
    }

    /// <summary>
    /// Blocks until one complete packet arrives from the client, with no timeout. It polls the
    /// queue every 100 ms while empty and wraps the bytes in a class chosen by packet ID.
    /// </summary>
    private DorlerenPacket ReadPacketFromClient()
    {
      DorlerenPacket inPkt = new DorlerenPacket();

      while (true)
      {
        if (base.IncomingStream.Count == 0)
        {
          Thread.Sleep(100);
          Thread.Sleep(0);
          continue;
        }

        int b;
        lock (base.IncomingStream.SyncRoot) b = Convert.ToInt32(base.IncomingStream.Dequeue());

        // A -1 entry is skipped like an empty queue; bytes already collected in inPkt are kept.
        if (b == -1)
        {
          Thread.Sleep(100);
          Thread.Sleep(0);
          continue;
        }

        inPkt.AddByte((byte)b);

        if (inPkt.IsValid)
        {
          break;
        }
      }

      // 0x06 becomes an acknowledgement, 0x15 a not-acknowledged packet and 0xFE a
      // supported-protocols packet. Any other ID is wrapped as a transfer-complete packet, and
      // callers cast the result to the type they expect.
      switch(inPkt.PacketID)
      {
        case 0x06:
          return new DorlerenAcknowledgePacket(inPkt.GetBytes());

        case 0x15:
          return new DorlerenNotAcknowledgedPacket(inPkt.GetBytes());

        case 0xFE:
          return new DorlerenSupportedProtocolsPacket(inPkt.GetBytes());

        default:
          return new DorlerenTransferCompletePacket(inPkt.GetBytes());
      }
    }
  }  
}
