/*
 * Translates between the integer codes in waypoint, route-link and product records and the
 * program's enums for waypoint color, display mode, symbol and class, route-link class and device
 * type. Each decoder switches first on the record format type and then on the raw value. Each
 * ToInt32 overload runs the reverse table, and the ToByte and ToInt16 overloads only narrow its
 * result. All members are static and keep no state, so calls need no particular order. Unmapped
 * format or value pairs either throw or fall back to a fixed default, so decoding and then
 * encoding does not always give back the first number.
 */
using TorveLin.Gps; 

using System; 
using System.Drawing; 

namespace TorveLin.Gps.Dorleren 
{ 
    /// <summary> 
    /// Converts between numeric and textual values for symbols, classes, etc,
    /// from Dorleren data. 
    /// </summary> 
    public sealed class DorlerenBinaryConverter { 
         
        /// <summary> 
        /// Private to prevent instantiation. 
        /// </summary> 
        private DorlerenBinaryConverter() {} 

        /// <summary>
        /// Decodes a raw color number for the given waypoint format. Only D107, D108 and D109 carry
        /// colors here. Every other format except D100 skips the switch and gets Default from the
        /// final return. Each format has its own numbering: D107 has four codes, while D108 and
        /// D109 share one sixteen-color order and differ only in their default marker and in D109's
        /// masking. For example, 9 gives Red under D108 but falls through to Default under D107.
        /// </summary>
        public static DorlerenWaypointColor ToWaypointColor(int color, DorlerenWaypointType type) { 
            switch (type) {
                // D100 is the one format that throws rather than returning Default, so decoding
                // colors across mixed formats has to check for D100 or handle
                // InvalidOperationException.
                case DorlerenWaypointType.D100: 
                    throw new InvalidOperationException(
                        "Waypoint colors are not supported on this kind of device."); 
                // D107 has just four codes, 0 to 3. Its numbers for Red, Green and Blue (1, 2, 3)
                // differ from D108's (9, 10, 12), so the same byte means a different color
                // depending on the format.
                case DorlerenWaypointType.D107: 
                    switch (color) { 
                        case 0: return DorlerenWaypointColor.Default; 
                        case 1: return DorlerenWaypointColor.Red; 
                        case 2: return DorlerenWaypointColor.Green; 
                        case 3: return DorlerenWaypointColor.Blue; 
                    } 
                    // Any D107 value outside 0 to 3, such as 4 or 255, leaves the inner switch and
                    // reaches the Default return after the outer switch.
                    break; 
                case DorlerenWaypointType.D108: 
                    switch (color) { // range is 0..15; 255 is "default"
                        // 255 pairs with the encoder, which writes 0xFF for Default and for any
                        // D108 color without a code of its own, so all of those read back as
                        // Default.
                        case 255: 
                            return DorlerenWaypointColor.Default; 
                        case 0: 
                            return DorlerenWaypointColor.Black; 
                        case 1: 
                            return DorlerenWaypointColor.DarkRed; 
                        case 2: 
                            return DorlerenWaypointColor.DarkGreen; 
                        case 3: 
                            return DorlerenWaypointColor.Brown; 
                        case 4: 
                            return DorlerenWaypointColor.DarkBlue; 
                        case 5: 
                            return DorlerenWaypointColor.DarkMagenta; 
                        case 6: 
                            return DorlerenWaypointColor.DarkCyan; 
                        case 7: 
                            return DorlerenWaypointColor.LightGray; 
                        case 8: 
                            return DorlerenWaypointColor.DarkGray; 
                        case 9: 
                            return DorlerenWaypointColor.Red; 
                        case 10: 
                            return DorlerenWaypointColor.Green; 
                        case 11: 
                            return DorlerenWaypointColor.Yellow; 
                        case 12: 
                            return DorlerenWaypointColor.Blue; 
                        case 13: 
                            return DorlerenWaypointColor.Magenta; 
                        case 14: 
                            return DorlerenWaypointColor.Cyan; 
                        case 15: 
                            return DorlerenWaypointColor.White; 
                    } 
                    // D108 values from 16 to 254, and negative values, match no case and end as
                    // Default.
                    break; 
                // D109 uses the same sixteen-color order as D108 but marks Default with 0x1F
                // instead of 255, and it reads only the low five bits of the value.
                case DorlerenWaypointType.D109: 
                    // Masking with 0x001F keeps bits 0 to 4 and drops everything above, so data
                    // packed into the higher bits cannot change the color. For example, 0x25 &
                    // 0x1F is 0x05 (DarkMagenta), and 0x3F & 0x1F is 0x1F (Default).
                    switch (color & 0x001F) { // range is 0..15; 31 is "default"
                        case 0x001F: 
                            return DorlerenWaypointColor.Default; 
                        case 0x0000: 
                            return DorlerenWaypointColor.Black; 
                        case 0x0001: 
                            return DorlerenWaypointColor.DarkRed; 
                        case 0x0002: 
                            return DorlerenWaypointColor.DarkGreen; 
                        case 0x0003: 
                            return DorlerenWaypointColor.Brown; 
                        case 0x0004: 
                            return DorlerenWaypointColor.DarkBlue; 
                        case 0x0005: 
                            return DorlerenWaypointColor.DarkMagenta; 
                        case 0x0006: 
                            return DorlerenWaypointColor.DarkCyan; 
                        case 0x0007: 
                            return DorlerenWaypointColor.LightGray; 
                        case 0x0008: 
                            return DorlerenWaypointColor.DarkGray; 
                        case 0x0009: 
                            return DorlerenWaypointColor.Red; 
                        case 0x000A: 
                            return DorlerenWaypointColor.Green; 
                        case 0x000B: 
                            return DorlerenWaypointColor.Yellow; 
                        case 0x000C: 
                            return DorlerenWaypointColor.Blue; 
                        case 0x000D: 
                            return DorlerenWaypointColor.Magenta; 
                        case 0x000E: 
                            return DorlerenWaypointColor.Cyan; 
                        case 0x000F: 
                            return DorlerenWaypointColor.White; 
                    } 
                    // After masking, codes 0x10 to 0x1E have no color and fall through to Default.
                    break; 
            } 
            
            // Reached by unmapped D107, D108 and D109 values and by every format without a color
            // case. D100 never gets here because it throws first.
            return DorlerenWaypointColor.Default; 
        } 

        /// <summary>
        /// Turns the enum into a System.Drawing color through its member name, so Red becomes
        /// Color.FromName("Red"). This gives a known color for members whose names match a known
        /// color name, such as Red, DarkCyan or LightGray. Default has no such name and so yields a
        /// color with no known-color match.
        /// </summary>
        public static Color ToColor(DorlerenWaypointColor color) { 
            // The lookup uses the member's name text rather than a table, so renaming an enum
            // member changes what this returns.
            return Color.FromName(color.ToString()); 
        } 
        
        /// <summary>
        /// Decodes a display-mode number for the given format. The layouts differ: D103, D107 and
        /// D108 use 0, 1 and 2; D104 and D155 use 1, 3 and 5; D109 and D110 store the mode above
        /// bit 5. Hidden is never returned, so a Hidden mode written by the encoder reads back as
        /// some other mode. D105, D106, D150 and D151 throw ArgumentException. D152, D154 and
        /// formats without a case fall to SymbolWithName.
        /// </summary>
        public static DorlerenWaypointDisplayMode ToWaypointDisplayMode(
            int displayMode, DorlerenWaypointType type) { 
            switch (type) { 
                // D103 and D107 share one layout. Any value other than 1 or 2 reads as
                // SymbolWithName, the same as 0.
                case DorlerenWaypointType.D103: 
                case DorlerenWaypointType.D107: 
                    switch (displayMode) { 
                        case 0: return DorlerenWaypointDisplayMode.SymbolWithName; 
                        case 1: return DorlerenWaypointDisplayMode.SymbolOnly; 
                        case 2: return DorlerenWaypointDisplayMode.SymbolWithComment; 
                        default: return DorlerenWaypointDisplayMode.SymbolWithName; 
                    } 
                // D104 maps both 0 and 1 to SymbolOnly. The encoder writes 0 for Hidden and 1 for
                // SymbolOnly, so both read back as SymbolOnly. Values 2 and 4, and any other
                // unlisted value, read as SymbolWithName.
                case DorlerenWaypointType.D104: 
                    switch (displayMode) { 
                        case 0: return DorlerenWaypointDisplayMode.SymbolOnly; 
                        case 1: return DorlerenWaypointDisplayMode.SymbolOnly; 
                        case 3: return DorlerenWaypointDisplayMode.SymbolWithName; 
                        case 5: return DorlerenWaypointDisplayMode.SymbolWithComment; 
                        default: return DorlerenWaypointDisplayMode.SymbolWithName; 
                    } 
                // D105, D106, D150 and D151 raise ArgumentException instead of falling back. D152
                // and D154, by contrast, reach the outer default.
                case DorlerenWaypointType.D105: 
                    throw new ArgumentException(
                        "The D105 waypoint type does not support display modes."); 
                case DorlerenWaypointType.D106: 
                    throw new ArgumentException(
                        "The D106 waypoint type does not support display modes."); 
                // D108 decodes exactly like D103 and D107: 0 is name, 1 is symbol only, 2 is
                // comment, and anything else is name. Its encoder table in ToInt32 matches, so
                // these three modes round-trip for D108.
                case DorlerenWaypointType.D108: 
                    switch (displayMode) { 
                        case 0: return DorlerenWaypointDisplayMode.SymbolWithName; 
                        case 1: return DorlerenWaypointDisplayMode.SymbolOnly; 
                        case 2: return DorlerenWaypointDisplayMode.SymbolWithComment; 
                        default: return DorlerenWaypointDisplayMode.SymbolWithName; 
                    } 
                // D109 and D110 share this shifted layout, in which the mode sits above the five
                // color bits that the D109 color decoder reads.
                case DorlerenWaypointType.D109: 
                case DorlerenWaypointType.D110: 
                    // Shifting right by 5 drops the low five bits and keeps the bits above them.
                    // For example, 0x3F >> 5 is 1 (SymbolOnly) and 0x5F >> 5 is 2
                    // (SymbolWithComment). The D109 encoder returns 0 to 2 unshifted, and those
                    // values on their own read back here as 0, SymbolWithName.
                    switch (displayMode >> 5) { 
                        case 0: return DorlerenWaypointDisplayMode.SymbolWithName; 
                        case 1: return DorlerenWaypointDisplayMode.SymbolOnly; 
                        case 2: return DorlerenWaypointDisplayMode.SymbolWithComment; 
                        default: return DorlerenWaypointDisplayMode.SymbolWithName; 
                    } 
                case DorlerenWaypointType.D150: 
                    throw new ArgumentException(
                        "The D150 waypoint type does not support display modes."); 
                case DorlerenWaypointType.D151: 
                    throw new ArgumentException(
                        "The D151 waypoint type does not support display modes."); 
                // D155 uses the 1, 3, 5 layout like D104 but has a different fallback: 0 and every
                // other unlisted value read as SymbolOnly, not SymbolWithName.
                case DorlerenWaypointType.D155: 
                    switch (displayMode) { 
                        case 1: return DorlerenWaypointDisplayMode.SymbolOnly; 
                        case 3: return DorlerenWaypointDisplayMode.SymbolWithName; 
                        case 5: return DorlerenWaypointDisplayMode.SymbolWithComment; 
                        default: return DorlerenWaypointDisplayMode.SymbolOnly; 
                    } 
                // Formats without a case, including D100, D101, D102, D152 and D154, return
                // SymbolWithName whatever the value.
                default: 
                    return DorlerenWaypointDisplayMode.SymbolWithName; 
            } 
        } 

