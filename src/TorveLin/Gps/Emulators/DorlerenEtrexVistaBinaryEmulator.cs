/*
 * Fixes the behaviour of a binary-protocol device emulator by overriding each identity and
 * protocol property with a constant, and drains client input faster than the base loop does.
 * Because every override is a constant, the emulated device reports the same name, version and
 * capabilities from construction to close. The features this device lacks return Unknown for both
 * the protocol and its data type, so each pair always agrees.
 */
using TorveLin.Gps.Dorleren;

namespace TorveLin.Gps.Emulators
{
	/// <summary>
	/// Emulates a Dorleren eTrex Vista talking the binary protocol: link L001, commands A010,
	/// waypoints A100/D108, routes A201 (D202 headers, D108 points, D210 links), track logs
	/// A301 (D310 headers, D301 points), almanac A500/D501, date and time A600/D600, position
	/// A700/D700 and position-velocity-time A800/D800. Proximity waypoints, flight books, laps
	/// and waypoint categories are not supported by this device.
	/// </summary>
	public sealed class DorlerenEtrexVistaBinaryEmulator : DorlerenBinaryEmulator
	{
		/// <summary>
		/// The name passed to the base becomes the emulator's Name, and the base constructor also
		/// builds the random route.
		/// </summary>
		public DorlerenEtrexVistaBinaryEmulator() : base("GPS.NET Device Emulator [Dorleren® eTrex Vista Binary] (http://www.device-emulator.example)")
		{
		}

		/// <summary>Handles every byte received since the last pass, so that a command is answered
		/// in one pass rather than one byte per pass.</summary>
		protected override void OnEmulation()
		{
			// The do-while runs the base step at least once per pass even with no input, then
			// repeats while bytes remain and the device is open. Since the emulation thread sleeps
			// 250 ms between passes, a multi-byte exchange would otherwise be spread over many
			// quarter-seconds.
			do
				base.OnEmulation();
			while (IncomingStream.Count > 0 && IsOpen);
		}

		protected override DeviceType DeviceType { get { return DeviceType.GarmineTrexVista; } }
		/// <summary>
		/// The version in the name, 2.50, matches SoftwareVersion 2.5, so change them together.
		/// </summary>
		protected override string DeviceName { get { return "eTrex Vista Software Version 2.50"; } }
		protected override double SoftwareVersion { get { return 2.5; } }
		/// <summary>
		/// An empty array rather than null: the device reports no extended information.
		/// </summary>
		protected override string[] ExtendedDeviceInformation { get { return new string[0]; } }

		/// <summary>
		/// L001 matters to the packet classes: under it the position packet uses ID 17, and track
		/// log headers and points can be written, which L002 would refuse.
		/// </summary>
		protected override DorlerenLinkProtocol LinkProtocol { get { return DorlerenLinkProtocol.L001; } }
		protected override DorlerenCommandProtocol CommandProtocol { get { return DorlerenCommandProtocol.A010; } }

		protected override DorlerenWaypointProtocol WaypointProtocol { get { return DorlerenWaypointProtocol.A100; } }
		protected override DorlerenWaypointType WaypointType { get { return DorlerenWaypointType.D108; } }

		protected override DorlerenRouteProtocol RouteProtocol { get { return DorlerenRouteProtocol.A201; } }
		/// <summary>
		/// Routes use a D202 header, which is a text name with no route number, and D108 for both
		/// waypoints and route points.
		/// </summary>
		protected override DorlerenRouteHeaderType RouteHeaderType { get { return DorlerenRouteHeaderType.D202; } }
		protected override DorlerenRouteLinkType RouteLinkType { get { return DorlerenRouteLinkType.D210; } }
		protected override DorlerenWaypointType RoutePointType { get { return DorlerenWaypointType.D108; } }

		protected override DorlerenTrackLogProtocol TrackLogProtocol { get { return DorlerenTrackLogProtocol.A301; } }
		/// <summary>
		/// With D310 headers and D301 points, each track point carries altitude and depth as well
		/// as position, time and the start-of-log flag.
		/// </summary>
		protected override DorlerenTrackLogHeaderType TrackLogHeaderType { get { return DorlerenTrackLogHeaderType.D310; } }
		protected override DorlerenTrackLogPointType TrackLogPointType { get { return DorlerenTrackLogPointType.D301; } }

		protected override DorlerenProximityWaypointProtocol ProximityWaypointProtocol { get { return DorlerenProximityWaypointProtocol.Unknown; } }
		protected override DorlerenProximityWaypointType ProximityWaypointType { get { return DorlerenProximityWaypointType.Unknown; } }

		protected override DorlerenAlmanacProtocol AlmanacProtocol { get { return DorlerenAlmanacProtocol.A500; } }
		protected override DorlerenAlmanacType AlmanacType { get { return DorlerenAlmanacType.D501; } }

		protected override DorlerenDateTimeProtocol DateTimeProtocol { get { return DorlerenDateTimeProtocol.A600; } }
		protected override DorlerenDateTimeType DateTimeType { get { return DorlerenDateTimeType.D600; } }

		protected override DorlerenFlightBookProtocol FlightBookProtocol { get { return DorlerenFlightBookProtocol.Unknown; } }
		protected override DorlerenFlightBookType FlightBookType { get { return DorlerenFlightBookType.Unknown; } }

		protected override DorlerenPositionProtocol PositionProtocol { get { return DorlerenPositionProtocol.A700; } }
		protected override DorlerenPositionType PositionType { get { return DorlerenPositionType.D700; } }

		protected override DorlerenPositionVelocityTimeProtocol PositionVelocityTimeProtocol { get { return DorlerenPositionVelocityTimeProtocol.A800; } }
		protected override DorlerenPositionVelocityTimeType PositionVelocityTimeType { get { return DorlerenPositionVelocityTimeType.D800; } }

		protected override DorlerenLapProtocol LapProtocol { get { return DorlerenLapProtocol.Unknown; } }
		protected override DorlerenLapType LapType { get { return DorlerenLapType.Unknown; } }

		protected override DorlerenWaypointCategoryProtocol WaypointCategoryProtocol { get { return DorlerenWaypointCategoryProtocol.Unknown; } }
		protected override DorlerenWaypointCategoryType WaypointCategoryType { get { return DorlerenWaypointCategoryType.Unknown; } }
	}
}
