/*
 * Converts one waypoint record between raw device packet bytes and a DorlerenWaypoint, in both
 * directions. The byte-array constructor reads the waypoint's fields at fixed byte offsets chosen
 * by the waypoint format, using the base class helpers for semicircle positions, strings,
 * altitudes and times. In the later formats a run of variable-length strings comes last, and each
 * string's offset is computed from the lengths of the strings before it. The waypoint constructor
 * builds an outgoing packet in this order: header, an id byte picked by the link protocol, the
 * format's fields, then data length, checksum and footer. Both constructors expose their result
 * through the Waypoint property. Writing an unsupported link protocol or format throws, while
 * reading an unhandled format leaves Waypoint null.
 */
using System;
using System.Text;
using TorveLin;

namespace TorveLin.Gps.Dorleren.Packets
{
    /// <summary>
    /// Derives from DorlerenPacket, whose Get helpers read the bytes handed to the base constructor
    /// and whose Add helpers append to the outgoing packet; this class only decides which field
    /// sits at which offset for each waypoint format.
    /// </summary>
    public sealed class DorlerenWaypointPacket : DorlerenPacket
    {
        #region Fields

        /// <summary>
        /// Holds the decoded or supplied waypoint. It is null after the parameterless constructor,
        /// and after the reading constructor meets a format its switch does not handle.
        /// </summary>
        private DorlerenWaypoint pWaypoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a packet without a waypoint. Waypoint stays null, since only the other
        /// constructors assign pWaypoint.
        /// </summary>
        public DorlerenWaypointPacket()
            : base()
        {
        }