        /// <summary>
        /// Decodes a symbol number for the given format using one of three tables. D103 and D107
        /// use a short 16-entry table. D101 and D102 use a table of 0 to 37 and 150 to 179. D104 to
        /// D106, D108 to D110 and D155 use that same table extended with the 8192 and 16384 blocks.
        /// Unmatched values and formats without a case return Dot. D150, D151, D152 and D154 throw.
        /// </summary>
        public static DorlerenWaypointSymbol ToWaypointSymbol(int value, DorlerenWaypointType type) { 
            switch (type) { 
                // D101 and D102 stop at 179, so a code from the 8192 or 16384 block under these
                // formats falls through to the Dot return.
                case DorlerenWaypointType.D101: 
                case DorlerenWaypointType.D102: 
                    switch (value) { 
                        case 0: return DorlerenWaypointSymbol.Anchor; 
                        case 1: return DorlerenWaypointSymbol.Bell; 
                        case 2: return DorlerenWaypointSymbol.DiamondGreen; 
                        case 3: return DorlerenWaypointSymbol.DiamondRed; 
                        case 4: return DorlerenWaypointSymbol.DiverDownFlag1; 
                        case 5: return DorlerenWaypointSymbol.DiverDownFlag2; 
                        case 6: return DorlerenWaypointSymbol.Dollar; 
                        case 7: return DorlerenWaypointSymbol.Fish; 
                        case 8: return DorlerenWaypointSymbol.Fuel; 
                        case 9: return DorlerenWaypointSymbol.Horn; 
                        case 10: return DorlerenWaypointSymbol.House; 
                        case 11: return DorlerenWaypointSymbol.Knife; 
                        case 12: return DorlerenWaypointSymbol.Light; 
                        case 13: return DorlerenWaypointSymbol.Mug; 
                        case 14: return DorlerenWaypointSymbol.Skull; 
                        case 15: return DorlerenWaypointSymbol.SquareGreen; 
                        case 16: return DorlerenWaypointSymbol.SquareRed; 
                        case 17: return DorlerenWaypointSymbol.Buoy; 
                        case 18: return DorlerenWaypointSymbol.Dot; 
                        case 19: return DorlerenWaypointSymbol.Wreck; 
                        case 20: return DorlerenWaypointSymbol.Transparent; 
                        case 21: return DorlerenWaypointSymbol.ManOverboard; 
                        case 22: return DorlerenWaypointSymbol.BuoyAmber; 
                        case 23: return DorlerenWaypointSymbol.BuoyBlack; 
                        case 24: return DorlerenWaypointSymbol.BuoyBlue; 
                        case 25: return DorlerenWaypointSymbol.BuoyGreen; 
                        case 26: return DorlerenWaypointSymbol.BuoyGreenAndRed; 
                        case 27: return DorlerenWaypointSymbol.BuoyGreenAndWhite; 
                        case 28: return DorlerenWaypointSymbol.BuoyOrange; 
                        case 29: return DorlerenWaypointSymbol.BuoyRed; 
                        case 30: return DorlerenWaypointSymbol.BuoyRedAndGreen; 
                        case 31: return DorlerenWaypointSymbol.BuoyRedAndWhite; 
                        case 32: return DorlerenWaypointSymbol.BuoyViolet; 
                        case 33: return DorlerenWaypointSymbol.BuoyWhite; 
                        case 34: return DorlerenWaypointSymbol.BuoyWhiteAndGreen; 
                        case 35: return DorlerenWaypointSymbol.BuoyWhiteAndRed; 
                        case 36: return DorlerenWaypointSymbol.DotWhite; 
                        case 37: return DorlerenWaypointSymbol.RadioBeacon; 
                        // Codes jump from 37 to 150 with nothing in between, so 100, for example,
                        // matches no case and ends as Dot. 150 appears as 0x96 in the encoder's
                        // hexadecimal table.
                        case 150: return DorlerenWaypointSymbol.BoatRamp; 
                        case 151: return DorlerenWaypointSymbol.Camp; 
                        case 152: return DorlerenWaypointSymbol.Restrooms; 
                        case 153: return DorlerenWaypointSymbol.Showers; 
                        case 154: return DorlerenWaypointSymbol.DrinkingWater; 
                        case 155: return DorlerenWaypointSymbol.Phone; 
                        case 156: return DorlerenWaypointSymbol.FirstAid; 
                        case 157: return DorlerenWaypointSymbol.Info; 
                        case 158: return DorlerenWaypointSymbol.Parking; 
                        case 159: return DorlerenWaypointSymbol.Park; 
                        case 160: return DorlerenWaypointSymbol.Picnic; 
                        case 161: return DorlerenWaypointSymbol.Scenic; 
                        case 162: return DorlerenWaypointSymbol.Skiing; 
                        case 163: return DorlerenWaypointSymbol.Swimming; 
                        case 164: return DorlerenWaypointSymbol.Dam; 
                        case 165: return DorlerenWaypointSymbol.Controlled; 
                        case 166: return DorlerenWaypointSymbol.Danger; 
                        case 167: return DorlerenWaypointSymbol.Restricted; 
                        case 168: return DorlerenWaypointSymbol.Null; 
                        case 169: return DorlerenWaypointSymbol.Ball; 
                        case 170: return DorlerenWaypointSymbol.Car; 
                        case 171: return DorlerenWaypointSymbol.Deer; 
                        case 172: return DorlerenWaypointSymbol.ShoppingCart; 
                        case 173: return DorlerenWaypointSymbol.Lodging; 
                        case 174: return DorlerenWaypointSymbol.Mine; 
                        case 175: return DorlerenWaypointSymbol.TrailHead; 
                        case 176: return DorlerenWaypointSymbol.TruckStop; 
                        case 177: return DorlerenWaypointSymbol.Exit; 
                        case 178: return DorlerenWaypointSymbol.Flag; 
                        case 179: return DorlerenWaypointSymbol.CircleX; 
                    } 
                    // Leaves for the shared Dot return. Dot's own code in this table is 18, so an
                    // unknown code and 18 decode alike.
                    break; 
                
                // D103 and D107 number their symbols differently from every other table. 0 is Dot
                // here but Anchor in the larger tables, and Fish is 4 here but 7 there.
                case DorlerenWaypointType.D103: 
                case DorlerenWaypointType.D107: 
                    switch (value) { 
                        case 0: return DorlerenWaypointSymbol.Dot; 
                        case 1: return DorlerenWaypointSymbol.House; 
                        case 2: return DorlerenWaypointSymbol.Gas; 
                        case 3: return DorlerenWaypointSymbol.Car; 
                        case 4: return DorlerenWaypointSymbol.Fish; 
                        case 5: return DorlerenWaypointSymbol.Boat; 
                        case 6: return DorlerenWaypointSymbol.Anchor; 
                        case 7: return DorlerenWaypointSymbol.Wreck; 
                        case 8: return DorlerenWaypointSymbol.Exit; 
                        case 9: return DorlerenWaypointSymbol.Skull; 
                        case 10: return DorlerenWaypointSymbol.Flag; 
                        case 11: return DorlerenWaypointSymbol.Camp; 
                        case 12: return DorlerenWaypointSymbol.CircleX; 
                        case 13: return DorlerenWaypointSymbol.Deer; 
                        case 14: return DorlerenWaypointSymbol.FirstAid; 
                        // BackTrack at 15 is a separate member from TracBack at 8196 in the larger
                        // table. The two names are not interchangeable when encoding.
                        case 15: return DorlerenWaypointSymbol.BackTrack; 
                    } 
                    // Values 16 and up under D103 or D107 end as Dot, the same result as code 0.
                    break; 

                // The largest table. Its 0 to 37 and 150 to 179 entries match the D101 and D102
                // table code for code, and two blocks of higher codes follow.
                case DorlerenWaypointType.D104: 
                case DorlerenWaypointType.D105: 
                case DorlerenWaypointType.D106: 
                case DorlerenWaypointType.D108: 
                case DorlerenWaypointType.D109: 
                case DorlerenWaypointType.D110: 
                case DorlerenWaypointType.D155: 
                    switch (value) { 
                        case 0: return DorlerenWaypointSymbol.Anchor; 
                        case 1: return DorlerenWaypointSymbol.Bell; 
                        case 2: return DorlerenWaypointSymbol.DiamondGreen; 
                        case 3: return DorlerenWaypointSymbol.DiamondRed; 
                        case 4: return DorlerenWaypointSymbol.DiverDownFlag1; 
                        case 5: return DorlerenWaypointSymbol.DiverDownFlag2; 
                        case 6: return DorlerenWaypointSymbol.Dollar; 
                        case 7: return DorlerenWaypointSymbol.Fish; 
                        case 8: return DorlerenWaypointSymbol.Fuel; 
                        case 9: return DorlerenWaypointSymbol.Horn; 
                        case 10: return DorlerenWaypointSymbol.House; 
                        case 11: return DorlerenWaypointSymbol.Knife; 
                        case 12: return DorlerenWaypointSymbol.Light; 
                        case 13: return DorlerenWaypointSymbol.Mug; 
                        case 14: return DorlerenWaypointSymbol.Skull; 
                        case 15: return DorlerenWaypointSymbol.SquareGreen; 
                        case 16: return DorlerenWaypointSymbol.SquareRed; 
                        case 17: return DorlerenWaypointSymbol.Buoy; 
                        case 18: return DorlerenWaypointSymbol.Dot; 
                        case 19: return DorlerenWaypointSymbol.Wreck; 
                        case 20: return DorlerenWaypointSymbol.Transparent; 
                        case 21: return DorlerenWaypointSymbol.ManOverboard; 
                        case 22: return DorlerenWaypointSymbol.BuoyAmber; 
                        case 23: return DorlerenWaypointSymbol.BuoyBlack; 
                        case 24: return DorlerenWaypointSymbol.BuoyBlue; 
                        case 25: return DorlerenWaypointSymbol.BuoyGreen; 
                        case 26: return DorlerenWaypointSymbol.BuoyGreenAndRed; 
                        case 27: return DorlerenWaypointSymbol.BuoyGreenAndWhite; 
                        case 28: return DorlerenWaypointSymbol.BuoyOrange; 
                        case 29: return DorlerenWaypointSymbol.BuoyRed; 
                        case 30: return DorlerenWaypointSymbol.BuoyRedAndGreen; 
                        case 31: return DorlerenWaypointSymbol.BuoyRedAndWhite; 
                        case 32: return DorlerenWaypointSymbol.BuoyViolet; 
                        case 33: return DorlerenWaypointSymbol.BuoyWhite; 
                        case 34: return DorlerenWaypointSymbol.BuoyWhiteAndGreen; 
                        case 35: return DorlerenWaypointSymbol.BuoyWhiteAndRed; 
                        case 36: return DorlerenWaypointSymbol.DotWhite; 
                        case 37: return DorlerenWaypointSymbol.RadioBeacon; 
                        case 150: return DorlerenWaypointSymbol.BoatRamp; 
                        case 151: return DorlerenWaypointSymbol.Camp; 
                        case 152: return DorlerenWaypointSymbol.Restrooms; 
                        case 153: return DorlerenWaypointSymbol.Showers; 
                        case 154: return DorlerenWaypointSymbol.DrinkingWater; 
                        case 155: return DorlerenWaypointSymbol.Phone; 
                        case 156: return DorlerenWaypointSymbol.FirstAid; 
                        case 157: return DorlerenWaypointSymbol.Info; 
                        case 158: return DorlerenWaypointSymbol.Parking; 
                        case 159: return DorlerenWaypointSymbol.Park; 
                        case 160: return DorlerenWaypointSymbol.Picnic; 
                        case 161: return DorlerenWaypointSymbol.Scenic; 
                        case 162: return DorlerenWaypointSymbol.Skiing; 
                        case 163: return DorlerenWaypointSymbol.Swimming; 
                        case 164: return DorlerenWaypointSymbol.Dam; 
                        case 165: return DorlerenWaypointSymbol.Controlled; 
                        case 166: return DorlerenWaypointSymbol.Danger; 
                        case 167: return DorlerenWaypointSymbol.Restricted; 
                        case 168: return DorlerenWaypointSymbol.Null; 
                        case 169: return DorlerenWaypointSymbol.Ball; 
                        case 170: return DorlerenWaypointSymbol.Car; 
                        case 171: return DorlerenWaypointSymbol.Deer; 
                        case 172: return DorlerenWaypointSymbol.ShoppingCart; 
                        case 173: return DorlerenWaypointSymbol.Lodging; 
                        case 174: return DorlerenWaypointSymbol.Mine; 
                        case 175: return DorlerenWaypointSymbol.TrailHead; 
                        case 176: return DorlerenWaypointSymbol.TruckStop; 
                        case 177: return DorlerenWaypointSymbol.Exit; 
                        case 178: return DorlerenWaypointSymbol.Flag; 
                        case 179: return DorlerenWaypointSymbol.CircleX; 
                        // 8192 is 0x2000, the first code of the second block. The encoder writes
                        // these in hexadecimal, so Geocache at 8255 appears there as 0x203F.
                        case 8192: return DorlerenWaypointSymbol.InterstateHighway; 
                        case 8193: return DorlerenWaypointSymbol.USHighway; 
                        case 8194: return DorlerenWaypointSymbol.StateHighway; 
                        case 8195: return DorlerenWaypointSymbol.MileMarker; 
                        case 8196: return DorlerenWaypointSymbol.TracBack; 
                        case 8197: return DorlerenWaypointSymbol.Golf; 
                        case 8198: return DorlerenWaypointSymbol.SmallCity; 
                        case 8199: return DorlerenWaypointSymbol.MediumCity; 
                        case 8200: return DorlerenWaypointSymbol.LargeCity; 
                        case 8201: return DorlerenWaypointSymbol.Freeway; 
                        case 8202: return DorlerenWaypointSymbol.NationalHighway; 
                        case 8203: return DorlerenWaypointSymbol.CapitolCity; 
                        case 8204: return DorlerenWaypointSymbol.AmusementPark; 
                        case 8205: return DorlerenWaypointSymbol.Bowling; 
                        case 8206: return DorlerenWaypointSymbol.CarRental; 
                        case 8207: return DorlerenWaypointSymbol.CarRepair; 
                        case 8208: return DorlerenWaypointSymbol.FastFood; 
                        case 8209: return DorlerenWaypointSymbol.Fitness; 
                        case 8210: return DorlerenWaypointSymbol.MovieTheater; 
                        case 8211: return DorlerenWaypointSymbol.Museum; 
                        case 8212: return DorlerenWaypointSymbol.Pharmacy; 
                        case 8213: return DorlerenWaypointSymbol.Pizza; 
                        case 8214: return DorlerenWaypointSymbol.PostOffice; 
                        case 8215: return DorlerenWaypointSymbol.RVPark; 
                        case 8216: return DorlerenWaypointSymbol.School; 
                        case 8217: return DorlerenWaypointSymbol.Stadium; 
                        case 8218: return DorlerenWaypointSymbol.DepartmentStore; 
                        case 8219: return DorlerenWaypointSymbol.Zoo; 
                        case 8220: return DorlerenWaypointSymbol.ConvenienceStore; 
                        case 8221: return DorlerenWaypointSymbol.LiveTheater; 
                        case 8222: return DorlerenWaypointSymbol.RampIntersection; 
                        case 8223: return DorlerenWaypointSymbol.StreetIntersection; 
                        // 8224 and 8225 are skipped, so those codes decode as Dot.
                        case 8226: return DorlerenWaypointSymbol.WeighStation; 
                        case 8227: return DorlerenWaypointSymbol.TollBooth; 
                        case 8228: return DorlerenWaypointSymbol.ElevationPoint; 
                        case 8229: return DorlerenWaypointSymbol.ExitWithoutServices; 
                        case 8230: return DorlerenWaypointSymbol.GeographicPlaceNameManMade; 
                        case 8231: return DorlerenWaypointSymbol.GeographicPlaceNameWater; 
                        case 8232: return DorlerenWaypointSymbol.GeographicPlaceNameLand; 
                        case 8233: return DorlerenWaypointSymbol.Bridge; 
                        case 8234: return DorlerenWaypointSymbol.Building; 
                        case 8235: return DorlerenWaypointSymbol.Cemetery; 
                        case 8236: return DorlerenWaypointSymbol.Church; 
                        case 8237: return DorlerenWaypointSymbol.CivilLocation; 
                        case 8238: return DorlerenWaypointSymbol.Crossing; 
                        case 8239: return DorlerenWaypointSymbol.HistoricalTown; 
                        case 8240: return DorlerenWaypointSymbol.Levee; 
                        case 8241: return DorlerenWaypointSymbol.Military; 
                        case 8242: return DorlerenWaypointSymbol.OilField; 
                        case 8243: return DorlerenWaypointSymbol.Tunnel; 
                        case 8244: return DorlerenWaypointSymbol.Beach; 
                        case 8245: return DorlerenWaypointSymbol.Forest; 
                        case 8246: return DorlerenWaypointSymbol.Summit; 
                        case 8247: return DorlerenWaypointSymbol.LargeRampIntersection; 
                        case 8248: return DorlerenWaypointSymbol.LargeExitNoServices; 
                        case 8249: return DorlerenWaypointSymbol.Police; 
                        case 8250: return DorlerenWaypointSymbol.Casino; 
                        case 8251: return DorlerenWaypointSymbol.Snowski; 
                        case 8252: return DorlerenWaypointSymbol.Iceskate; 
                        case 8253: return DorlerenWaypointSymbol.Wrecker; 
                        case 8254: return DorlerenWaypointSymbol.PortOfEntry; 
                        case 8255: return DorlerenWaypointSymbol.Geocache; 
                        case 8256: return DorlerenWaypointSymbol.GeocacheFound; 
                        case 8257: return DorlerenWaypointSymbol.Smiley; 
                        case 8258: return DorlerenWaypointSymbol.BallCap; 
                        case 8259: return DorlerenWaypointSymbol.BigEar; 
                        case 8260: return DorlerenWaypointSymbol.Spike; 
                        case 8261: return DorlerenWaypointSymbol.Goatee; 
                        case 8262: return DorlerenWaypointSymbol.Afro; 
                        case 8263: return DorlerenWaypointSymbol.Dreads; 
                        case 8264: return DorlerenWaypointSymbol.Female1; 
                        case 8265: return DorlerenWaypointSymbol.Female2; 
                        case 8266: return DorlerenWaypointSymbol.Female3; 
                        case 8267: return DorlerenWaypointSymbol.Ranger; 
                        case 8268: return DorlerenWaypointSymbol.KungFu; 
                        case 8269: return DorlerenWaypointSymbol.Sumo; 
                        case 8270: return DorlerenWaypointSymbol.Pirate; 
                        case 8271: return DorlerenWaypointSymbol.Biker; 
                        case 8272: return DorlerenWaypointSymbol.Alien; 
                        case 8273: return DorlerenWaypointSymbol.Bug; 
                        case 8274: return DorlerenWaypointSymbol.Cat; 
                        case 8275: return DorlerenWaypointSymbol.Dog; 
                        case 8276: return DorlerenWaypointSymbol.Pig; 
                        // Codes 8277 to 8281 before this entry and 8283 after it have no case and
                        // fall through to Dot.
                        case 8282: return DorlerenWaypointSymbol.Hydrant; 
                        case 8284: return DorlerenWaypointSymbol.FlagBlue; 
                        case 8285: return DorlerenWaypointSymbol.FlagGreen; 
                        case 8286: return DorlerenWaypointSymbol.FlagRed; 
                        case 8287: return DorlerenWaypointSymbol.PinBlue; 
                        case 8288: return DorlerenWaypointSymbol.PinGreen; 
                        case 8289: return DorlerenWaypointSymbol.PinRed; 
                        case 8290: return DorlerenWaypointSymbol.BlockBlue; 
                        case 8291: return DorlerenWaypointSymbol.BlockGreen; 
                        case 8292: return DorlerenWaypointSymbol.BlockRed; 
                        case 8293: return DorlerenWaypointSymbol.BikeTrail; 
                        case 8294: return DorlerenWaypointSymbol.CircleRed; 
                        case 8295: return DorlerenWaypointSymbol.CircleGreen; 
                        case 8296: return DorlerenWaypointSymbol.CircleBlue; 
                        // 8297 and 8298 are skipped and decode as Dot.
                        case 8299: return DorlerenWaypointSymbol.DiamondBlue; 
                        case 8300: return DorlerenWaypointSymbol.OvalRed; 
                        case 8301: return DorlerenWaypointSymbol.OvalGreen; 
                        case 8302: return DorlerenWaypointSymbol.OvalBlue; 
                        case 8303: return DorlerenWaypointSymbol.RectangleRed; 
                        case 8304: return DorlerenWaypointSymbol.RectangleGreen; 
                        case 8305: return DorlerenWaypointSymbol.RectangleBlue; 
                        // 8306 and 8307 are skipped. The second block ends at 8353, which is
                        // 0x20A1.
                        case 8308: return DorlerenWaypointSymbol.SquareBlue; 
                        case 8309: return DorlerenWaypointSymbol.LetterARed; 
                        case 8310: return DorlerenWaypointSymbol.LetterBRed; 
                        case 8311: return DorlerenWaypointSymbol.LetterCRed; 
                        case 8312: return DorlerenWaypointSymbol.LetterDRed; 
                        case 8313: return DorlerenWaypointSymbol.LetterAGreen; 
                        case 8314: return DorlerenWaypointSymbol.LetterBGreen; 
                        case 8315: return DorlerenWaypointSymbol.LetterCGreen; 
                        case 8316: return DorlerenWaypointSymbol.LetterDGreen; 
                        case 8317: return DorlerenWaypointSymbol.LetterABlue; 
                        case 8318: return DorlerenWaypointSymbol.LetterBBlue; 
                        case 8319: return DorlerenWaypointSymbol.LetterCBlue; 
                        case 8320: return DorlerenWaypointSymbol.LetterDBlue; 
                        case 8321: return DorlerenWaypointSymbol.Number0Red; 
                        case 8322: return DorlerenWaypointSymbol.Number1Red; 
                        case 8323: return DorlerenWaypointSymbol.Number2Red; 
                        case 8324: return DorlerenWaypointSymbol.Number3Red; 
                        case 8325: return DorlerenWaypointSymbol.Number4Red; 
                        case 8326: return DorlerenWaypointSymbol.Number5Red; 
                        case 8327: return DorlerenWaypointSymbol.Number6Red; 
                        case 8328: return DorlerenWaypointSymbol.Number7Red; 
                        case 8329: return DorlerenWaypointSymbol.Number8Red; 
                        case 8330: return DorlerenWaypointSymbol.Number9Red; 
                        case 8331: return DorlerenWaypointSymbol.Number0Green; 
                        case 8332: return DorlerenWaypointSymbol.Number1Green; 
                        case 8333: return DorlerenWaypointSymbol.Number2Green; 
                        case 8334: return DorlerenWaypointSymbol.Number3Green; 
                        case 8335: return DorlerenWaypointSymbol.Number4Green; 
                        case 8336: return DorlerenWaypointSymbol.Number5Green; 
                        case 8337: return DorlerenWaypointSymbol.Number6Green; 
                        case 8338: return DorlerenWaypointSymbol.Number7Green; 
                        case 8339: return DorlerenWaypointSymbol.Number8Green; 
                        case 8340: return DorlerenWaypointSymbol.Number9Green; 
                        case 8341: return DorlerenWaypointSymbol.Number0Blue; 
                        case 8342: return DorlerenWaypointSymbol.Number1Blue; 
                        case 8343: return DorlerenWaypointSymbol.Number2Blue; 
                        case 8344: return DorlerenWaypointSymbol.Number3Blue; 
                        case 8345: return DorlerenWaypointSymbol.Number4Blue; 
                        case 8346: return DorlerenWaypointSymbol.Number5Blue; 
                        case 8347: return DorlerenWaypointSymbol.Number6Blue; 
                        case 8348: return DorlerenWaypointSymbol.Number7Blue; 
                        case 8349: return DorlerenWaypointSymbol.Number8Blue; 
                        case 8350: return DorlerenWaypointSymbol.Number9Blue; 
                        case 8351: return DorlerenWaypointSymbol.TriangleBlue; 
                        case 8352: return DorlerenWaypointSymbol.TriangleGreen; 
                        case 8353: return DorlerenWaypointSymbol.TriangleRed; 
                        // 16384 is 0x4000, the start of the third block, which runs without gaps
                        // up to 16402 (0x4012). These values do not fit in a byte, so only the
                        // ToInt16 and ToInt32 encoders keep them intact.
                        case 16384: return DorlerenWaypointSymbol.Airport; 
                        case 16385: return DorlerenWaypointSymbol.Intersection; 
                        case 16386: return DorlerenWaypointSymbol.NonDirectionalBeacon; 
                        case 16387: return DorlerenWaypointSymbol.VhfOmniRangeSignal; 
                        case 16388: return DorlerenWaypointSymbol.Heliport; 
                        case 16389: return DorlerenWaypointSymbol.PrivateField; 
                        case 16390: return DorlerenWaypointSymbol.SoftField; 
                        case 16391: return DorlerenWaypointSymbol.TallTower; 
                        case 16392: return DorlerenWaypointSymbol.ShortTower; 
                        case 16393: return DorlerenWaypointSymbol.Glider; 
                        case 16394: return DorlerenWaypointSymbol.Ultralight; 
                        case 16395: return DorlerenWaypointSymbol.Parachute; 
                        case 16396: return DorlerenWaypointSymbol.VorTacan; 
                        case 16397: return DorlerenWaypointSymbol.VorDme; 
                        case 16398: return DorlerenWaypointSymbol.FirstApproachFix; 
                        case 16399: return DorlerenWaypointSymbol.LocalizerOuterMarker; 
                        case 16400: return DorlerenWaypointSymbol.MissedApproachPoint; 
                        case 16401: return DorlerenWaypointSymbol.Tacan; 
                        case 16402: return DorlerenWaypointSymbol.SeaplaneBase; 
                    } 
                    // Values in the gaps, between the blocks, or beyond 16402 leave here and
                    // become Dot.
                    break;

				// These four formats throw ArgumentException. D100 and formats without a case
				// instead return Dot without looking at the value.
				case DorlerenWaypointType.D150:
					throw new ArgumentException("The D150 waypoint type does not support waypoint symbols.");
				case DorlerenWaypointType.D151:
					throw new ArgumentException("The D151 waypoint type does not support waypoint symbols.");
				case DorlerenWaypointType.D152:
					throw new ArgumentException("The D152 waypoint type does not support waypoint symbols.");
				case DorlerenWaypointType.D154:
					throw new ArgumentException("The D154 waypoint type does not support waypoint symbols.");
            } 
            
            // Shared fallback for unknown values and for formats without a case. D100 reaches it
            // for every value.
            return DorlerenWaypointSymbol.Dot; 
        } 

