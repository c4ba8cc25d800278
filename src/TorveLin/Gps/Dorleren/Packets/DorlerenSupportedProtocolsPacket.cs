/*
 * Reads or writes a receiver's capability list, a run of three-byte entries that each pair a
 * letter with a 16-bit number and together name the link, command and data-format protocols the
 * receiver supports. Parsing turns each entry into a code such as "A100", maps known codes onto
 * one field per protocol family, ORs in the matching DorlerenDeviceFeatures flag, and keeps every
 * code in SupportedProtocols. Building goes the other way: it assembles the code list from the
 * chosen protocols in a fixed order, then writes it between the base class's header and its
 * length, checksum and footer. The properties only expose what either constructor filled.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides the message packet to query supported link protocols and product capabilities,  or for
	/// responding with supported link protocols and product capabilities from a Dorleren GPS receiver.
	/// </summary>
	public sealed class DorlerenSupportedProtocolsPacket : DorlerenPacket
	{
		/// <summary>
		/// Each field holds the one protocol or data type chosen for its family. When parsing, a
		/// later entry of the same family overwrites an earlier one, so the last listed wins,
		/// except for the D100–D110 waypoint entries handled below.
		/// </summary>
		private DorlerenDateTimeProtocol pDateTimeProtocol;
		private DorlerenDateTimeType pDateTimeType;
		private DorlerenPositionProtocol pPositionProtocol;
		private DorlerenPositionType pPositionType;
		/// <summary>
		/// Flags are only ever added with |= and never cleared, so this ends up as the union of
		/// every family that was seen or given.
		/// </summary>
		private DorlerenDeviceFeatures pDeviceFeatures;
		private DorlerenLinkProtocol pLinkProtocol;
		private DorlerenCommandProtocol pCommandProtocol;
		private DorlerenWaypointProtocol pWaypointProtocol;
		private DorlerenWaypointType pWaypointType;
		private DorlerenProximityWaypointType pProximityWaypointType;
		private DorlerenProximityWaypointProtocol pProximityWaypointProtocol;
		private DorlerenAlmanacType pAlmanacType;
		private DorlerenAlmanacProtocol pAlmanacProtocol;
		private DorlerenRouteHeaderType pRouteHeaderType;
		/// <summary>
		/// Route points use the waypoint format enum because the parser takes their format from the
		/// same D100–D110 entries that give the waypoint format.
		/// </summary>
		private DorlerenWaypointType pRoutePointType;
		private DorlerenRouteLinkType pRouteLinkType;
		private DorlerenRouteProtocol pRouteProtocol;
		private DorlerenTrackLogHeaderType pTrackLogHeaderType;
		private DorlerenTrackLogPointType pTrackLogPointType;
		private DorlerenTrackLogProtocol pTrackLogProtocol;
		private DorlerenPositionVelocityTimeType pPositionVelocityTimeType;
		private DorlerenPositionVelocityTimeProtocol pPositionVelocityTimeProtocol;
		private DorlerenFlightBookProtocol pFlightBookProtocol;
		private DorlerenFlightBookType pFlightBookType;
		private DorlerenLapProtocol pLapProtocol;
		private DorlerenLapType pLapType;
		private DorlerenWaypointCategoryProtocol pWaypointCategoryProtocol;
		private DorlerenWaypointCategoryType pWaypointCategoryType;
		private DorlerenSatelliteType pSatelliteType;
		/// <summary>
		/// Holds the code strings, for example "A010" or "D108", in the order they were read or
		/// added.
		/// </summary>
		private ArrayList pSupportedProtocols = new ArrayList(20);

		/// <summary>
		/// Creates a new <see cref="DorlerenSupportedProtocolsPacket" />.
		/// </summary>
		/// <param name="bytes">The byte stream from the GPS receiver.</param>
		public DorlerenSupportedProtocolsPacket(byte[] bytes)
			: base(bytes)
		{
			pSupportedProtocols = new ArrayList(20);
			#region Parsing

			// Once an 'X' entry is met, this shift of two bytes is kept for every later entry,
			// because it is never set back to zero.
			int offset = 0;
			int index;
			// Each entry takes three bytes, so a DataSize of 30 gives 10 entries, and one or two
			// trailing bytes are ignored.
			int max = DataSize/3;
			for (index = 0; index < max; index++) {
				// The letter sits at the start of the entry plus the current shift, so with index
				// 4 and no shift it is Data[12].
				char protocolByte = Convert.ToChar(Data[(index*3) + offset]);
				// An 'X' moves reading two bytes on: at index 4 the letter is re-read from
				// Data[14] and its number from Data[15] and Data[16].
				if (protocolByte == 'X') {
					offset = 2;
					protocolByte = Convert.ToChar(Data[(index*3) + offset]);
				}

				// The number is the two bytes after the letter, read by BitConverter in the
				// machine's byte order.
				int protocolID = BitConverter.ToInt16(Data, (index*3) + 1 + offset);
				// Padding to three digits rebuilds the code: 'A' with 10 gives "A010" and 'D' with
				// 110 gives "D110". A number of 1000 or more keeps all its digits.
				string currentProtocol = protocolByte + protocolID.ToString().PadLeft(3, '0');

				// A code that matches no case changes no field, but it still reaches the list at
				// the end of the loop.
				switch (currentProtocol) {
					// P000 is known but sets nothing; it only appears in SupportedProtocols.
					case "P000":
						break;

					case "A010":
						pCommandProtocol = DorlerenCommandProtocol.A010;
						break;

					case "A011":
						pCommandProtocol = DorlerenCommandProtocol.A011;
						break;

					// Each A-code sets both its family's protocol field and its feature flag. So
					// when A200 is followed by A201, the protocol ends up as A201 and the Routes
					// flag is set once.
					case "A100":
						pWaypointProtocol = DorlerenWaypointProtocol.A100;
						pDeviceFeatures |= DorlerenDeviceFeatures.Waypoints;
						break;

					case "A101":
						pWaypointCategoryProtocol = DorlerenWaypointCategoryProtocol.A101;
						pDeviceFeatures |= DorlerenDeviceFeatures.WaypointCategories;
						break;

					case "A200":
						pRouteProtocol = DorlerenRouteProtocol.A200;
						pDeviceFeatures |= DorlerenDeviceFeatures.Routes;
						break;

					case "A201":
						pRouteProtocol = DorlerenRouteProtocol.A201;
						pDeviceFeatures |= DorlerenDeviceFeatures.Routes;
						break;

					case "A300":
						pTrackLogProtocol = DorlerenTrackLogProtocol.A300;
						pDeviceFeatures |= DorlerenDeviceFeatures.TrackLogs;
						break;

					case "A301":
						pTrackLogProtocol = DorlerenTrackLogProtocol.A301;
						pDeviceFeatures |= DorlerenDeviceFeatures.TrackLogs;
						break;

					case "A400":
						pProximityWaypointProtocol = DorlerenProximityWaypointProtocol.A400;
						pDeviceFeatures |= DorlerenDeviceFeatures.ProximityWaypoints;
						break;

					case "A500":
						pAlmanacProtocol = DorlerenAlmanacProtocol.A500;
						pDeviceFeatures |= DorlerenDeviceFeatures.Almanac;
						break;

					case "A600":
						pDateTimeProtocol = DorlerenDateTimeProtocol.A600;
						pDeviceFeatures |= DorlerenDeviceFeatures.DateTime;
						break;

					case "A601":
						pDateTimeProtocol = DorlerenDateTimeProtocol.A601;
						pDeviceFeatures |= DorlerenDeviceFeatures.DateTime;
						break;

					case "A650":
						pFlightBookProtocol = DorlerenFlightBookProtocol.A650;
						pDeviceFeatures |= DorlerenDeviceFeatures.FlightBooks;
						break;

					case "A700":
						pPositionProtocol = DorlerenPositionProtocol.A700;
						pDeviceFeatures |= DorlerenDeviceFeatures.Position;
						break;

					case "A800":
						pPositionVelocityTimeProtocol = DorlerenPositionVelocityTimeProtocol.A800;
						pDeviceFeatures |= DorlerenDeviceFeatures.PositionVelocityTime;
						break;

					case "A801":
						pPositionVelocityTimeProtocol = DorlerenPositionVelocityTimeProtocol.A801;
						pDeviceFeatures |= DorlerenDeviceFeatures.PositionVelocityTime;
						break;

					case "A802":
						pPositionVelocityTimeProtocol = DorlerenPositionVelocityTimeProtocol.A802;
						pDeviceFeatures |= DorlerenDeviceFeatures.PositionVelocityTime;
						break;

					case "A906":
						pLapProtocol = DorlerenLapProtocol.A906;
						pDeviceFeatures |= DorlerenDeviceFeatures.Laps;
						break;

					// Link protocol entries set only pLinkProtocol and add no feature flag.
					case "L001":
						pLinkProtocol = DorlerenLinkProtocol.L001;
						break;

					case "L002":
						pLinkProtocol = DorlerenLinkProtocol.L002;
						break;

					// D100 to D110 are shared. While pWaypointType is still Unknown the first one
					// fills it, and every later one goes to pRoutePointType. For example, A100
					// D108 A201 D202 D109 D210 gives waypoints D108 and route points D109.
					case "D100":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D100;
						} else {
							pRoutePointType = DorlerenWaypointType.D100;
						}
						break;

					case "D101":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D101;
						} else {
							pRoutePointType = DorlerenWaypointType.D101;
						}
						break;

					case "D102":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D102;
						} else {
							pRoutePointType = DorlerenWaypointType.D102;
						}
						break;

					case "D103":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D103;
						} else {
							pRoutePointType = DorlerenWaypointType.D103;
						}
						break;

					case "D104":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D104;
						} else {
							pRoutePointType = DorlerenWaypointType.D104;
						}
						break;

					case "D105":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D105;
						} else {
							pRoutePointType = DorlerenWaypointType.D105;
						}
						break;

					case "D106":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D106;
						} else {
							pRoutePointType = DorlerenWaypointType.D106;
						}
						break;

					case "D107":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D107;
						} else {
							pRoutePointType = DorlerenWaypointType.D107;
						}
						break;

					case "D108":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D108;
						} else {
							pRoutePointType = DorlerenWaypointType.D108;
						}
						break;

					case "D109":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D109;
						} else {
							pRoutePointType = DorlerenWaypointType.D109;
						}
						break;

					case "D110":
						if (pWaypointType == DorlerenWaypointType.Unknown) {
							pWaypointType = DorlerenWaypointType.D110;
						} else {
							pRoutePointType = DorlerenWaypointType.D110;
						}
						break;

					case "D120":
						pWaypointCategoryType = DorlerenWaypointCategoryType.D120;
						break;

					// D150 to D155 always overwrite pWaypointType and never touch pRoutePointType.
					// If one of them comes before any D100–D110 entry, the next such entry goes to
					// route points, because the waypoint type is no longer Unknown.
					case "D150":
						pWaypointType = DorlerenWaypointType.D150;
						break;

					case "D151":
						pWaypointType = DorlerenWaypointType.D151;
						break;

					case "D152":
						pWaypointType = DorlerenWaypointType.D152;
						break;

					case "D154":
						pWaypointType = DorlerenWaypointType.D154;
						break;

					case "D155":
						pWaypointType = DorlerenWaypointType.D155;
						break;

					// Route header formats D200, D201 and D202 all land in one field, so the last
					// listed wins.
					case "D200":
						pRouteHeaderType = DorlerenRouteHeaderType.D200;
						break;

					case "D201":
						pRouteHeaderType = DorlerenRouteHeaderType.D201;
						break;

					case "D202":
						pRouteHeaderType = DorlerenRouteHeaderType.D202;
						break;

					// D210 is the only route link format that DorlerenRouteLinkPacket reads or
					// writes a body for.
					case "D210":
						pRouteLinkType = DorlerenRouteLinkType.D210;
						break;

					case "D300":
						pTrackLogPointType = DorlerenTrackLogPointType.D300;
						break;

					case "D301":
						pTrackLogPointType = DorlerenTrackLogPointType.D301;
						break;

					case "D302":
						pTrackLogPointType = DorlerenTrackLogPointType.D302;
						break;

					case "D310":
						pTrackLogHeaderType = DorlerenTrackLogHeaderType.D310;
						break;

					case "D311":
						pTrackLogHeaderType = DorlerenTrackLogHeaderType.D311;
						break;

					case "D312":
						pTrackLogHeaderType = DorlerenTrackLogHeaderType.D312;
						break;

					case "D400":
						pProximityWaypointType = DorlerenProximityWaypointType.D400;
						break;

					case "D403":
						pProximityWaypointType = DorlerenProximityWaypointType.D403;
						break;

					case "D450":
						pProximityWaypointType = DorlerenProximityWaypointType.D450;
						break;

					case "D500":
						pAlmanacType = DorlerenAlmanacType.D500;
						break;

					case "D501":
						pAlmanacType = DorlerenAlmanacType.D501;
						break;

					case "D550":
						pAlmanacType = DorlerenAlmanacType.D550;
						break;

					case "D551":
						pAlmanacType = DorlerenAlmanacType.D551;
						break;

					case "D600":
						pDateTimeType = DorlerenDateTimeType.D600;
						break;

					case "D601":
						pDateTimeType = DorlerenDateTimeType.D601;
						break;

					case "D650":
						pFlightBookType = DorlerenFlightBookType.D650;
						break;

					case "D700":
						pPositionType = DorlerenPositionType.D700;
						break;

					case "D800":
						pPositionVelocityTimeType = DorlerenPositionVelocityTimeType.D800;
						break;

					case "D801":
						pPositionVelocityTimeType = DorlerenPositionVelocityTimeType.D801;
						break;

					case "D802":
						pPositionVelocityTimeType = DorlerenPositionVelocityTimeType.D802;
						break;

					// D900 is stored in the position-velocity-time type field alongside D800 to
					// D802.
					case "D900":
						pPositionVelocityTimeType = DorlerenPositionVelocityTimeType.D900;
						break;
					case "D906":
						pLapType = DorlerenLapType.D906;
						break;
				}
				// Every entry is added in the order received, including P000 and unknown codes, so
				// the list can hold duplicates.
				pSupportedProtocols.Add(currentProtocol);
			}

			// With only one D100–D110 entry, or none, route points fall back to the waypoint
			// format. For example, A100 D108 A201 D202 D210 gives D108 for both.
			if (pRoutePointType == DorlerenWaypointType.Unknown) {
				pRoutePointType = pWaypointType;
			}

			#endregion
		}

		/// <summary>
		/// Creates a new <see cref="DorlerenSupportedProtocolsPacket" />.
		/// </summary>
		/// <param name="waypointType">The waypoint type.</param>
		/// <param name="waypointProtocol">The waypoint protocol in use.</param>
		/// <param name="routeProtocol">The route protocol in use.</param>
		public DorlerenSupportedProtocolsPacket(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol, DorlerenWaypointProtocol waypointProtocol, DorlerenWaypointType waypointType, DorlerenRouteProtocol routeProtocol, DorlerenRouteHeaderType routeHeaderType, DorlerenRouteLinkType routeLinkType, DorlerenTrackLogProtocol trackLogProtocol, DorlerenTrackLogHeaderType trackLogHeaderType, DorlerenTrackLogPointType trackLogPointType, DorlerenProximityWaypointProtocol proximityWaypointProtocol, DorlerenProximityWaypointType proximityWaypointType, DorlerenAlmanacProtocol almanacProtocol, DorlerenAlmanacType almanacType, DorlerenDateTimeProtocol dateTimeProtocol, DorlerenDateTimeType dateTimeType, DorlerenFlightBookProtocol flightBookProtocol, DorlerenFlightBookType flightBookType, DorlerenPositionProtocol positionProtocol, DorlerenPositionType positionType, DorlerenPositionVelocityTimeProtocol positionVelocityTimeProtocol, DorlerenPositionVelocityTimeType positionVelocityTimeType, DorlerenLapProtocol lapProtocol, DorlerenLapType lapType)
		{
			// The choices are stored as given, and no combination is rejected. This constructor
			// runs the base class's parameterless constructor, not the byte-reading one.
			pLinkProtocol = linkProtocol;
			pCommandProtocol = commandProtocol;
			pWaypointProtocol = waypointProtocol;
			pWaypointType = waypointType;
			pRouteProtocol = routeProtocol;
			pRouteHeaderType = routeHeaderType;
			pRouteLinkType = routeLinkType;
			pTrackLogProtocol = trackLogProtocol;
			pTrackLogHeaderType = trackLogHeaderType;
			pTrackLogPointType = trackLogPointType;
			pProximityWaypointProtocol = proximityWaypointProtocol;
			pProximityWaypointType = proximityWaypointType;
			pAlmanacProtocol = almanacProtocol;
			pAlmanacType = almanacType;
			pDateTimeProtocol = dateTimeProtocol;
			pDateTimeType = dateTimeType;
			pFlightBookProtocol = flightBookProtocol;
			pFlightBookType = flightBookType;
			pPositionProtocol = positionProtocol;
			pPositionType = positionType;
			pPositionVelocityTimeProtocol = positionVelocityTimeProtocol;
			pPositionVelocityTimeType = positionVelocityTimeType;
			pLapProtocol = lapProtocol;
			pLapType = lapType;

			// P000 always leads a built list.
			pSupportedProtocols.Add("P000");

			// From here on, each family is added only when it is not Unknown, in the order
			// written: link, command, waypoint, route, track log, proximity, almanac, date-time,
			// flight book, position, position-velocity-time, lap. An enum's ToString gives its
			// member name, so DorlerenRouteProtocol.A201 becomes "A201".
			if (LinkProtocol != DorlerenLinkProtocol.Unknown) {
				pSupportedProtocols.Add(LinkProtocol.ToString());
			}

			if (CommandProtocol != DorlerenCommandProtocol.Unknown) {
				pSupportedProtocols.Add(CommandProtocol.ToString());
			}

			// A protocol that is not Unknown also sets the same feature flag the parser would set
			// for that code, which keeps DeviceFeatures consistent between the two constructors.
			if (WaypointProtocol != DorlerenWaypointProtocol.Unknown) {
				pSupportedProtocols.Add(WaypointProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.Waypoints;
			}

			// Route point type, waypoint category and satellite type are not parameters here. They
			// keep their field defaults and are never written to the list.
			if (WaypointType != DorlerenWaypointType.Unknown) {
				pSupportedProtocols.Add(WaypointType.ToString());
			}

			if (RouteProtocol != DorlerenRouteProtocol.Unknown) {
				pSupportedProtocols.Add(RouteProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.Routes;
			}

			if (RouteHeaderType != DorlerenRouteHeaderType.Unknown) {
				pSupportedProtocols.Add(RouteHeaderType.ToString());
			}

			if (RouteLinkType != DorlerenRouteLinkType.Unknown) {
				pSupportedProtocols.Add(RouteLinkType.ToString());
			}

			if (TrackLogProtocol != DorlerenTrackLogProtocol.Unknown) {
				pSupportedProtocols.Add(TrackLogProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.TrackLogs;
			}

			if (TrackLogHeaderType != DorlerenTrackLogHeaderType.Unknown) {
				pSupportedProtocols.Add(TrackLogHeaderType.ToString());
			}

			if (TrackLogPointType != DorlerenTrackLogPointType.Unknown) {
				pSupportedProtocols.Add(TrackLogPointType.ToString());
			}

			if (ProximityWaypointProtocol != DorlerenProximityWaypointProtocol.Unknown) {
				pSupportedProtocols.Add(ProximityWaypointProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.ProximityWaypoints;
			}

			if (ProximityWaypointType != DorlerenProximityWaypointType.Unknown) {
				pSupportedProtocols.Add(ProximityWaypointType.ToString());
			}

			if (AlmanacProtocol != DorlerenAlmanacProtocol.Unknown) {
				pSupportedProtocols.Add(AlmanacProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.Almanac;
			}

			if (AlmanacType != DorlerenAlmanacType.Unknown) {
				pSupportedProtocols.Add(AlmanacType.ToString());
			}

			if (DateTimeProtocol != DorlerenDateTimeProtocol.Unknown) {
				pSupportedProtocols.Add(DateTimeProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.DateTime;
			}

			if (DateTimeType != DorlerenDateTimeType.Unknown) {
				pSupportedProtocols.Add(DateTimeType.ToString());
			}

			if (FlightBookProtocol != DorlerenFlightBookProtocol.Unknown) {
				pSupportedProtocols.Add(FlightBookProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.FlightBooks;
			}

			if (FlightBookType != DorlerenFlightBookType.Unknown) {
				pSupportedProtocols.Add(FlightBookType.ToString());
			}

			if (PositionProtocol != DorlerenPositionProtocol.Unknown) {
				pSupportedProtocols.Add(PositionProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.Position;
			}

			if (PositionType != DorlerenPositionType.Unknown) {
				pSupportedProtocols.Add(PositionType.ToString());
			}

			if (PositionVelocityTimeProtocol != DorlerenPositionVelocityTimeProtocol.Unknown) {
				pSupportedProtocols.Add(PositionVelocityTimeProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.PositionVelocityTime;
			}

			if (PositionVelocityTimeType != DorlerenPositionVelocityTimeType.Unknown) {
				pSupportedProtocols.Add(PositionVelocityTimeType.ToString());
			}

			if (LapProtocol != DorlerenLapProtocol.Unknown) {
				pSupportedProtocols.Add(LapProtocol.ToString());
				pDeviceFeatures |= DorlerenDeviceFeatures.Laps;
			}

			if (LapType != DorlerenLapType.Unknown) {
				pSupportedProtocols.Add(LapType.ToString());
			}

			#region Formatting
			// Serialization starts here and uses the list built above, so the entries go out in
			// exactly that order.
			AddHeader();

			// These two fixed bytes follow the header before any entries, just as the route link
			// and satellite packets write their own two leading bytes.
			AddByte(0xFD);
			AddByte(0x00);

			// Each code becomes three bytes, a letter and then a 16-bit number, which is the
			// layout the parsing constructor reads when no 'X' shift is present.
			foreach (string currentProtocol in pSupportedProtocols) {
				// The first character goes out as a single ASCII byte, such as 'A' for "A010".
				AddBytes(Encoding.ASCII.GetBytes(new char[] { Convert.ToChar(currentProtocol.Substring(0, 1)) } ));

				string value = currentProtocol.Substring(1);
				// The rest of the code is parsed as a decimal number with the invariant culture,
				// so "A010" gives 10. A code whose tail is not digits makes int.Parse throw
				// FormatException.
				int intValue = int.Parse(value, CultureInfo.InvariantCulture);
				AddInt16(intValue);
			}

			// The length is set only after all entries are added so that it counts them. The
			// checksum and footer then close the packet, in the same order as the other packet
			// constructors.
			SetDataLength();
			AddChecksum();
			AddFooter();
			#endregion
		}

		#region Properties

		/// <summary>
		/// Gets the <see cref="DorlerenLinkProtocol" /> in use.
		/// </summary>
		public DorlerenLinkProtocol LinkProtocol
		{
			// After parsing, this is the last L001 or L002 entry seen. If neither was listed, the
			// field keeps its default.
			get { return pLinkProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenCommandProtocol" /> in use.
		/// </summary>
		public DorlerenCommandProtocol CommandProtocol
		{
			get { return pCommandProtocol; }
		}

		public DorlerenSatelliteType SatelliteType
		{
			get { return pSatelliteType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenWaypointType" /> in use.
		/// </summary>
		public DorlerenWaypointType WaypointType
		{
			// After parsing, this is the first D100–D110 entry, unless a later D150–D155 entry
			// replaced it.
			get { return pWaypointType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenWaypointProtocol" /> in use.
		/// </summary>
		public DorlerenWaypointProtocol WaypointProtocol
		{
			get { return pWaypointProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenWaypointCategoryProtocol" /> in use.
		/// </summary>
		public DorlerenWaypointCategoryProtocol WaypointCategoryProtocol
		{
			get { return pWaypointCategoryProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenWaypointCategoryType" /> in use.
		/// </summary>
		public DorlerenWaypointCategoryType WaypointCategoryType
		{
			get { return pWaypointCategoryType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenProximityWaypointType" /> in use.
		/// </summary>
		public DorlerenProximityWaypointType ProximityWaypointType
		{
			get { return pProximityWaypointType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenProximityWaypointProtocol" /> in use.
		/// </summary>
		public DorlerenProximityWaypointProtocol ProximityWaypointProtocol
		{
			get { return pProximityWaypointProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenAlmanacType" /> in use.
		/// </summary>
		public DorlerenAlmanacType AlmanacType
		{
			get { return pAlmanacType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenAlmanacProtocol" /> in use.
		/// </summary>
		public DorlerenAlmanacProtocol AlmanacProtocol
		{
			get { return pAlmanacProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenRouteHeaderType" /> in use.
		/// </summary>
		public DorlerenRouteHeaderType RouteHeaderType
		{
			get { return pRouteHeaderType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenRouteLinkType" /> in use.
		/// </summary>
		public DorlerenRouteLinkType RouteLinkType
		{
			get { return pRouteLinkType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenWaypointType" /> in use.
		/// </summary>
		public DorlerenWaypointType RoutePointType
		{
			// This is either the second or later D100–D110 entry, or the waypoint type copied in
			// when there was none.
			get { return pRoutePointType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenRouteProtocol" /> in use.
		/// </summary>
		public DorlerenRouteProtocol RouteProtocol
		{
			get { return pRouteProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenFlightBookType" />.
		/// </summary>
		public DorlerenFlightBookType FlightBookType
		{
			get { return pFlightBookType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenFlightBookProtocol" />.
		/// </summary>
		public DorlerenFlightBookProtocol FlightBookProtocol
		{
			get { return pFlightBookProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenLapProtocol" />.
		/// </summary>
		public DorlerenLapProtocol LapProtocol
		{
			get { return pLapProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenLapType" />.
		/// </summary>
		public DorlerenLapType LapType
		{
			get { return pLapType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenTrackLogHeaderType" /> in use.
		/// </summary>
		public DorlerenTrackLogHeaderType TrackLogHeaderType
		{
			get { return pTrackLogHeaderType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenTrackLogPointType" /> in use.
		/// </summary>
		public DorlerenTrackLogPointType TrackLogPointType
		{
			get { return pTrackLogPointType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenTrackLogProtocol" /> in use.
		/// </summary>
		public DorlerenTrackLogProtocol TrackLogProtocol
		{
			get { return pTrackLogProtocol; }
		}

		/// <summary>
		/// The OR of all feature flags set by either constructor; families with no protocol leave
		/// their bit clear.
		/// </summary>
		public DorlerenDeviceFeatures DeviceFeatures
		{
			get { return pDeviceFeatures; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenDateTimeProtocol" />.
		/// </summary>
		public DorlerenDateTimeProtocol DateTimeProtocol
		{
			get { return pDateTimeProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenDateTimeType" />.
		/// </summary>
		public DorlerenDateTimeType DateTimeType
		{
			get { return pDateTimeType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenPositionProtocol" />.
		/// </summary>
		public DorlerenPositionProtocol PositionProtocol
		{
			get { return pPositionProtocol; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenPositionType" />.
		/// </summary>
		public DorlerenPositionType PositionType
		{
			get { return pPositionType; }
		}

		/// <summary>
		/// Returns the field itself rather than a copy, so a caller that changes it changes this
		/// packet's list.
		/// </summary>
		public ArrayList SupportedProtocols
		{
			get { return pSupportedProtocols; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenPositionVelocityTimeType" />.
		/// </summary>
		public DorlerenPositionVelocityTimeType PositionVelocityTimeType
		{
			get { return pPositionVelocityTimeType; }
		}

		/// <summary>
		/// Gets the <see cref="DorlerenPositionVelocityTimeProtocol" />.
		/// </summary>
		public DorlerenPositionVelocityTimeProtocol PositionVelocityTimeProtocol
		{
			get { return pPositionVelocityTimeProtocol; }
		}
		#endregion
	}
}