        /// <summary>
        /// Decodes a received packet. The bytes go to the base constructor first, so the base Get
        /// helpers below read from them, while single bytes, 16-bit values and floats are taken
        /// from the array directly with BitConverter in the machine's byte order. The bytes are
        /// never checked against the format, so the caller must pass the waypointType the device
        /// actually sent.
        /// </summary>
        public DorlerenWaypointPacket(byte[] bytes, DorlerenWaypointType waypointType)
            : base(bytes)
        {
            // Every case fills this with GetSemicircle, passing the offset where that format's
            // position begins.
            Position position;

            // The fixed-width formats read Text as 6 characters from offset 3 and Description as
            // 40 characters from offset 21. Formats that end in variable-length strings walk
            // forward from the offset of their first string.
            switch (waypointType)
            {
                case DorlerenWaypointType.D100:
                    position = base.GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Latitude, position.Longitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    break;
                case DorlerenWaypointType.D101:
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    // In D101 the symbol is a single byte at 74, while D102 reads the same offset
                    // as a 16-bit value.
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(bytes[74], DorlerenWaypointType.D101);
                    break;
                case DorlerenWaypointType.D102:
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 74), DorlerenWaypointType.D102);
                    break;
                case DorlerenWaypointType.D103:
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    // The symbol and the display mode are the adjacent bytes 61 and 62, right
                    // after the 40-character description that starts at 21.
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(bytes[61], DorlerenWaypointType.D103);
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[62], DorlerenWaypointType.D103);
                    break;
                case DorlerenWaypointType.D104:
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    // The symbol occupies bytes 65 and 66, and the display mode is the next byte,
                    // 67.
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 65), DorlerenWaypointType.D104);
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[67], DorlerenWaypointType.D104);
                    break;
                case DorlerenWaypointType.D105:
                    // D105 has no fixed-width name. The position starts at 3, a 16-bit symbol
                    // follows at 11 (right after the 8 position bytes), and the name runs as a
                    // variable-length string from 13.
                    position = GetSemicircle(3);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 11), DorlerenWaypointType.D105);
                    pWaypoint.Text = base.GetString(13);
                    break;
                case DorlerenWaypointType.D106:
                    position = GetSemicircle(17);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    // The class byte is at 3, and the 13 bytes at 4 through 16 are copied
                    // unchanged into SubClass. The position follows at 17 and the symbol at 25.
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[3], DorlerenWaypointType.D106);
                    pWaypoint.SubClass = new byte[13];
                    Array.Copy(bytes, 4, pWaypoint.SubClass, 0, 13);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 25), DorlerenWaypointType.D106);
                    pWaypoint.Text = base.GetString(27);
                    // Link starts one byte past the end of Text. For example, Text "CAMP" read at
                    // 27 puts Link at 27 + 4 + 1 = 32.
                    pWaypoint.Link = base.GetString(27 + pWaypoint.Text.Length + 1);
                    break;
                case DorlerenWaypointType.D107:
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Latitude, position.Longitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(bytes[61], DorlerenWaypointType.D107);
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[62], DorlerenWaypointType.D107);
                    // ToWaypointColor maps the raw byte at 67 to a waypoint color, and ToColor
                    // turns that result into the color stored in ForeColor.
                    pWaypoint.ForeColor = DorlerenBinaryConverter.ToColor(DorlerenBinaryConverter.ToWaypointColor(bytes[67], DorlerenWaypointType.D107));
                    break;
                case DorlerenWaypointType.D108:
                    // D108 layout: class at 3, color at 4, display mode at 5, 16-bit symbol at 7,
                    // 18 subclass bytes at 9 through 26, position at 27, altitude at 35, depth at
                    // 39, state at 47, country at 49, and strings from 51. Byte 6 is not read.
                    position = GetSemicircle(27);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[3], DorlerenWaypointType.D108);
                    pWaypoint.ForeColor = DorlerenBinaryConverter.ToColor(DorlerenBinaryConverter.ToWaypointColor(bytes[4], DorlerenWaypointType.D108));
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[5], DorlerenWaypointType.D108);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 7), DorlerenWaypointType.D108);
                    pWaypoint.SubClass = new byte[18];
                    Array.Copy(bytes, 9, pWaypoint.SubClass, 0, 18);
                    pWaypoint.Altitude = base.GetAltitude(35);
                    pWaypoint.Depth = base.GetAltitude(39);
                    pWaypoint.State = base.GetString(47, 2);
                    pWaypoint.CountryCode = base.GetString(49, 2);
                    pWaypoint.Text = base.GetString(51);
                    // Each later string starts one byte after the previous one ends. For example,
                    // Text "HOME" puts Description at 51 + 4 + 1 = 56; an empty Description then
                    // still moves Facility on by one, to 57.
                    int index = 51 + pWaypoint.Text.Length + 1;
                    pWaypoint.Description = base.GetString(index);
                    index += pWaypoint.Description.Length + 1;
                    pWaypoint.Facility = base.GetString(index);
                    index += pWaypoint.Facility.Length + 1;
                    pWaypoint.City = base.GetString(index);
                    index += pWaypoint.City.Length + 1;
                    pWaypoint.Address = base.GetString(index);
                    index += pWaypoint.Address.Length + 1;
                    pWaypoint.IntersectingRoad = base.GetString(index);
                    break;
                // D109 shares D108's offsets from the symbol through the country code. Its class
                // is read at 4, and its strings start at 55, so bytes 51 to 54 are passed over.
                case DorlerenWaypointType.D109:
                    position = GetSemicircle(27);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[4], DorlerenWaypointType.D109);
                    pWaypoint.ForeColor = DorlerenBinaryConverter.ToColor(DorlerenBinaryConverter.ToWaypointColor(bytes[5], DorlerenWaypointType.D109));
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[5], DorlerenWaypointType.D109);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 7), DorlerenWaypointType.D109);
                    pWaypoint.SubClass = new byte[18];
                    Array.Copy(bytes, 9, pWaypoint.SubClass, 0, 18);
                    pWaypoint.Altitude = base.GetAltitude(35);
                    pWaypoint.Depth = base.GetAltitude(39);
                    pWaypoint.State = base.GetString(47, 2);
                    pWaypoint.CountryCode = base.GetString(49, 2);
                    pWaypoint.Text = base.GetString(55);
                    // The same walk as in D108, starting from 55.
                    int i = 55 + pWaypoint.Text.Length + 1;
                    pWaypoint.Description = base.GetString(i);
                    i += pWaypoint.Description.Length + 1;
                    pWaypoint.Facility = base.GetString(i);
                    i += pWaypoint.Facility.Length + 1;
                    pWaypoint.City = base.GetString(i);
                    i += pWaypoint.City.Length + 1;
                    pWaypoint.Address = base.GetString(i);
                    i += pWaypoint.Address.Length + 1;
                    pWaypoint.IntersectingRoad = base.GetString(i);
                    break;
                case DorlerenWaypointType.D110:
                    // D110 offsets: position at 28, altitude at 36, depth at 40, state at 48,
                    // country at 50, a 4-byte float temperature at 56, a 32-bit time at 60, a
                    // 16-bit category id at 64, and strings from 66.
                    position = GetSemicircle(28);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[4], DorlerenWaypointType.D109);
                    pWaypoint.ForeColor = DorlerenBinaryConverter.ToColor(DorlerenBinaryConverter.ToWaypointColor(bytes[5], DorlerenWaypointType.D109));
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[5], DorlerenWaypointType.D109);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 7), DorlerenWaypointType.D108);
                    pWaypoint.Altitude = base.GetAltitude(36);
                    pWaypoint.Depth = base.GetAltitude(40);
                    pWaypoint.State = base.GetString(48, 2);
                    pWaypoint.CountryCode = base.GetString(50, 2);
                    pWaypoint.Temperature = BitConverter.ToSingle(bytes, 56);
                    pWaypoint.TimeStamp = base.GetTime32(60);
                    pWaypoint.CategoryID = BitConverter.ToInt16(bytes, 64);
                    pWaypoint.Text = base.GetString(66);
                    // The strings are walked in the same way as in D108, starting from 66.
                    int j = 66 + pWaypoint.Text.Length + 1;
                    pWaypoint.Description = base.GetString(j);
                    j += pWaypoint.Description.Length + 1;
                    pWaypoint.Facility = base.GetString(j);
                    j += pWaypoint.Facility.Length + 1;
                    pWaypoint.City = base.GetString(j);
                    j += pWaypoint.City.Length + 1;
                    pWaypoint.Address = base.GetString(j);
                    j += pWaypoint.Address.Length + 1;
                    pWaypoint.IntersectingRoad = base.GetString(j);
                    break;
                case DorlerenWaypointType.D150:
                    // D150 is entirely fixed-width: 6-character name at 3, 2-character country at
                    // 9, class byte at 11, position at 12, altitude at 20, 24-character city at
                    // 22, state at 47, 30-character facility at 49 and 40-character description at
                    // 80.
                    position = GetSemicircle(12);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.CountryCode = base.GetString(9, 2);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[11], DorlerenWaypointType.D150);
                    pWaypoint.Altitude = base.GetAltitude(20);
                    pWaypoint.City = base.GetString(22, 24);
                    pWaypoint.State = base.GetString(47, 2);
                    pWaypoint.Facility = base.GetString(49, 30);
                    pWaypoint.Description = base.GetString(80, 40);
                    break;
                case DorlerenWaypointType.D151:
                    // D151 starts like D100, then adds facility at 66, city at 97, state at 122, a
                    // 16-bit altitude at 124, country at 126 and class at 129. Byte 128 is not
                    // read.
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    pWaypoint.Facility = base.GetString(66, 30);
                    pWaypoint.City = base.GetString(97, 24);
                    pWaypoint.State = base.GetString(122, 2);
                    // The altitude is a signed 16-bit count of meters converted to the local unit.
                    // On a little-endian machine the bytes 0x64 0x00 read as 100 meters before
                    // that conversion.
                    pWaypoint.Altitude = (new Distance(BitConverter.ToInt16(bytes, 124), DistanceUnit.Meters).ToLocalUnitType());
                    pWaypoint.CountryCode = base.GetString(126, 2);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[129], DorlerenWaypointType.D151);
                    break;
                case DorlerenWaypointType.D152:
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    pWaypoint.Facility = base.GetString(66, 30);
                    pWaypoint.City = base.GetString(97, 24);
                    pWaypoint.State = base.GetString(122, 2);
                    pWaypoint.Altitude = (new Distance(BitConverter.ToInt16(bytes, 124), DistanceUnit.Meters).ToLocalUnitType());
                    pWaypoint.CountryCode = base.GetString(126, 2);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[129], DorlerenWaypointType.D152);
                    break;
                case DorlerenWaypointType.D154:
                    // D154 uses the D152 layout plus a 16-bit symbol at 130 and 131.
                    position = GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    pWaypoint.Facility = base.GetString(66, 30);
                    pWaypoint.City = base.GetString(97, 24);
                    pWaypoint.State = base.GetString(122, 2);
                    pWaypoint.Altitude = (new Distance(BitConverter.ToInt16(bytes, 124), DistanceUnit.Meters).ToLocalUnitType());
                    pWaypoint.CountryCode = base.GetString(126, 2);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[129], DorlerenWaypointType.D152);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 130), DorlerenWaypointType.D154);
                    break;
                case DorlerenWaypointType.D155:
                    // D155 uses the D154 layout plus a display mode byte at 132.
                    position = base.GetSemicircle(9);
                    pWaypoint = new DorlerenWaypoint(position.Longitude, position.Latitude);
                    pWaypoint.Text = base.GetString(3, 6);
                    pWaypoint.Description = base.GetString(21, 40);
                    pWaypoint.Facility = base.GetString(66, 30);
                    pWaypoint.City = base.GetString(97, 24);
                    pWaypoint.State = base.GetString(122, 2);
                    pWaypoint.Altitude = (new Distance(BitConverter.ToInt16(bytes, 124), DistanceUnit.Meters).ToLocalUnitType());
                    pWaypoint.CountryCode = base.GetString(126, 2);
                    pWaypoint.Class = DorlerenBinaryConverter.ToWaypointClass(bytes[129], DorlerenWaypointType.D152);
                    pWaypoint.Symbol = DorlerenBinaryConverter.ToWaypointSymbol(BitConverter.ToInt16(bytes, 130), DorlerenWaypointType.D154);
                    pWaypoint.DisplayMode = DorlerenBinaryConverter.ToWaypointDisplayMode(bytes[132], DorlerenWaypointType.D155);
                    break;
                // An unhandled format is not an error here: pWaypoint stays null, so Waypoint
                // returns null.
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds an outgoing packet from waypoint. Fields are appended strictly in call order, so
        /// the sequence of Add calls in each case is the wire layout, and moving any call shifts
        /// every field after it. For D108 to D110, the waypoint's SubClass may be assigned as a
        /// side effect.
        /// </summary>
        public DorlerenWaypointPacket(DorlerenWaypoint waypoint,
            DorlerenLinkProtocol linkProtocol, DorlerenWaypointType waypointType)
            : base()
        {
            pWaypoint = waypoint;

            this.AddHeader();
            // Only L001 and L002 are accepted. Any other value throws after the header has already
            // been added, so the constructor never returns a partial packet.
            switch (linkProtocol)
            {
                case DorlerenLinkProtocol.L001:
                    base.AddByte(0x23);
                    break;
                case DorlerenLinkProtocol.L002:
                    base.AddByte(0x2b);
                    break;
                default:
                    throw new InvalidOperationException("The specified link protocol for this waypoint is not supported.  "
                        + "Try using L001 or L002 link protocols.");
            }
            base.AddByte(0x00);

            // Each case writes one format. AddPaddedString writes a field of the given width, and
            // AddString writes a variable-length string, as the reader's GetString with and
            // without a length expects.
            switch (waypointType)
            {
                case DorlerenWaypointType.D100:
                    // The 6-character name is upper-cased with DorlerenBinaryCultureInfo, so the
                    // result does not depend on the thread's current culture. D150 and D151 write
                    // Text as given.
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    // This zero 32-bit word sits between the position and the description. The
                    // reader skips it: its Description offset 21 lies four bytes past the 8-byte
                    // position at 9.
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    break;
                case DorlerenWaypointType.D101:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    // A zero 32-bit float is written before the symbol.
                    base.AddFloat32(0f);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Symbol, DorlerenWaypointType.D101));
                    break;
                case DorlerenWaypointType.D102:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    base.AddFloat32(0f);
                    // D102 writes its symbol as 16 bits, where D101 writes a single byte.
                    base.AddInt16(DorlerenBinaryConverter.ToInt32(waypoint.Symbol, DorlerenWaypointType.D102));
                    break;
                case DorlerenWaypointType.D103:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    // IndexOf returns -1 when the description holds no NUL; one is then appended
                    // before padding. For example, "Lake" is written as "Lake\0" followed by
                    // padding to 40, so a description shorter than 40 characters ends in a NUL
                    // inside the field.
                    if (waypoint.Description.IndexOf("\0") == -1)
                    {
                        AddPaddedString(waypoint.Description + "\0", 40);
                    }
                    else
                    {
                        AddPaddedString(waypoint.Description, 40);
                    }
                    // Symbol and display mode are single adjacent bytes, which the reader takes at
                    // 61 and 62.
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Symbol, DorlerenWaypointType.D103));
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D103));
                    break;
                case DorlerenWaypointType.D104:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    base.AddFloat32(0f);
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D105));
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D105));
                    break;
                case DorlerenWaypointType.D105:
                    // D105 writes no fixed-width name or description: only the position, a 16-bit
                    // symbol and a variable-length Text, matching reader offsets 3, 11 and 13.
                    AddSemicircle(waypoint);
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D105));
                    base.AddString(waypoint.Text);
                    break;
                case DorlerenWaypointType.D106:
                    // Convert.ToByte throws OverflowException if the class's integer value lies
                    // outside 0 to 255.
                    base.AddByte(Convert.ToByte((int)waypoint.Class));
                    // These are the 13 subclass bytes that the reader copies from offsets 4 to 16.
                    base.AddBytes(waypoint.SubClass, 13);
                    AddSemicircle(waypoint);
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D106));
                    base.AddString(waypoint.Text);
                    // An empty string is written where the reader takes Link, so any Link on the
                    // waypoint is not sent.
                    base.AddString("");
                    break;
                case DorlerenWaypointType.D107:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    // The order is symbol, display mode, a zero float, then color, which lands the
                    // color at the offset 67 the reader uses (61, 62, then float bytes 63 to 66).
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Symbol, DorlerenWaypointType.D107));
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D107));
                    base.AddFloat32(0f);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.ForeColor, DorlerenWaypointType.D107));
                    break;
                case DorlerenWaypointType.D108:
                    // The first four D108 bytes are class, color, display mode and a fixed 0x60;
                    // the reader does not read that last byte at offset 6.
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D108));
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.ForeColor, DorlerenWaypointType.D108));
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D108));
                    base.AddByte(0x60);
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D108));
                    // When the waypoint has no SubClass, this fixed 18-byte default is assigned to
                    // the waypoint itself before it is written. The caller's waypoint keeps the
                    // default, and later packets built from it reuse it.
                    if (waypoint.SubClass == null)
                    {
                        waypoint.SubClass = new byte[18] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff
                            , 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
                    }
                    base.AddBytes(waypoint.SubClass, 18);
                    AddSemicircle(waypoint);
                    // Altitude and depth go in the slots the reader takes at 35 and 39, followed
                    // by a zero float and the 2-character state and country fields.
                    AddAltitude(waypoint.Altitude);
                    AddAltitude(waypoint.Depth);
                    base.AddFloat32(0f);
                    AddPaddedString(waypoint.State, 2);
                    AddPaddedString(waypoint.Country, 2);
                    // The six variable-length strings follow in the same order in which the reader
                    // walks them.
                    base.AddString(waypoint.Text);
                    base.AddString(waypoint.Description);
                    base.AddString(waypoint.Facility);
                    base.AddString(waypoint.City);
                    base.AddString(waypoint.Address);
                    base.AddString(waypoint.IntersectingRoad);
                    break;
                case DorlerenWaypointType.D109:
                    // D109 opens with a fixed 0x01; the reader starts at the class on offset 4.
                    base.AddByte(0x01);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D109));
                    // The display mode byte is shifted into the top three bits, and the low five
                    // bits of the color are OR-ed in. For example, mode 1 and color 3 give (1 <<
                    // 5) | 3 = 35. A mode byte of 8 or more pushes the value past 255, and
                    // Convert.ToByte then throws OverflowException.
                    base.AddByte(Convert.ToByte(((DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D109) << 5)
                        | (DorlerenBinaryConverter.ToByte(waypoint.ForeColor, DorlerenWaypointType.D109)) & 0x1f)));
                    base.AddByte(0x70);
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D109));
                    if (waypoint.SubClass == null)
                    {
                        waypoint.SubClass = new byte[18] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff
                            , 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
                    }
                    base.AddBytes(waypoint.SubClass, 18);
                    AddSemicircle(waypoint);
                    AddAltitude(waypoint.Altitude);
                    AddAltitude(waypoint.Depth);
                    // D109 writes this fixed float value in the slot where D108 writes zero.
                    base.AddFloat32(1.000E+25f);
                    AddPaddedString(waypoint.State, 2);
                    AddPaddedString(waypoint.CountryCode, 2);
                    // These four 0xff bytes come between the country code and the strings,
                    // matching the reader starting D109 strings at 55 instead of 51.
                    base.AddBytes(new byte[] { 0xff, 0xff, 0xff, 0xff });
                    base.AddString(waypoint.Text);
                    base.AddString(waypoint.Description);
                    base.AddString(waypoint.Facility);
                    base.AddString(waypoint.City);
                    base.AddString(waypoint.Address);
                    base.AddString(waypoint.IntersectingRoad);
                    break;
                case DorlerenWaypointType.D110:
                    base.AddByte(0x01);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D110));
                    // The mode is multiplied by 2^5 and the color added, computed as a double. For
                    // example, mode 2 and color 4 give 2 * 32 + 4 = 68. Convert.ToByte rounds the
                    // double and throws OverflowException when the result is above 255, for
                    // instance when the mode byte is 8 or more.
                    base.AddByte(Convert.ToByte(((DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D110) * Math.Pow(2.0, 5.0))
                        + (DorlerenBinaryConverter.ToByte(waypoint.ForeColor, DorlerenWaypointType.D110)))));
                    base.AddByte(0x80);
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D110));
                    if (waypoint.SubClass == null)
                    {
                        waypoint.SubClass = new byte[18] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff, 0xff, 0xff
                            , 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
                    }
                    base.AddBytes(waypoint.SubClass, 18);
                    AddSemicircle(waypoint);
                    AddAltitude(waypoint.Altitude);
                    AddAltitude(waypoint.Depth);
                    base.AddFloat32(0f);
                    AddPaddedString(waypoint.State, 2);
                    AddPaddedString(waypoint.CountryCode, 2);
                    base.AddBytes(new byte[] { 0xff, 0xff, 0xff, 0xff });
                    // Temperature as a float, the 32-bit time and the 16-bit category id follow in
                    // the order the reader takes them at 56, 60 and 64, before the strings at 66.
                    base.AddFloat32((float)waypoint.Temperature);
                    AddTime32(waypoint.TimeStamp);
                    base.AddInt16(waypoint.CategoryID);
                    base.AddString(waypoint.Text);
                    base.AddString(waypoint.Description);
                    base.AddString(waypoint.Facility);
                    base.AddString(waypoint.City);
                    base.AddString(waypoint.Address);
                    base.AddString(waypoint.IntersectingRoad);
                    break;
                case DorlerenWaypointType.D150:
                    // D150 is all fixed-width fields, written in the reader's order: name 6,
                    // country 2, class byte, position, altitude, city 24, state 2, facility 30 and
                    // description 40.
                    AddPaddedString(waypoint.Text, 6);
                    AddPaddedString(waypoint.Country, 2);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D150));
                    AddSemicircle(waypoint);
                    AddAltitude(waypoint.Altitude);
                    AddPaddedString(waypoint.City, 24);
                    AddPaddedString(waypoint.State, 2);
                    AddPaddedString(waypoint.Facility, 30);
                    AddPaddedString(waypoint.Description, 40);
                    break;
                case DorlerenWaypointType.D151:
                    AddPaddedString(waypoint.Text, 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    base.AddFloat32(0f);
                    AddPaddedString(waypoint.Facility, 30);
                    AddPaddedString(waypoint.City, 24);
                    AddPaddedString(waypoint.State, 2);
                    // The altitude is converted to meters and cast to a 16-bit integer, the unit
                    // the reader converts from at offset 124.
                    base.AddInt16((short)waypoint.Altitude.ToMeters().Value);
                    AddPaddedString(waypoint.Country, 2);
                    // This zero byte fills offset 128, which the reader skips before the class at
                    // 129.
                    base.AddByte(0x00);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D151));
                    break;
                case DorlerenWaypointType.D152:
                    // D152 matches D151 except that the name is upper-cased.
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    base.AddFloat32(0f);
                    AddPaddedString(waypoint.Facility, 30);
                    AddPaddedString(waypoint.City, 24);
                    AddPaddedString(waypoint.State, 2);
                    base.AddInt16((int)waypoint.Altitude.ToMeters().Value);
                    AddPaddedString(waypoint.Country, 2);
                    base.AddByte(0x00);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D152));
                    break;
                case DorlerenWaypointType.D154:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    base.AddFloat32(0f);
                    AddPaddedString(waypoint.Facility, 30);
                    AddPaddedString(waypoint.City, 24);
                    AddPaddedString(waypoint.State, 2);
                    base.AddInt16((int)waypoint.Altitude.ToMeters().Value);
                    AddPaddedString(waypoint.Country, 2);
                    base.AddByte(0x00);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D154));
                    // D154 appends a 16-bit symbol, which the reader takes at 130.
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D154));
                    break;
                case DorlerenWaypointType.D155:
                    AddPaddedString(waypoint.Text.ToUpper(DorlerenBinaryStream.DorlerenBinaryCultureInfo), 6);
                    AddSemicircle(waypoint);
                    AddLongWord(0);
                    AddPaddedString(waypoint.Description, 40);
                    base.AddFloat32(0f);
                    AddPaddedString(waypoint.Facility, 30);
                    AddPaddedString(waypoint.City, 24);
                    AddPaddedString(waypoint.State, 2);
                    base.AddInt16((int)waypoint.Altitude.ToMeters().Value);
                    AddPaddedString(waypoint.Country, 2);
                    base.AddByte(0x00);
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.Class, DorlerenWaypointType.D155));
                    base.AddInt16(DorlerenBinaryConverter.ToInt16(waypoint.Symbol, DorlerenWaypointType.D155));
                    // D155 appends the display mode byte, which the reader takes at 132.
                    base.AddByte(DorlerenBinaryConverter.ToByte(waypoint.DisplayMode, DorlerenWaypointType.D155));
                    break;
                // Unlike the reading constructor, which leaves Waypoint null, an unhandled format
                // throws here.
                default:
                    throw new InvalidOperationException("The waypoint type cannot be converted into a byte array because the device has " +
                        "not been identified.");
            }

            // These steps run only after every field has been appended, so the length and checksum
            // reflect the finished payload, and the footer is added last.
            this.SetDataLength();
            this.AddChecksum();
            this.AddFooter();
        }

        #endregion

        #region Properties

        #region Waypoint

        /// <summary>
        /// Returns the decoded waypoint, or the waypoint passed to the writing constructor. It is
        /// null for the parameterless constructor and for unhandled formats on read.
        /// </summary>
        public DorlerenWaypoint Waypoint
        {
            get { return pWaypoint; }
        }

        #endregion

        #endregion
    }
}