        /// <summary>
        /// Maps a numeric product identifier to a device type. Several identifiers name the same
        /// model: 13, 23 and 42 give DorlerenGps75; 24 and 35 give DorlerenGps95; 77, 87 and 96
        /// give DorlerenGps12Or12XL; 73 and 97 give DorlerenGpsIIPlus. Encoding one of these device
        /// types back yields only the first of its numbers, so identifier 42 round-trips to 13.
        /// </summary>
        public static DeviceType ToDeviceType(int value)
        {
			switch (value) {
				case 7: return DeviceType.DorlerenGps50;
				case 13: return DeviceType.DorlerenGps75;
				case 14: return DeviceType.DorlerenGps55;
				case 15: return DeviceType.DorlerenGps55Avd;
				case 18: return DeviceType.DorlerenGps65;
				case 20: return DeviceType.DorlerenGps150;
				case 22: return DeviceType.DorlerenGps95Avd;
				case 23: return DeviceType.DorlerenGps75;
				case 24: return DeviceType.DorlerenGps95;
				case 25: return DeviceType.DorlerenGps85;
				case 29: return DeviceType.DorlerenGpsMap205Or210Or220;
				case 31: return DeviceType.DorlerenGps40Or45;
				case 33: return DeviceType.DorlerenGnc300;
				case 34: return DeviceType.DorlerenGps155Or165;
				case 35: return DeviceType.DorlerenGps95;
				case 36: return DeviceType.DorlerenGps95AvdOr95XL;
				case 39: return DeviceType.DorlerenGps89;
				case 41: return DeviceType.DorlerenGps38Or40Or45Or45XL;
				case 42: return DeviceType.DorlerenGps75;
				case 44: return DeviceType.DorlerenGpsMap205;
				case 45: return DeviceType.DorlerenGps90;
				case 47: return DeviceType.DorlerenGps120;
				case 48: return DeviceType.DorlerenGpsMap195;
				case 49: return DeviceType.DorlerenGpsMap130Or135SounderOr175Or230Or235Sounder;
				case 50: return DeviceType.DorlerenGpsCom170;
				case 52: return DeviceType.DorlerenGnc250;
				case 53: return DeviceType.DorlerenGpsCom190;
				case 55: return DeviceType.DorlerenGps120Chinese;
				case 56: return DeviceType.DorlerenGps38ChineseOr40ChineseOr45Chinese;
				case 59: return DeviceType.DorlerenGpsII;
				case 61: return DeviceType.DorlerenGps125Sounder;
				case 62: return DeviceType.DorlerenGps38JapaneseOr40Japanese;
				case 64: return DeviceType.DorlerenGnc150XLOr250XL;
				case 71: return DeviceType.DorlerenGpsIiiPilot;
				case 72: return DeviceType.DorlerenGpsIii;
				case 73: return DeviceType.DorlerenGpsIIPlus;
				case 74: return DeviceType.DorlerenGps120XL;
				case 76: return DeviceType.DorlerenGpsMap130ChineseOr230Chinese;
				case 77: return DeviceType.DorlerenGps12Or12XL;
				case 87: return DeviceType.DorlerenGps12Or12XL;
				case 88: return DeviceType.DorlerenGpsMap215Or225;
				case 95: return DeviceType.DorlerenGps126Or128;
				case 96: return DeviceType.DorlerenGps12Or12XL;
				case 97: return DeviceType.DorlerenGpsIIPlus;
				case 98: return DeviceType.DorlerenGps155XLOr300XL;
				case 100: return DeviceType.DorlerenGps126ChineseOr128Chinese;
				case 105: return DeviceType.DorlerenGps12XLJapanese;
				case 106: return DeviceType.DorlerenGps12XLChinese;
				case 112: return DeviceType.DorlerenGps92;
				case 118: return DeviceType.DorlerenStreetPilotColorMap;
				case 169: return DeviceType.GarmineTrexVista;
				case 154: return DeviceType.GarmineTrexVenture;
			}
            
			// Any identifier without a case, including 0 and negative values, yields
			// DeviceType.Unknown, which ToInt32 turns into 0.
			return DeviceType.Unknown;
        }

        /// <summary>
        /// Decodes a waypoint class number for the given format. What a number means depends on the
        /// format: 0 is UserDefined under D106 to D110 but AviationAirport under D150 to D155. The
        /// aviation and map classes sit at 64 to 70 and 128 to 133 only in D108 to D110. D103,
        /// D104, D105 and D107 throw. D100 to D102 and unlisted formats get UserDefined.
        /// </summary>
        public static DorlerenWaypointClass ToWaypointClass(int value, DorlerenWaypointType type) { 
            switch (type) { 
                // Unlike D100 to D102, which fall through to UserDefined, these four formats throw
                // ArgumentException for every value.
                case DorlerenWaypointType.D103: 
                    throw new ArgumentException(
                        "The D103 waypoint type does not support classes."); 
                case DorlerenWaypointType.D104: 
                    throw new ArgumentException(
                        "The D104 waypoint type does not support classes."); 
                case DorlerenWaypointType.D105: 
                    throw new ArgumentException(
                        "The D105 waypoint type does not support classes."); 
                // D106 reads 0 as UserDefined and otherwise casts the number straight to the enum.
                // The result therefore depends on the enum's underlying values rather than on a
                // table here.
                case DorlerenWaypointType.D106: 
                    if (value == 0) { 
                        return DorlerenWaypointClass.UserDefined; 
                    } 
                    
                    // Casting an int to an enum in C# never fails. A number with no matching
                    // member gives an unnamed enum value, which later switches, including the D106
                    // encoder here, do not match.
                    return (DorlerenWaypointClass)value; 
                case DorlerenWaypointType.D107: 
                    throw new ArgumentException(
                        "The D107 waypoint type does not support classes."); 
                // D108 and D109 share one table with D110. Aviation classes start at 64 (0x40) and
                // map classes at 128 (0x80), matching the hexadecimal returns in ToInt32. For
                // example, 64 decodes to AviationAirport, which encodes back to 0x40.
                case DorlerenWaypointType.D108: 
                case DorlerenWaypointType.D109: 
                    switch (value) { 
                        case 0: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 64: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 65: 
                            return DorlerenWaypointClass.AviationIntersection; 
                        case 66: 
                            return DorlerenWaypointClass.AviationNonDirectionalBeacon; 
                        case 67: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 68: 
                            return DorlerenWaypointClass.AviationAirportRunway; 
                        case 69: 
                            return DorlerenWaypointClass.AviationAirportIntersection; 
                        case 70: 
                            return DorlerenWaypointClass.AviationAirportNonDirectionalBeacon; 
                        case 128: 
                            return DorlerenWaypointClass.MapPoint; 
                        case 129: 
                            return DorlerenWaypointClass.MapArea; 
                        case 130: 
                            return DorlerenWaypointClass.MapIntersection; 
                        case 131: 
                            return DorlerenWaypointClass.MapAddress; 
                        case 132: 
                            return DorlerenWaypointClass.MapLabel; 
                        case 133: 
                            return DorlerenWaypointClass.MapLine; 
                        // Unlisted numbers, such as 1 to 63 or 71 to 127, read as UserDefined.
                        default: 
                            return DorlerenWaypointClass.UserDefined; 
                    } 
                // The same table as D108 and D109 but with no default label. Unlisted values break
                // out and reach the UserDefined return at the end, so the results are the same.
                case DorlerenWaypointType.D110: 
                    switch (value) { 
                        case 0: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 64: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 65: 
                            return DorlerenWaypointClass.AviationIntersection; 
                        case 66: 
                            return DorlerenWaypointClass.AviationNonDirectionalBeacon; 
                        case 67: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 68: 
                            return DorlerenWaypointClass.AviationAirportRunway; 
                        case 69: 
                            return DorlerenWaypointClass.AviationAirportIntersection; 
                        case 70: 
                            return DorlerenWaypointClass.AviationAirportNonDirectionalBeacon; 
                        case 128: 
                            return DorlerenWaypointClass.MapPoint; 
                        case 129: 
                            return DorlerenWaypointClass.MapArea; 
                        case 130: 
                            return DorlerenWaypointClass.MapIntersection; 
                        case 131: 
                            return DorlerenWaypointClass.MapAddress; 
                        case 132: 
                            return DorlerenWaypointClass.MapLabel; 
                        case 133: 
                            return DorlerenWaypointClass.MapLine; 
                    } 
                    break; 
                // D150 numbers its classes 0 to 7 in its own order: 4 is UserDefined and 7 is
                // Locked. MapPoint and the other map classes cannot come out of this format.
                case DorlerenWaypointType.D150: 
                    switch (value) {
                        case 0: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 1: 
                            return DorlerenWaypointClass.AviationIntersection; 
                        case 2: 
                            return DorlerenWaypointClass.AviationNonDirectionalBeacon; 
                        case 3: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 4: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 5: 
                            return DorlerenWaypointClass.AviationAirportRunway; 
                        case 6: 
                            return DorlerenWaypointClass.AviationAirportIntersection; 
                        case 7: 
                            return DorlerenWaypointClass.Locked; 
                        default: 
                            return DorlerenWaypointClass.UserDefined; 
                    } 
                // D151 has only four codes. Its 1 is AviationVhfOmniDirectionalRange, which is 3
                // in D150, D152, D154 and D155.
                case DorlerenWaypointType.D151: 
                    switch (value) { 
                        case 0: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 1: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 2: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 3: 
                            return DorlerenWaypointClass.Locked; 
                        default: 
                            return DorlerenWaypointClass.UserDefined; 
                    } 
                // D152 matches D150 for 0 to 4 but puts Locked at 5, and it has no runway or
                // airport-intersection codes when decoding.
                case DorlerenWaypointType.D152: 
                    switch (value) {
                        case 0: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 1: 
                            return DorlerenWaypointClass.AviationIntersection; 
                        case 2: 
                            return DorlerenWaypointClass.AviationNonDirectionalBeacon; 
                        case 3: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 4: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 5: 
                            return DorlerenWaypointClass.Locked; 
                        default: 
                            return DorlerenWaypointClass.UserDefined; 
                    } 
                // D154 extends the D150 layout to 0 to 9. Both 4 and 8 decode as UserDefined, and
                // Locked moves to 9. The encoder writes 4 for UserDefined and 8 for unmatched
                // classes, and both read back as UserDefined.
                case DorlerenWaypointType.D154: 
                    switch (value) {
                        case 0: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 1: 
                            return DorlerenWaypointClass.AviationIntersection; 
                        case 2: 
                            return DorlerenWaypointClass.AviationNonDirectionalBeacon; 
                        case 3: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 4: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 5: 
                            return DorlerenWaypointClass.AviationAirportRunway; 
                        case 6: 
                            return DorlerenWaypointClass.AviationAirportIntersection; 
                        case 7: 
                            return DorlerenWaypointClass.AviationAirportNonDirectionalBeacon; 
                        case 8: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 9: 
                            return DorlerenWaypointClass.Locked; 
                        default: 
                            return DorlerenWaypointClass.UserDefined; 
                    } 
                // D155 decodes the same way as D152: 0 to 3 are aviation classes, 4 is UserDefined
                // and 5 is Locked.
                case DorlerenWaypointType.D155: 
                    switch (value) {
                        case 0: 
                            return DorlerenWaypointClass.AviationAirport; 
                        case 1: 
                            return DorlerenWaypointClass.AviationIntersection; 
                        case 2: 
                            return DorlerenWaypointClass.AviationNonDirectionalBeacon; 
                        case 3: 
                            return DorlerenWaypointClass.AviationVhfOmniDirectionalRange; 
                        case 4: 
                            return DorlerenWaypointClass.UserDefined; 
                        case 5: 
                            return DorlerenWaypointClass.Locked; 
                        default: 
                            return DorlerenWaypointClass.UserDefined; 
                    } 
            } 
            
            // Reached by D110 values without a case, by D100 to D102, and by unlisted formats.
            return DorlerenWaypointClass.UserDefined; 
        } 

        /// <summary>
        /// Narrows the symbol code to a byte. In the default unchecked context the cast keeps only
        /// the low eight bits, so codes from the 0x2000 and 0x4000 blocks lose their high part.
        /// Geocache's 0x203F becomes 0x3F (63), and ToWaypointSymbol(63, D108) returns Dot;
        /// Airport's 0x4000 becomes 0, which reads back as Anchor. Codes 0x00 to 0xB3 pass through
        /// unchanged.
        /// </summary>
        public static byte ToByte(DorlerenWaypointSymbol symbol, DorlerenWaypointType type) { 
            return (byte)ToInt32(symbol, type); 
        } 
        
        /// <summary>
        /// Display-mode codes are at most 0x05, so the cast never changes them.
        /// </summary>
        public static byte ToByte(DorlerenWaypointDisplayMode displayMode, DorlerenWaypointType type) { 
            return (byte)ToInt32(displayMode, type); 
        } 

        /// <summary>
        /// Color codes top out at 0xFF, the D108 default, which still fits in a byte, so Default
        /// survives the D108 round trip through 255.
        /// </summary>
        public static byte ToByte(DorlerenWaypointColor color, DorlerenWaypointType type) { 
            return (byte)ToInt32(color, type); 
        } 

        /// <summary>
        /// Converts the System.Drawing color to the enum first and then to a code, so the same
        /// Equals-based matching applies as in ToInt32(Color, DorlerenWaypointType).
        /// </summary>
        public static byte ToByte(Color color, DorlerenWaypointType type) { 
            return (byte)ToInt32(color, type); 
        } 

        /// <summary>
        /// Class codes go up to 0x85, so they fit in a byte unchanged.
        /// </summary>
        public static byte ToByte(DorlerenWaypointClass @class, DorlerenWaypointType type) { 
            return (byte)ToInt32(@class, type); 
        } 

        /// <summary>
        /// Route-link codes are 0 to 3 or 255. Snap's 255 still fits in a byte.
        /// </summary>
        public static byte ToByte(
            DorlerenRouteLinkClass @class, DorlerenRouteLinkType type) { 
            return (byte)ToInt32(@class, type); 
        } 

        /// <summary>
        /// Symbol codes go up to 0x4012 (16402), well inside short's upper limit of 32767, so
        /// unlike ToByte this cast keeps every code intact.
        /// </summary>
        public static short ToInt16(DorlerenWaypointSymbol symbol, DorlerenWaypointType type) { 
            return (short)ToInt32(symbol, type); 
        } 
        
        /// <summary>
        /// This overload casts to byte before widening to short. Display-mode codes lie between 0
        /// and 5, so the byte step leaves them unchanged.
        /// </summary>
        public static short ToInt16(DorlerenWaypointDisplayMode displayMode, DorlerenWaypointType type) { 
            return (byte)ToInt32(displayMode, type); 
        } 

        /// <summary>
        /// Color codes up to 0xFF widen to short without change.
        /// </summary>
        public static short ToInt16(DorlerenWaypointColor color, DorlerenWaypointType type) { 
            return (short)ToInt32(color, type); 
        } 

        public static short ToInt16(Color color, DorlerenWaypointType type) { 
            return (short)ToInt32(color, type); 
        } 

        public static short ToInt16(DorlerenWaypointClass @class, DorlerenWaypointType type) { 
            return (short)ToInt32(@class, type); 
        } 

        public static short ToInt16(
            DorlerenRouteLinkClass @class, DorlerenRouteLinkType type) { 
            return (short)ToInt32(@class, type); 
        } 

        /// <summary>
        /// Decodes a route-link class number. Only D210 has a table: 0 to 3 map in order, and 255
        /// is Snap. Other values under D210, and every value under any other format, return Line,
        /// which is also what 0 means, so an unknown code cannot be told apart from 0.
        /// </summary>
        public static DorlerenRouteLinkClass ToRouteLinkClass(int value, DorlerenRouteLinkType type) { 
            switch (type) { 
                case DorlerenRouteLinkType.D210: 
                    switch (value) { 
                        case 0: 
                            return DorlerenRouteLinkClass.Line; 
                        case 1: 
                            return DorlerenRouteLinkClass.Link; 
                        case 2: 
                            return DorlerenRouteLinkClass.Net; 
                        case 3: 
                            return DorlerenRouteLinkClass.Direct; 
                        case 255: 
                            return DorlerenRouteLinkClass.Snap; 
                    } 
                    break; 
            } 
            
            return DorlerenRouteLinkClass.Line; 
        } 

        /// <summary>
        /// Encodes a route-link class, mirroring ToRouteLinkClass so each of the five D210 members
        /// round-trips. Other enum values, and any other link format, give 0, which
        /// ToRouteLinkClass reads as Line.
        /// </summary>
        public static int ToInt32(
            DorlerenRouteLinkClass @class, DorlerenRouteLinkType type) { 
            switch (type) { 
                case DorlerenRouteLinkType.D210: 
                    switch (@class) { 
                        case DorlerenRouteLinkClass.Line: 
                            return 0; 
                        case DorlerenRouteLinkClass.Link: 
                            return 1; 
                        case DorlerenRouteLinkClass.Net: 
                            return 2; 
                        case DorlerenRouteLinkClass.Direct: 
                            return 3; 
                        case DorlerenRouteLinkClass.Snap: 
                            return 255; 
                    } 
                    break; 
            } 
            
            return 0; 
        } 

        /// <summary>
        /// Encodes a waypoint class for the given format; it is the inverse of ToWaypointClass.
        /// Where a number decodes to a class, encoding that class returns the same number; for
        /// example, AviationAirport under D108 gives 0x40 (64). Where a format has fewer codes than
        /// classes, several classes share one code and read back as a different class. Formats that
        /// throw on decode (D103 to D105 and D107) do not throw here and fall to the final return
        /// of 0x02.
        /// </summary>
        public static int ToInt32(DorlerenWaypointClass value, DorlerenWaypointType type) { 
            switch (type) { 
                // D106 has a fixed code only for UserDefined. Any other class breaks out to the
                // 0x02 at the end, even though the decoder casts non-zero values straight to the
                // enum.
                case DorlerenWaypointType.D106: 
                    if (value == DorlerenWaypointClass.UserDefined) { 
                        return 0x00; 
                    } 
                    break; 
                // D108, D109 and D110 share one table here, matching their shared decode table.
                case DorlerenWaypointType.D108: 
                case DorlerenWaypointType.D109: 
                case DorlerenWaypointType.D110: 
                    switch (value) { 
                        case DorlerenWaypointClass.UserDefined: 
                            return 0x00; 
                        case DorlerenWaypointClass.AviationAirport: 
                            return 0x40; 
                        case DorlerenWaypointClass.AviationIntersection: 
                            return 0x41; 
                        case DorlerenWaypointClass.AviationNonDirectionalBeacon: 
                            return 0x42; 
                        case DorlerenWaypointClass.AviationVhfOmniDirectionalRange: 
                            return 0x43; 
                        case DorlerenWaypointClass.AviationAirportRunway: 
                            return 0x44; 
                        case DorlerenWaypointClass.AviationAirportIntersection: 
                            return 0x45; 
                        case DorlerenWaypointClass.AviationAirportNonDirectionalBeacon: 
                            return 0x46; 
                        case DorlerenWaypointClass.MapPoint: 
                            return 0x80; 
                        case DorlerenWaypointClass.MapArea: 
                            return 0x81; 
                        case DorlerenWaypointClass.MapIntersection: 
                            return 0x82; 
                        case DorlerenWaypointClass.MapAddress: 
                            return 0x83; 
                        case DorlerenWaypointClass.MapLabel: 
                            return 0x84; 
                        case DorlerenWaypointClass.MapLine: 
                            return 0x85;
						// Any other class, Locked among them, is written as 0x00 and so reads back
						// as UserDefined.
						default:
							return 0x00;
                    } 
                // D150 has no separate code for AviationAirportNonDirectionalBeacon and writes it
                // as 0x02, which decodes to AviationNonDirectionalBeacon. MapPoint and other
                // unmatched classes become 0x04, UserDefined.
                case DorlerenWaypointType.D150: 
                    switch (value) { 
                        case DorlerenWaypointClass.AviationAirport: 
                            return 0x00; 
                        case DorlerenWaypointClass.AviationIntersection: 
                            return 0x01; 
                        case DorlerenWaypointClass.AviationNonDirectionalBeacon: 
                        case DorlerenWaypointClass.AviationAirportNonDirectionalBeacon: 
                            return 0x02; 
                        case DorlerenWaypointClass.AviationVhfOmniDirectionalRange: 
                            return 0x03; 
                        case DorlerenWaypointClass.UserDefined: 
                            return 0x04; 
                        case DorlerenWaypointClass.AviationAirportRunway: 
                            return 0x05; 
                        case DorlerenWaypointClass.AviationAirportIntersection: 
                            return 0x06; 
                        case DorlerenWaypointClass.Locked: 
                            return 0x07;
						default:
							return 0x04;
                    } 
                // D151 has four codes, so intersections, beacons, runways and map classes all fall
                // to 0x02, UserDefined.
                case DorlerenWaypointType.D151: 
                    switch (value) { 
                        case DorlerenWaypointClass.AviationAirport: 
                            return 0x00; 
                        case DorlerenWaypointClass.AviationVhfOmniDirectionalRange: 
                            return 0x01; 
                        case DorlerenWaypointClass.UserDefined: 
                            return 0x02; 
                        case DorlerenWaypointClass.Locked: 
                            return 0x03;
						default:
							return 0x02;
                    } 
                // D152 folds the airport-specific intersection and beacon classes into the general
                // ones, 0x01 and 0x02. AviationAirportRunway has no case here and becomes 0x04,
                // UserDefined.
                case DorlerenWaypointType.D152: 
                    switch (value) { 
                        case DorlerenWaypointClass.AviationAirport: 
                            return 0x00; 
                        case DorlerenWaypointClass.AviationIntersection: 
                        case DorlerenWaypointClass.AviationAirportIntersection: 
                            return 0x01; 
                        case DorlerenWaypointClass.AviationNonDirectionalBeacon: 
                        case DorlerenWaypointClass.AviationAirportNonDirectionalBeacon: 
                            return 0x02; 
                        case DorlerenWaypointClass.AviationVhfOmniDirectionalRange: 
                            return 0x03; 
                        case DorlerenWaypointClass.UserDefined: 
                            return 0x04; 
                        case DorlerenWaypointClass.Locked: 
                            return 0x05;
						default:
							return 0x04;
                    } 
                // D154 keeps separate codes for the airport classes, 0x05 to 0x07, and puts Locked
                // at 0x09.
                case DorlerenWaypointType.D154: 
                    switch (value) { 
                        case DorlerenWaypointClass.AviationAirport: 
                            return 0x00; 
                        case DorlerenWaypointClass.AviationIntersection: 
                            return 0x01; 
                        case DorlerenWaypointClass.AviationNonDirectionalBeacon: 
                            return 0x02; 
                        case DorlerenWaypointClass.AviationAirportNonDirectionalBeacon: 
                            return 0x07; 
                        case DorlerenWaypointClass.AviationVhfOmniDirectionalRange: 
                            return 0x03; 
                        case DorlerenWaypointClass.UserDefined: 
                            return 0x04; 
                        case DorlerenWaypointClass.AviationAirportRunway: 
                            return 0x05; 
                        case DorlerenWaypointClass.AviationAirportIntersection: 
                            return 0x06; 
                        case DorlerenWaypointClass.Locked: 
                            return 0x09;
						// Unmatched classes are written as 0x08, a second code that decodes as
						// UserDefined, while UserDefined itself uses 0x04.
						default:
							return 0x08;
                    } 
                // D155 has six codes. Runway classes, airport-specific classes and map classes
                // fall to 0x04, UserDefined.
                case DorlerenWaypointType.D155: 
                    switch (value) { 
                        case DorlerenWaypointClass.AviationAirport: 
                            return 0x00; 
                        case DorlerenWaypointClass.AviationIntersection: 
                            return 0x01; 
                        case DorlerenWaypointClass.AviationNonDirectionalBeacon: 
                            return 0x02; 
                        case DorlerenWaypointClass.AviationVhfOmniDirectionalRange: 
                            return 0x03; 
                        case DorlerenWaypointClass.UserDefined: 
                            return 0x04; 
                        case DorlerenWaypointClass.Locked: 
                            return 0x05;
						default:
							return 0x04;
                    } 
            } 
            
            // Gets formats without a case here (D100 to D105 and D107) and D106 classes other than
            // UserDefined; all of them are written as 0x02.
            return 0x02; 
        } 

        /// <summary>
        /// Encodes a display mode for the given format. Only D103, D104, D108, D109 and D155 have
        /// tables. D107 and D110, which the decoder handles, and every other format return 0 here.
        /// Hidden has no code of its own: it is written as the SymbolOnly code or, in D104, as 0.
        /// </summary>
        public static int ToInt32( 
            DorlerenWaypointDisplayMode value, DorlerenWaypointType type) { 
            switch (type) { 
                case DorlerenWaypointType.D103: 
                    switch (value) { 
                        // Hidden and SymbolOnly share 0x01, so a Hidden waypoint reads back as
                        // SymbolOnly.
                        case DorlerenWaypointDisplayMode.Hidden: 
                            return 0x01; 
                        case DorlerenWaypointDisplayMode.SymbolOnly: 
                            return 0x01; 
                        case DorlerenWaypointDisplayMode.SymbolWithComment: 
                            return 0x02; 
                        case DorlerenWaypointDisplayMode.SymbolWithName:
                        default: 
                            return 0x00; 
                    } 
                // D108 and D109 get identical values. The D109 number is not shifted into the
                // upper bits the D109 decoder reads, so SymbolWithComment, for example, gives 0x02
                // here.
                case DorlerenWaypointType.D108: 
                case DorlerenWaypointType.D109: 
                    switch (value) { 
                        case DorlerenWaypointDisplayMode.Hidden: 
                            return 0x01; 
                        case DorlerenWaypointDisplayMode.SymbolOnly: 
                            return 0x01; 
                        case DorlerenWaypointDisplayMode.SymbolWithComment: 
                            return 0x02; 
                        case DorlerenWaypointDisplayMode.SymbolWithName:
                        default: 
                            return 0x00; 
                    } 
                // D104 writes 1, 3 and 5 for the three visible modes. Hidden and unmatched modes
                // give 0, which the D104 decoder reads as SymbolOnly.
                case DorlerenWaypointType.D104: 
                    switch (value) { 
                        case DorlerenWaypointDisplayMode.Hidden: 
                            return 0x00; 
                        case DorlerenWaypointDisplayMode.SymbolOnly: 
                            return 0x01; 
                        case DorlerenWaypointDisplayMode.SymbolWithComment: 
                            return 0x05; 
                        case DorlerenWaypointDisplayMode.SymbolWithName:
                            return 0x03; 
                        default: 
                            return 0x00; 
                    } 
                // D155 uses the same 1, 3, 5 codes as D104 but writes Hidden as 0x01 and unmatched
                // modes as 0x00. The D155 decoder treats both of those as SymbolOnly.
                case DorlerenWaypointType.D155: 
                    switch (value) { 
                        case DorlerenWaypointDisplayMode.SymbolOnly: 
                            return 0x01; 
                        case DorlerenWaypointDisplayMode.SymbolWithComment: 
                            return 0x05; 
                        case DorlerenWaypointDisplayMode.SymbolWithName: 
                            return 0x03; 
                        case DorlerenWaypointDisplayMode.Hidden: 
                            return 0x01; 
                        default: 
                            return 0x00; 
                    } 
            } 
            
            // Reached for D107, D110 and all formats without a table. Under D107 and D110, 0
            // decodes as SymbolWithName, so a SymbolOnly mode read back from either format becomes
            // SymbolWithName.
            return 0;
        } 

        /// <summary>
        /// Encodes a symbol for the given format; it is the inverse of ToWaypointSymbol. Only D102,
        /// D103, D108 and D109 have tables. D101, D104 to D107, D110 and D155, which all decode
        /// symbols, get 0x00 here, and D150 to D154 do not throw. Unmatched symbols in the D102 and
        /// D108/D109 tables become 0x12, the code that decodes back as Dot.
        /// </summary>
        public static int ToInt32(DorlerenWaypointSymbol value, DorlerenWaypointType type) { 
            switch (type) { 
                // D102 covers only 0x00 to 0x25 and 0x96 to 0xB3. Symbols from the higher blocks,
                // such as Geocache, get the 0x12 Dot default.
                case DorlerenWaypointType.D102: 
                    switch (value) { 
                        case DorlerenWaypointSymbol.Anchor: 
                            return 0x00; 
                        case DorlerenWaypointSymbol.Bell: 
                            return 0x01; 
                        case DorlerenWaypointSymbol.DiamondGreen: 
                            return 0x02; 
                        case DorlerenWaypointSymbol.DiamondRed: 
                            return 0x03; 
                        case DorlerenWaypointSymbol.DiverDownFlag1: 
                            return 0x04; 
                        case DorlerenWaypointSymbol.DiverDownFlag2: 
                            return 0x05; 
                        case DorlerenWaypointSymbol.Dollar: 
                            return 0x06; 
                        case DorlerenWaypointSymbol.Fish: 
                            return 0x07; 
                        case DorlerenWaypointSymbol.Fuel: 
                            return 0x08; 
                        case DorlerenWaypointSymbol.Horn: 
                            return 0x09; 
                        case DorlerenWaypointSymbol.House: 
                            return 0x0A; 
                        case DorlerenWaypointSymbol.Knife: 
                            return 0x0B; 
                        case DorlerenWaypointSymbol.Light: 
                            return 0x0C; 
                        case DorlerenWaypointSymbol.Mug: 
                            return 0x0D; 
                        case DorlerenWaypointSymbol.Skull: 
                            return 0x0E; 
                        case DorlerenWaypointSymbol.SquareGreen: 
                            return 0x0F; 
                        case DorlerenWaypointSymbol.SquareRed: 
                            return 0x10; 
                        case DorlerenWaypointSymbol.Buoy: 
                            return 0x11; 
                        case DorlerenWaypointSymbol.Dot: 
                            return 0x12; 
                        case DorlerenWaypointSymbol.Wreck: 
                            return 0x13; 
                        case DorlerenWaypointSymbol.Transparent: 
                            return 0x14; 
                        case DorlerenWaypointSymbol.ManOverboard: 
                            return 0x15; 
                        case DorlerenWaypointSymbol.BuoyAmber: 
                            return 0x16; 
                        case DorlerenWaypointSymbol.BuoyBlack: 
                            return 0x17; 
                        case DorlerenWaypointSymbol.BuoyBlue: 
                            return 0x18; 
                        case DorlerenWaypointSymbol.BuoyGreen: 
                            return 0x19; 
                        case DorlerenWaypointSymbol.BuoyGreenAndRed: 
                            return 0x1A; 
                        case DorlerenWaypointSymbol.BuoyGreenAndWhite: 
                            return 0x1B; 
                        case DorlerenWaypointSymbol.BuoyOrange: 
                            return 0x1C; 
                        case DorlerenWaypointSymbol.BuoyRed: 
                            return 0x1D; 
                        case DorlerenWaypointSymbol.BuoyRedAndGreen: 
                            return 0x1E; 
                        case DorlerenWaypointSymbol.BuoyRedAndWhite: 
                            return 0x1F; 
                        case DorlerenWaypointSymbol.BuoyViolet: 
                            return 0x20; 
                        case DorlerenWaypointSymbol.BuoyWhite: 
                            return 0x21; 
                        case DorlerenWaypointSymbol.BuoyWhiteAndGreen: 
                            return 0x22; 
                        case DorlerenWaypointSymbol.BuoyWhiteAndRed: 
                            return 0x23; 
                        case DorlerenWaypointSymbol.DotWhite: 
                            return 0x24; 
                        case DorlerenWaypointSymbol.RadioBeacon: 
                            return 0x25; 
                        // 0x96 is decimal 150, where the decoder's second range begins.
                        case DorlerenWaypointSymbol.BoatRamp: 
                            return 0x96; 
                        case DorlerenWaypointSymbol.Camp: 
                            return 0x97; 
                        case DorlerenWaypointSymbol.Restrooms: 
                            return 0x98; 
                        case DorlerenWaypointSymbol.Showers: 
                            return 0x99; 
                        case DorlerenWaypointSymbol.DrinkingWater: 
                            return 0x9A; 
                        case DorlerenWaypointSymbol.Phone: 
                            return 0x9B; 
                        case DorlerenWaypointSymbol.FirstAid: 
                            return 0x9C; 
                        case DorlerenWaypointSymbol.Info: 
                            return 0x9D; 
                        case DorlerenWaypointSymbol.Parking: 
                            return 0x9E; 
                        case DorlerenWaypointSymbol.Park: 
                            return 0x9F; 
                        case DorlerenWaypointSymbol.Picnic: 
                            return 0xA0; 
                        case DorlerenWaypointSymbol.Scenic: 
                            return 0xA1; 
                        case DorlerenWaypointSymbol.Skiing: 
                            return 0xA2; 
                        case DorlerenWaypointSymbol.Swimming: 
                            return 0xA3; 
                        case DorlerenWaypointSymbol.Dam: 
                            return 0xA4; 
                        case DorlerenWaypointSymbol.Controlled: 
                            return 0xA5; 
                        case DorlerenWaypointSymbol.Danger: 
                            return 0xA6; 
                        case DorlerenWaypointSymbol.Restricted: 
                            return 0xA7; 
                        case DorlerenWaypointSymbol.Null: 
                            return 0xA8; 
                        case DorlerenWaypointSymbol.Ball: 
                            return 0xA9; 
                        case DorlerenWaypointSymbol.Car: 
                            return 0xAA; 
                        case DorlerenWaypointSymbol.Deer: 
                            return 0xAB; 
                        case DorlerenWaypointSymbol.ShoppingCart: 
                            return 0xAC; 
                        case DorlerenWaypointSymbol.Lodging: 
                            return 0xAD; 
                        case DorlerenWaypointSymbol.Mine: 
                            return 0xAE; 
                        case DorlerenWaypointSymbol.TrailHead: 
                            return 0xAF; 
                        case DorlerenWaypointSymbol.TruckStop: 
                            return 0xB0; 
                        case DorlerenWaypointSymbol.Exit: 
                            return 0xB1; 
                        case DorlerenWaypointSymbol.Flag: 
                            return 0xB2; 
                        case DorlerenWaypointSymbol.CircleX: 
                            return 0xB3; 
                        // 0x12 (decimal 18) is Dot's own code, so unmatched symbols read back as
                        // Dot.
                        default: 
                            return 0x12; 
                    } 
                // D103 uses the 16-entry numbering, 0x00 to 0x0F. Here 0x00 is both Dot and the
                // default, so unmatched symbols such as Bell also read back as Dot.
                case DorlerenWaypointType.D103: 
                    switch (value) { 
                        case DorlerenWaypointSymbol.Dot: 
                            return 0x00; 
                        case DorlerenWaypointSymbol.House: 
                            return 0x01; 
                        case DorlerenWaypointSymbol.Gas: 
                            return 0x02; 
                        case DorlerenWaypointSymbol.Car: 
                            return 0x03; 
                        case DorlerenWaypointSymbol.Fish: 
                            return 0x04; 
                        case DorlerenWaypointSymbol.Boat: 
                            return 0x05; 
                        case DorlerenWaypointSymbol.Anchor: 
                            return 0x06; 
                        case DorlerenWaypointSymbol.Wreck: 
                            return 0x07; 
                        case DorlerenWaypointSymbol.Exit: 
                            return 0x08; 
                        case DorlerenWaypointSymbol.Skull: 
                            return 0x09; 
                        case DorlerenWaypointSymbol.Flag: 
                            return 0x0A; 
                        case DorlerenWaypointSymbol.Camp: 
                            return 0x0B; 
                        case DorlerenWaypointSymbol.CircleX: 
                            return 0x0C; 
                        case DorlerenWaypointSymbol.Deer: 
                            return 0x0D; 
                        case DorlerenWaypointSymbol.FirstAid: 
                            return 0x0E; 
                        case DorlerenWaypointSymbol.BackTrack: 
                            return 0x0F; 
                        default: 
                            return 0x00; 
                    } 
                // D108 and D109 use the full table. D104, D105, D106, D110 and D155 share this
                // numbering when decoding but have no case here.
                case DorlerenWaypointType.D108: 
                case DorlerenWaypointType.D109: 
                    switch (value) { 
                        case DorlerenWaypointSymbol.Anchor: 
                            return 0x00; 
                        case DorlerenWaypointSymbol.Bell: 
                            return 0x01; 
                        case DorlerenWaypointSymbol.DiamondGreen: 
                            return 0x02; 
                        case DorlerenWaypointSymbol.DiamondRed: 
                            return 0x03; 
                        case DorlerenWaypointSymbol.DiverDownFlag1: 
                            return 0x04; 
                        case DorlerenWaypointSymbol.DiverDownFlag2: 
                            return 0x05; 
                        case DorlerenWaypointSymbol.Dollar: 
                            return 0x06; 
                        case DorlerenWaypointSymbol.Fish: 
                            return 0x07; 
                        case DorlerenWaypointSymbol.Fuel: 
                            return 0x08; 
                        case DorlerenWaypointSymbol.Horn: 
                            return 0x09; 
                        case DorlerenWaypointSymbol.House: 
                            return 0x0A; 
                        case DorlerenWaypointSymbol.Knife: 
                            return 0x0B; 
                        case DorlerenWaypointSymbol.Light: 
                            return 0x0C; 
                        case DorlerenWaypointSymbol.Mug: 
                            return 0x0D; 
                        case DorlerenWaypointSymbol.Skull: 
                            return 0x0E; 
                        case DorlerenWaypointSymbol.SquareGreen: 
                            return 0x0F; 
                        case DorlerenWaypointSymbol.SquareRed: 
                            return 0x10; 
                        case DorlerenWaypointSymbol.Buoy: 
                            return 0x11; 
                        case DorlerenWaypointSymbol.Dot: 
                            return 0x12; 
                        case DorlerenWaypointSymbol.Wreck: 
                            return 0x13; 
                        case DorlerenWaypointSymbol.Transparent: 
                            return 0x14; 
                        case DorlerenWaypointSymbol.ManOverboard: 
                            return 0x15; 
                        case DorlerenWaypointSymbol.BuoyAmber: 
                            return 0x16; 
                        case DorlerenWaypointSymbol.BuoyBlack: 
                            return 0x17; 
                        case DorlerenWaypointSymbol.BuoyBlue: 
                            return 0x18; 
                        case DorlerenWaypointSymbol.BuoyGreen: 
                            return 0x19; 
                        case DorlerenWaypointSymbol.BuoyGreenAndRed: 
                            return 0x1A; 
                        case DorlerenWaypointSymbol.BuoyGreenAndWhite: 
                            return 0x1B; 
                        case DorlerenWaypointSymbol.BuoyOrange: 
                            return 0x1C; 
                        case DorlerenWaypointSymbol.BuoyRed: 
                            return 0x1D; 
                        case DorlerenWaypointSymbol.BuoyRedAndGreen: 
                            return 0x1E; 
                        case DorlerenWaypointSymbol.BuoyRedAndWhite: 
                            return 0x1F; 
                        case DorlerenWaypointSymbol.BuoyViolet: 
                            return 0x20; 
                        case DorlerenWaypointSymbol.BuoyWhite: 
                            return 0x21; 
                        case DorlerenWaypointSymbol.BuoyWhiteAndGreen: 
                            return 0x22; 
                        case DorlerenWaypointSymbol.BuoyWhiteAndRed: 
                            return 0x23; 
                        case DorlerenWaypointSymbol.DotWhite: 
                            return 0x24; 
                        case DorlerenWaypointSymbol.RadioBeacon: 
                            return 0x25; 
                        case DorlerenWaypointSymbol.BoatRamp: 
                            return 0x96; 
                        case DorlerenWaypointSymbol.Camp: 
                            return 0x97; 
                        case DorlerenWaypointSymbol.Restrooms: 
                            return 0x98; 
                        case DorlerenWaypointSymbol.Showers: 
                            return 0x99; 
                        case DorlerenWaypointSymbol.DrinkingWater: 
                            return 0x9A; 
                        case DorlerenWaypointSymbol.Phone: 
                            return 0x9B; 
                        case DorlerenWaypointSymbol.FirstAid: 
                            return 0x9C; 
                        case DorlerenWaypointSymbol.Info: 
                            return 0x9D; 
                        case DorlerenWaypointSymbol.Parking: 
                            return 0x9E; 
                        case DorlerenWaypointSymbol.Park: 
                            return 0x9F; 
                        case DorlerenWaypointSymbol.Picnic: 
                            return 0xA0; 
                        case DorlerenWaypointSymbol.Scenic: 
                            return 0xA1; 
                        case DorlerenWaypointSymbol.Skiing: 
                            return 0xA2; 
                        case DorlerenWaypointSymbol.Swimming: 
                            return 0xA3; 
                        case DorlerenWaypointSymbol.Dam: 
                            return 0xA4; 
                        case DorlerenWaypointSymbol.Controlled: 
                            return 0xA5; 
                        case DorlerenWaypointSymbol.Danger: 
                            return 0xA6; 
                        case DorlerenWaypointSymbol.Restricted: 
                            return 0xA7; 
                        case DorlerenWaypointSymbol.Null: 
                            return 0xA8; 
                        case DorlerenWaypointSymbol.Ball: 
                            return 0xA9; 
                        case DorlerenWaypointSymbol.Car: 
                            return 0xAA; 
                        case DorlerenWaypointSymbol.Deer: 
                            return 0xAB; 
                        case DorlerenWaypointSymbol.ShoppingCart: 
                            return 0xAC; 
                        case DorlerenWaypointSymbol.Lodging: 
                            return 0xAD; 
                        case DorlerenWaypointSymbol.Mine: 
                            return 0xAE; 
                        case DorlerenWaypointSymbol.TrailHead: 
                            return 0xAF; 
                        case DorlerenWaypointSymbol.TruckStop: 
                            return 0xB0; 
                        case DorlerenWaypointSymbol.Exit: 
                            return 0xB1; 
                        case DorlerenWaypointSymbol.Flag: 
                            return 0xB2; 
                        case DorlerenWaypointSymbol.CircleX: 
                            return 0xB3; 
                        // 0x2000 is decimal 8192, the first code of the second block.
                        // ToWaypointSymbol lists the same codes in decimal.
                        case DorlerenWaypointSymbol.InterstateHighway: 
                            return 0x2000; 
                        case DorlerenWaypointSymbol.USHighway: 
                            return 0x2001; 
                        case DorlerenWaypointSymbol.StateHighway: 
                            return 0x2002; 
                        case DorlerenWaypointSymbol.MileMarker: 
                            return 0x2003; 
                        case DorlerenWaypointSymbol.TracBack: 
                            return 0x2004; 
                        case DorlerenWaypointSymbol.Golf: 
                            return 0x2005; 
                        case DorlerenWaypointSymbol.SmallCity: 
                            return 0x2006; 
                        case DorlerenWaypointSymbol.MediumCity: 
                            return 0x2007; 
                        case DorlerenWaypointSymbol.LargeCity: 
                            return 0x2008; 
                        case DorlerenWaypointSymbol.Freeway: 
                            return 0x2009; 
                        case DorlerenWaypointSymbol.NationalHighway: 
                            return 0x200A; 
                        case DorlerenWaypointSymbol.CapitolCity: 
                            return 0x200B; 
                        case DorlerenWaypointSymbol.AmusementPark: 
                            return 0x200C; 
                        case DorlerenWaypointSymbol.Bowling: 
                            return 0x200D; 
                        case DorlerenWaypointSymbol.CarRental: 
                            return 0x200E; 
                        case DorlerenWaypointSymbol.CarRepair: 
                            return 0x200F; 
                        case DorlerenWaypointSymbol.FastFood: 
                            return 0x2010; 
                        case DorlerenWaypointSymbol.Fitness: 
                            return 0x2011; 
                        case DorlerenWaypointSymbol.MovieTheater: 
                            return 0x2012; 
                        case DorlerenWaypointSymbol.Museum: 
                            return 0x2013; 
                        case DorlerenWaypointSymbol.Pharmacy: 
                            return 0x2014; 
                        case DorlerenWaypointSymbol.Pizza: 
                            return 0x2015; 
                        case DorlerenWaypointSymbol.PostOffice: 
                            return 0x2016; 
                        case DorlerenWaypointSymbol.RVPark: 
                            return 0x2017; 
                        case DorlerenWaypointSymbol.School: 
                            return 0x2018; 
                        case DorlerenWaypointSymbol.Stadium: 
                            return 0x2019; 
                        case DorlerenWaypointSymbol.DepartmentStore: 
                            return 0x201A; 
                        case DorlerenWaypointSymbol.Zoo: 
                            return 0x201B; 
                        case DorlerenWaypointSymbol.ConvenienceStore: 
                            return 0x201C; 
                        case DorlerenWaypointSymbol.LiveTheater: 
                            return 0x201D; 
                        case DorlerenWaypointSymbol.RampIntersection: 
                            return 0x201E; 
                        case DorlerenWaypointSymbol.StreetIntersection: 
                            return 0x201F; 
                        // 0x2020 and 0x2021 (8224 and 8225) are unused, matching the gap in the
                        // decoder.
                        case DorlerenWaypointSymbol.WeighStation: 
                            return 0x2022; 
                        case DorlerenWaypointSymbol.TollBooth: 
                            return 0x2023; 
                        case DorlerenWaypointSymbol.ElevationPoint: 
                            return 0x2024; 
                        case DorlerenWaypointSymbol.ExitWithoutServices: 
                            return 0x2025; 
                        case DorlerenWaypointSymbol.GeographicPlaceNameManMade: 
                            return 0x2026; 
                        case DorlerenWaypointSymbol.GeographicPlaceNameWater: 
                            return 0x2027; 
                        case DorlerenWaypointSymbol.GeographicPlaceNameLand: 
                            return 0x2028; 
                        case DorlerenWaypointSymbol.Bridge: 
                            return 0x2029; 
                        case DorlerenWaypointSymbol.Building: 
                            return 0x202A; 
                        case DorlerenWaypointSymbol.Cemetery: 
                            return 0x202B; 
                        case DorlerenWaypointSymbol.Church: 
                            return 0x202C; 
                        case DorlerenWaypointSymbol.CivilLocation: 
                            return 0x202D; 
                        case DorlerenWaypointSymbol.Crossing: 
                            return 0x202E; 
                        case DorlerenWaypointSymbol.HistoricalTown: 
                            return 0x202F; 
                        case DorlerenWaypointSymbol.Levee: 
                            return 0x2030; 
                        case DorlerenWaypointSymbol.Military: 
                            return 0x2031; 
                        case DorlerenWaypointSymbol.OilField: 
                            return 0x2032; 
                        case DorlerenWaypointSymbol.Tunnel: 
                            return 0x2033; 
                        case DorlerenWaypointSymbol.Beach: 
                            return 0x2034; 
                        case DorlerenWaypointSymbol.Forest: 
                            return 0x2035; 
                        case DorlerenWaypointSymbol.Summit: 
                            return 0x2036; 
                        case DorlerenWaypointSymbol.LargeRampIntersection: 
                            return 0x2037; 
                        case DorlerenWaypointSymbol.LargeExitNoServices: 
                            return 0x2038; 
                        case DorlerenWaypointSymbol.Police: 
                            return 0x2039; 
                        case DorlerenWaypointSymbol.Casino: 
                            return 0x203A; 
                        case DorlerenWaypointSymbol.Snowski: 
                            return 0x203B; 
                        case DorlerenWaypointSymbol.Iceskate: 
                            return 0x203C; 
                        case DorlerenWaypointSymbol.Wrecker: 
                            return 0x203D; 
                        case DorlerenWaypointSymbol.PortOfEntry: 
                            return 0x203E; 
                        case DorlerenWaypointSymbol.Geocache: 
                            return 0x203F; 
                        case DorlerenWaypointSymbol.GeocacheFound: 
                            return 0x2040; 
                        case DorlerenWaypointSymbol.Smiley: 
                            return 0x2041; 
                        case DorlerenWaypointSymbol.BallCap: 
                            return 0x2042; 
                        case DorlerenWaypointSymbol.BigEar: 
                            return 0x2043; 
                        case DorlerenWaypointSymbol.Spike: 
                            return 0x2044; 
                        case DorlerenWaypointSymbol.Goatee: 
                            return 0x2045; 
                        case DorlerenWaypointSymbol.Afro: 
                            return 0x2046; 
                        case DorlerenWaypointSymbol.Dreads: 
                            return 0x2047; 
                        case DorlerenWaypointSymbol.Female1: 
                            return 0x2048; 
                        case DorlerenWaypointSymbol.Female2: 
                            return 0x2049; 
                        case DorlerenWaypointSymbol.Female3: 
                            return 0x204A; 
                        case DorlerenWaypointSymbol.Ranger: 
                            return 0x204B; 
                        case DorlerenWaypointSymbol.KungFu: 
                            return 0x204C; 
                        case DorlerenWaypointSymbol.Sumo: 
                            return 0x204D; 
                        case DorlerenWaypointSymbol.Pirate: 
                            return 0x204E; 
                        case DorlerenWaypointSymbol.Biker: 
                            return 0x204F; 
                        case DorlerenWaypointSymbol.Alien: 
                            return 0x2050; 
                        case DorlerenWaypointSymbol.Bug: 
                            return 0x2051; 
                        case DorlerenWaypointSymbol.Cat: 
                            return 0x2052; 
                        case DorlerenWaypointSymbol.Dog: 
                            return 0x2053; 
                        case DorlerenWaypointSymbol.Pig: 
                            return 0x2054; 
                        // 0x2055 to 0x2059 and 0x205B have no symbol, matching the decoder.
                        case DorlerenWaypointSymbol.Hydrant: 
                            return 0x205A; 
                        case DorlerenWaypointSymbol.FlagBlue: 
                            return 0x205C; 
                        case DorlerenWaypointSymbol.FlagGreen: 
                            return 0x205D; 
                        case DorlerenWaypointSymbol.FlagRed: 
                            return 0x205E; 
                        case DorlerenWaypointSymbol.PinBlue: 
                            return 0x205F; 
                        case DorlerenWaypointSymbol.PinGreen: 
                            return 0x2060; 
                        case DorlerenWaypointSymbol.PinRed: 
                            return 0x2061; 
                        case DorlerenWaypointSymbol.BlockBlue: 
                            return 0x2062; 
                        case DorlerenWaypointSymbol.BlockGreen: 
                            return 0x2063; 
                        case DorlerenWaypointSymbol.BlockRed: 
                            return 0x2064; 
                        case DorlerenWaypointSymbol.BikeTrail: 
                            return 0x2065; 
                        case DorlerenWaypointSymbol.CircleRed: 
                            return 0x2066; 
                        case DorlerenWaypointSymbol.CircleGreen: 
                            return 0x2067; 
                        case DorlerenWaypointSymbol.CircleBlue: 
                            return 0x2068; 
                        // 0x2069 and 0x206A are unused on both sides.
                        case DorlerenWaypointSymbol.DiamondBlue: 
                            return 0x206B; 
                        case DorlerenWaypointSymbol.OvalRed: 
                            return 0x206C; 
                        case DorlerenWaypointSymbol.OvalGreen: 
                            return 0x206D; 
                        case DorlerenWaypointSymbol.OvalBlue: 
                            return 0x206E; 
                        case DorlerenWaypointSymbol.RectangleRed: 
                            return 0x206F; 
                        case DorlerenWaypointSymbol.RectangleGreen: 
                            return 0x2070; 
                        case DorlerenWaypointSymbol.RectangleBlue: 
                            return 0x2071; 
                        // 0x2072 and 0x2073 are unused on both sides.
                        case DorlerenWaypointSymbol.SquareBlue: 
                            return 0x2074; 
                        case DorlerenWaypointSymbol.LetterARed: 
                            return 0x2075; 
                        case DorlerenWaypointSymbol.LetterBRed: 
                            return 0x2076; 
                        case DorlerenWaypointSymbol.LetterCRed: 
                            return 0x2077; 
                        case DorlerenWaypointSymbol.LetterDRed: 
                            return 0x2078; 
                        case DorlerenWaypointSymbol.LetterAGreen: 
                            return 0x2079; 
                        case DorlerenWaypointSymbol.LetterBGreen: 
                            return 0x207A; 
                        case DorlerenWaypointSymbol.LetterCGreen: 
                            return 0x207B; 
                        case DorlerenWaypointSymbol.LetterDGreen: 
                            return 0x207C; 
                        case DorlerenWaypointSymbol.LetterABlue: 
                            return 0x207D; 
                        case DorlerenWaypointSymbol.LetterBBlue: 
                            return 0x207E; 
                        case DorlerenWaypointSymbol.LetterCBlue: 
                            return 0x207F; 
                        case DorlerenWaypointSymbol.LetterDBlue: 
                            return 0x2080; 
                        case DorlerenWaypointSymbol.Number0Red: 
                            return 0x2081; 
                        case DorlerenWaypointSymbol.Number1Red: 
                            return 0x2082; 
                        case DorlerenWaypointSymbol.Number2Red: 
                            return 0x2083; 
                        case DorlerenWaypointSymbol.Number3Red: 
                            return 0x2084; 
                        case DorlerenWaypointSymbol.Number4Red: 
                            return 0x2085; 
                        case DorlerenWaypointSymbol.Number5Red: 
                            return 0x2086; 
                        case DorlerenWaypointSymbol.Number6Red: 
                            return 0x2087; 
                        case DorlerenWaypointSymbol.Number7Red: 
                            return 0x2088; 
                        case DorlerenWaypointSymbol.Number8Red: 
                            return 0x2089; 
                        case DorlerenWaypointSymbol.Number9Red: 
                            return 0x208A; 
                        case DorlerenWaypointSymbol.Number0Green: 
                            return 0x208B; 
                        case DorlerenWaypointSymbol.Number1Green: 
                            return 0x208C; 
                        case DorlerenWaypointSymbol.Number2Green: 
                            return 0x208D; 
                        case DorlerenWaypointSymbol.Number3Green: 
                            return 0x208E; 
                        case DorlerenWaypointSymbol.Number4Green: 
                            return 0x208F; 
                        case DorlerenWaypointSymbol.Number5Green: 
                            return 0x2090; 
                        case DorlerenWaypointSymbol.Number6Green: 
                            return 0x2091; 
                        case DorlerenWaypointSymbol.Number7Green: 
                            return 0x2092; 
                        case DorlerenWaypointSymbol.Number8Green: 
                            return 0x2093; 
                        case DorlerenWaypointSymbol.Number9Green: 
                            return 0x2094; 
                        case DorlerenWaypointSymbol.Number0Blue: 
                            return 0x2095; 
                        case DorlerenWaypointSymbol.Number1Blue: 
                            return 0x2096; 
                        case DorlerenWaypointSymbol.Number2Blue: 
                            return 0x2097; 
                        case DorlerenWaypointSymbol.Number3Blue: 
                            return 0x2098; 
                        case DorlerenWaypointSymbol.Number4Blue: 
                            return 0x2099; 
                        case DorlerenWaypointSymbol.Number5Blue: 
                            return 0x209A; 
                        case DorlerenWaypointSymbol.Number6Blue: 
                            return 0x209B; 
                        case DorlerenWaypointSymbol.Number7Blue: 
                            return 0x209C; 
                        case DorlerenWaypointSymbol.Number8Blue: 
                            return 0x209D; 
                        case DorlerenWaypointSymbol.Number9Blue: 
                            return 0x209E; 
                        case DorlerenWaypointSymbol.TriangleBlue: 
                            return 0x209F; 
                        case DorlerenWaypointSymbol.TriangleGreen: 
                            return 0x20A0; 
                        case DorlerenWaypointSymbol.TriangleRed: 
                            return 0x20A1; 
                        // 0x4000 is 16384, the start of the third block. ToByte cuts these codes
                        // down to 0x00 to 0x12, so only the 16-bit and 32-bit encoders keep them.
                        case DorlerenWaypointSymbol.Airport: 
                            return 0x4000; 
                        case DorlerenWaypointSymbol.Intersection: 
                            return 0x4001; 
                        case DorlerenWaypointSymbol.NonDirectionalBeacon: 
                            return 0x4002; 
                        case DorlerenWaypointSymbol.VhfOmniRangeSignal: 
                            return 0x4003; 
                        case DorlerenWaypointSymbol.Heliport: 
                            return 0x4004; 
                        case DorlerenWaypointSymbol.PrivateField: 
                            return 0x4005; 
                        case DorlerenWaypointSymbol.SoftField: 
                            return 0x4006; 
                        case DorlerenWaypointSymbol.TallTower: 
                            return 0x4007; 
                        case DorlerenWaypointSymbol.ShortTower: 
                            return 0x4008; 
                        case DorlerenWaypointSymbol.Glider: 
                            return 0x4009; 
                        case DorlerenWaypointSymbol.Ultralight: 
                            return 0x400A; 
                        case DorlerenWaypointSymbol.Parachute: 
                            return 0x400B; 
                        case DorlerenWaypointSymbol.VorTacan: 
                            return 0x400C; 
                        case DorlerenWaypointSymbol.VorDme: 
                            return 0x400D; 
                        case DorlerenWaypointSymbol.FirstApproachFix: 
                            return 0x400E; 
                        case DorlerenWaypointSymbol.LocalizerOuterMarker: 
                            return 0x400F; 
                        case DorlerenWaypointSymbol.MissedApproachPoint: 
                            return 0x4010; 
                        case DorlerenWaypointSymbol.Tacan: 
                            return 0x4011; 
                        case DorlerenWaypointSymbol.SeaplaneBase: 
                            return 0x4012; 
                        // Symbols missing from this table get 0x12 and read back as Dot. This
                        // includes Gas, Boat and BackTrack, which only the D103 table has.
                        default: 
                            return 0x12; 
                    } 
            } 
            
            // Returned for D101, D104 to D107, D110, D155 and other formats. 0 decodes as Anchor
            // under D101 and the large table, and as Dot under D107.
            return 0x00; 
        } 

        /// <summary>
        /// Every device code is at most 169, so the short cast leaves it unchanged.
        /// </summary>
        public static short ToInt16(DeviceType deviceType) { 
            return (short) ToInt32(deviceType); 
        } 

        /// <summary>
        /// Encodes a device type as its product identifier; it is the inverse of ToDeviceType.
        /// Where several identifiers decode to one device type, only the first listed one is
        /// produced: DorlerenGps75 gives 13, never 23 or 42.
        /// </summary>
        public static int ToInt32(DeviceType deviceType) { 
            switch (deviceType) { 
                case DeviceType.DorlerenGps50: 
                    return 7;
                case DeviceType.DorlerenGps75: 
                    return 13;
                case DeviceType.DorlerenGps55: 
                    return 14;
                case DeviceType.DorlerenGps55Avd: 
                    return 15;
                case DeviceType.DorlerenGps65: 
                    return 18;
                case DeviceType.DorlerenGps150: 
                    return 20;
                case DeviceType.DorlerenGps95Avd: 
                    return 22;
                case DeviceType.DorlerenGps95: 
                    return 24;
                case DeviceType.DorlerenGps85: 
                    return 25;
                case DeviceType.DorlerenGpsMap205Or210Or220: 
                    return 29;
                case DeviceType.DorlerenGps40Or45: 
                    return 31;
                case DeviceType.DorlerenGnc300: 
                    return 33;
                case DeviceType.DorlerenGps155Or165: 
                    return 34;
                case DeviceType.DorlerenGps95AvdOr95XL: 
                    return 36;
                case DeviceType.DorlerenGps89: 
                    return 39;
                case DeviceType.DorlerenGps38Or40Or45Or45XL: 
                    return 41;
                case DeviceType.DorlerenGpsMap205: 
                    return 44;
                case DeviceType.DorlerenGps90: 
                    return 45;
                case DeviceType.DorlerenGps120: 
                    return 47;
                case DeviceType.DorlerenGpsMap195: 
                    return 48;
                case DeviceType.DorlerenGpsMap130Or135SounderOr175Or230Or235Sounder: 
                    return 49;
                case DeviceType.DorlerenGpsCom170: 
                    return 50;
                case DeviceType.DorlerenGnc250: 
                    return 52;
                case DeviceType.DorlerenGpsCom190: 
                    return 53;
                case DeviceType.DorlerenGps120Chinese: 
                    return 55;
                case DeviceType.DorlerenGps38ChineseOr40ChineseOr45Chinese: 
                    return 56;
                case DeviceType.DorlerenGpsII: 
                    return 59;
                case DeviceType.DorlerenGps125Sounder: 
                    return 61;
                case DeviceType.DorlerenGps38JapaneseOr40Japanese: 
                    return 62;
                case DeviceType.DorlerenGnc150XLOr250XL: 
                    return 64;
                case DeviceType.DorlerenGpsIiiPilot: 
                    return 71;
                case DeviceType.DorlerenGpsIii: 
                    return 72;
                case DeviceType.DorlerenGpsIIPlus: 
                    return 73;
                case DeviceType.DorlerenGps120XL: 
                    return 74;
                case DeviceType.DorlerenGpsMap130ChineseOr230Chinese: 
                    return 76;
                case DeviceType.DorlerenGps12Or12XL: 
                    return 77;
                case DeviceType.DorlerenGpsMap215Or225: 
                    return 88;
                case DeviceType.DorlerenGps126Or128: 
                    return 95;
                case DeviceType.DorlerenGps155XLOr300XL: 
                    return 98;
                case DeviceType.DorlerenGps12XLJapanese: 
                    return 105;
                case DeviceType.DorlerenGps12XLChinese: 
                    return 106;
                case DeviceType.DorlerenGps126ChineseOr128Chinese: 
                    return 100;
                case DeviceType.DorlerenGps92: 
                    return 112;
                case DeviceType.DorlerenStreetPilotColorMap: 
                    return 118;
                case DeviceType.GarmineTrexVista: 
                    return 169;
                case DeviceType.GarmineTrexVenture: 
                    return 154; 
            } 
            
            // Unknown, and any device type without a case, give 0, an identifier that ToDeviceType
            // reads back as Unknown.
            return 0; 
        } 

        /// <summary>
        /// Maps a System.Drawing color onto the waypoint color enum by testing it against sixteen
        /// named colors in turn, then encodes the result for the format through the enum overload.
        /// A color that matches none keeps Default, whose code depends on the format: 0 for D107,
        /// 0xFF for D108 and 0x1F for D109.
        /// </summary>
        public static int ToInt32(Color color, DorlerenWaypointType type) { 
            // Default is kept for any color not matched by the tests below.
            DorlerenWaypointColor dorlerenColor = DorlerenWaypointColor.Default; 
            
            // Color.Equals compares more than the ARGB value: a color built with
            // Color.FromArgb(255, 0, 0) does not equal Color.Red, so it falls through to Default.
            // Only colors created as the same named color match these tests.
            if (color.Equals(Color.Red)) { 
                dorlerenColor = DorlerenWaypointColor.Red; 
            } else if (color.Equals(Color.Green)) { 
                dorlerenColor = DorlerenWaypointColor.Green; 
            } else if (color.Equals(Color.Blue)) { 
                dorlerenColor = DorlerenWaypointColor.Blue; 
            } else if (color.Equals(Color.Black)) { 
                dorlerenColor = DorlerenWaypointColor.Black; 
            } else if (color.Equals(Color.DarkRed)) { 
                dorlerenColor = DorlerenWaypointColor.DarkRed; 
            } else if (color.Equals(Color.DarkGreen)) { 
                dorlerenColor = DorlerenWaypointColor.DarkGreen; 
            } else if (color.Equals(Color.Brown)) { 
                dorlerenColor = DorlerenWaypointColor.Brown; 
            } else if (color.Equals(Color.DarkBlue)) { 
                dorlerenColor = DorlerenWaypointColor.DarkBlue; 
            } else if (color.Equals(Color.DarkMagenta)) { 
                dorlerenColor = DorlerenWaypointColor.DarkMagenta; 
            } else if (color.Equals(Color.DarkCyan)) { 
                dorlerenColor = DorlerenWaypointColor.DarkCyan; 
            } else if (color.Equals(Color.LightGray)) {
                dorlerenColor = DorlerenWaypointColor.LightGray; 
            } else if (color.Equals(Color.DarkGray)) { 
                dorlerenColor = DorlerenWaypointColor.DarkGray; 
            } else if (color.Equals(Color.Yellow)) { 
                dorlerenColor = DorlerenWaypointColor.Yellow; 
            } else if (color.Equals(Color.Magenta)) { 
                dorlerenColor = DorlerenWaypointColor.Magenta; 
            } else if (color.Equals(Color.Cyan)) { 
                dorlerenColor = DorlerenWaypointColor.Cyan; 
            } else if (color.Equals(Color.White)) {
                dorlerenColor = DorlerenWaypointColor.White; 
            } 
            
            // The conversion to a number, and any format-specific fallback, happens in the enum
            // overload below.
            return ToInt32(dorlerenColor, type); 
        } 

        /// <summary>
        /// Encodes a color enum for the given format. D107 has only four codes, so it groups the
        /// sixteen colors by hue. D108 and D109 have one code for each color, 0x00 to 0x0F, and
        /// differ only in the code for Default. Other formats return 0x00, D100 included, even
        /// though decoding a D100 color throws.
        /// </summary>
        public static int ToInt32(DorlerenWaypointColor value, DorlerenWaypointType type) { 
            switch (type) { 
                // Several colors share each D107 code and read back as the plain color: Cyan gives
                // 3, which decodes as Blue, and Brown gives 2, which decodes as Green.
                case DorlerenWaypointType.D107: 
                    switch (value) { 
                        case DorlerenWaypointColor.Blue: 
                        case DorlerenWaypointColor.DarkBlue: 
                        case DorlerenWaypointColor.DarkCyan: 
                        case DorlerenWaypointColor.Cyan:
                            return 3; 
                        case DorlerenWaypointColor.Red: 
                        case DorlerenWaypointColor.DarkRed: 
                        case DorlerenWaypointColor.DarkMagenta: 
                        case DorlerenWaypointColor.Magenta:
                            return 1; 
                        case DorlerenWaypointColor.Green: 
                        case DorlerenWaypointColor.DarkGreen: 
                        case DorlerenWaypointColor.Brown: 
                        case DorlerenWaypointColor.Yellow:
                            return 2; 
                        // Black, White, the grays, Default and any unlisted value give 0, which
                        // decodes as Default.
                        default: 
                            return 0; 
                    } 
                case DorlerenWaypointType.D108: 
                    switch (value) { 
                        case DorlerenWaypointColor.Black: 
                            return 0x00; 
                        case DorlerenWaypointColor.DarkRed: 
                            return 0x01; 
                        case DorlerenWaypointColor.DarkGreen: 
                            return 0x02; 
                        case DorlerenWaypointColor.Brown: 
                            return 0x03; 
                        case DorlerenWaypointColor.DarkBlue: 
                            return 0x04; 
                        case DorlerenWaypointColor.DarkMagenta: 
                            return 0x05; 
                        case DorlerenWaypointColor.DarkCyan: 
                            return 0x06; 
                        case DorlerenWaypointColor.LightGray: 
                            return 0x07; 
                        case DorlerenWaypointColor.DarkGray: 
                            return 0x08; 
                        case DorlerenWaypointColor.Red: 
                            return 0x09; 
                        case DorlerenWaypointColor.Green: 
                            return 0x0A; 
                        case DorlerenWaypointColor.Yellow: 
                            return 0x0B; 
                        case DorlerenWaypointColor.Blue: 
                            return 0x0C; 
                        case DorlerenWaypointColor.Magenta: 
                            return 0x0D; 
                        case DorlerenWaypointColor.Cyan: 
                            return 0x0E; 
                        case DorlerenWaypointColor.White: 
                            return 0x0F;
						// Default and any unlisted value become 0xFF, which ToWaypointColor reads
						// as Default for D108.
						default:
							return 0xFF;
                    } 
                case DorlerenWaypointType.D109: 
                    switch (value) { 
                        case DorlerenWaypointColor.Black: 
                            return 0x00; 
                        case DorlerenWaypointColor.DarkRed: 
                            return 0x01; 
                        case DorlerenWaypointColor.DarkGreen: 
                            return 0x02; 
                        case DorlerenWaypointColor.Brown: 
                            return 0x03; 
                        case DorlerenWaypointColor.DarkBlue: 
                            return 0x04; 
                        case DorlerenWaypointColor.DarkMagenta: 
                            return 0x05; 
                        case DorlerenWaypointColor.DarkCyan: 
                            return 0x06; 
                        case DorlerenWaypointColor.LightGray: 
                            return 0x07; 
                        case DorlerenWaypointColor.DarkGray: 
                            return 0x08; 
                        case DorlerenWaypointColor.Red: 
                            return 0x09; 
                        case DorlerenWaypointColor.Green: 
                            return 0x0A; 
                        case DorlerenWaypointColor.Yellow: 
                            return 0x0B; 
                        case DorlerenWaypointColor.Blue: 
                            return 0x0C; 
                        case DorlerenWaypointColor.Magenta: 
                            return 0x0D; 
                        case DorlerenWaypointColor.Cyan: 
                            return 0x0E; 
                        case DorlerenWaypointColor.White: 
                            return 0x0F;
						// D109's default marker is 0x1F, the largest five-bit value, so it stays
						// inside the five bits the decoder masks.
						default:
							return 0x1F;
                    } 
            } 
            
            // Formats without a color table get 0x00. Under D108 or D109 that same number would
            // decode as Black.
            return 0x00; 
        }
    } 
}
