/*
 * Converts between geographic positions, grid-reference text and a value type that stores a UTM
 * zone number and band letter, a 100 km square column and row letter, a resolution, an orientation
 * and the full projected easting and northing in meters. FromPosition projects a position with its
 * zone's transverse Mercator projection and derives the square letters from the easting and
 * northing. Parse works the other way, rebuilding full meters from the zone, the square letters
 * and the digit pairs. The letter enums are used as arithmetic indices, so their member order and
 * values carry meaning. Easting, Northing and ToString cut the stored meters down to the chosen
 * resolution only on output; the stored coordinate keeps its full precision.
 */
using System;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Geodesy
{
    /// <summary>
    /// Specifies the M,GRS Grid Column Letters
    /// </summary>
    public enum ColumnLetter
    {
        /// <summary>
        /// Item A
        /// </summary>
        A = 0,
        /// <summary>
        /// Item B
        /// </summary>
        B = 1,
        /// <summary>
        /// Item C
        /// </summary>
        C = 2,
        /// <summary>
        /// Item D
        /// </summary>
        D = 3,
        /// <summary>
        /// Item E
        /// </summary>
        E = 4,
        /// <summary>
        /// Item F
        /// </summary>
        F = 5,
        /// <summary>
        /// Item G
        /// </summary>
        G = 6,
        /// <summary>
        /// Item H
        /// </summary>
        H = 7,
        /// <summary>
        /// Item J
        /// </summary>
        J = 8,
        /// <summary>
        /// Item K
        /// </summary>
        K = 9,
        /// <summary>
        /// Item L
        /// </summary>
        L = 10,
        /// <summary>
        /// Item M
        /// </summary>
        M = 11,
        /// <summary>
        /// Item N
        /// </summary>
        N = 12,
        /// <summary>
        /// Item P
        /// </summary>
        P = 13,
        /// <summary>
        /// Item Q
        /// </summary>
        Q = 14,
        /// <summary>
        /// Item R
        /// </summary>
        R = 15,
        /// <summary>
        /// Item S
        /// </summary>
        S = 16,
        /// <summary>
        /// Item T
        /// </summary>
        T = 17,
        /// <summary>
        /// Item U
        /// </summary>
        U = 18,
        /// <summary>
        /// Item V
        /// </summary>
        V = 19,
        /// <summary>
        /// Item W
        /// </summary>
        W = 20,
        /// <summary>
        /// Item X
        /// </summary>
        X = 21,
        /// <summary>
        /// Item Y
        /// </summary>
        Y = 22,
        /// <summary>
        /// Item Z
        /// </summary>
        Z = 23
    }

    /// <summary>
    /// Specifies the M,GRS grid Row Letters.
    /// </summary>
    public enum RowLetter
    {
        /// <summary>
        /// Item A
        /// </summary>
        A = 0,
        /// <summary>
        /// Item B
        /// </summary>
        B = 1,
        /// <summary>
        /// Item C
        /// </summary>
        C = 2,
        /// <summary>
        /// Item D
        /// </summary>
        D = 3,
        /// <summary>
        /// Item E
        /// </summary>
        E = 4,
        /// <summary>
        /// Item F
        /// </summary>
        F = 5,
        /// <summary>
        /// Item G
        /// </summary>
        G = 6,
        /// <summary>
        /// Item H
        /// </summary>
        H = 7,
        /// <summary>
        /// Item J
        /// </summary>
        J = 8,
        /// <summary>
        /// Item K
        /// </summary>
        K = 9,
        /// <summary>
        /// Item L
        /// </summary>
        L = 10,
        /// <summary>
        /// Item M
        /// </summary>
        M = 11,
        /// <summary>
        /// Item N
        /// </summary>
        N = 12,
        /// <summary>
        /// Item P
        /// </summary>
        P = 13,
        /// <summary>
        /// Item Q
        /// </summary>
        Q = 14,
        /// <summary>
        /// Item R
        /// </summary>
        R = 15,
        /// <summary>
        /// Item S
        /// </summary>
        S = 16,
        /// <summary>
        /// Item T
        /// </summary>
        T = 17,
        /// <summary>
        /// Item U
        /// </summary>
        U = 18,
        /// <summary>
        /// Item V
        /// </summary>
        V = 19
    }

    /// <summary>
    /// Specifies the valid resolutions for an MGRS coordinate.
    /// </summary>
    public enum MetricGridResolution
    {
        /// <summary>
        /// Specifies a resolution of 100 km (a digit count of zero).
        /// </summary>
        OneHundredKilometers,
        /// <summary>
        /// Specifies a resoluton of 10 km (a digit count of one).
        /// </summary>
        TenKilometers,
        /// <summary>
        /// Specifies a resolution of 1 km (a digit count of two).
        /// </summary>
        OneKilometer,
        /// <summary>
        /// Specifies a resolution at 100 m (a digit count of three).
        /// </summary>
        OneHundredMeters,
        /// <summary>
        /// Specifies a resolution at 10 m (a digit count of four).
        /// </summary>
        TenMeters,
        /// <summary>
        /// Specifies a resolution at 1 m (a digit count of five).
        /// </summary>
        OneMeter
    }

    /// <summary>
    /// Specifies the valid orientations for an MGRS coordinate.
    /// </summary>
    public enum GridOrientation
    {
        /// <summary>
        /// Specifies the standard orientation.
        /// </summary>
        AA,
        /// <summary>
        /// Specifies the alternate orientation.
        /// </summary>
        AL
    }

    /// <summary>
    /// Specifies a mililtary grid reference.
    /// </summary>
    public struct MilitaryGridReferenceSystemCoordinate
        : IEquatable<MilitaryGridReferenceSystemCoordinate>, ICloneable<MilitaryGridReferenceSystemCoordinate>
    {
        /// <summary>
        /// Latitude band letter; IsInvalid accepts only C through X, and letters ordered before N
        /// make GetProjection pass true to Common.UTM.
        /// </summary>
        ZoneLetter _zoneLetter;
        /// <summary>
        /// UTM zone number; Parse limits it to 1 through 60, but the direct constructor does not
        /// check it.
        /// </summary>
        int _zoneNumber;
        /// <summary>
        /// Index of the 100 km square column letter, derived from easting in FromPosition and added
        /// back into easting in Parse.
        /// </summary>
        ColumnLetter _gridColumn;
        /// <summary>
        /// Index of the 100 km square row letter; Parse adds it to the northing count in 100 km
        /// units.
        /// </summary>
        RowLetter _gridRow;
        /// <summary>
        /// Number of easting and northing digits shown, 0 through 5; it affects output and equality
        /// but never the stored meters.
        /// </summary>
        MetricGridResolution _resolution;
        /// <summary>
        /// Full easting and northing in meters in the zone's projection; Easting, Northing and
        /// ToPosition all read from it.
        /// </summary>
        ProjectedCoordinate _coordinate;
        /// <summary>
        /// Selects the column shift: AA moves the column index by one and AL by nine, in opposite
        /// directions in FromPosition and Parse.
        /// </summary>
        GridOrientation _orientation;

        /// <summary>
        /// Returns an empty instance of an MGRS coordinate.
        /// </summary>
        public static readonly MilitaryGridReferenceSystemCoordinate Empty =
            default(MilitaryGridReferenceSystemCoordinate);

        /// <summary>
        /// Returns an invalid instance of an MGRS coordinate.
        /// </summary>
        public static readonly MilitaryGridReferenceSystemCoordinate Invalid =
            new MilitaryGridReferenceSystemCoordinate(0, (ZoneLetter)(-1), ColumnLetter.A, RowLetter.A,
                ProjectedCoordinate.Invalid, MetricGridResolution.OneMeter, GridOrientation.AA);

        /// <summary>
        /// Runs LicenseRoot.Activate once when the type is initialized; the initializers for Empty
        /// and Invalid run before this body.
        /// </summary>
        static MilitaryGridReferenceSystemCoordinate()
        {
            LicenseRoot.Activate();
        }

        /// <summary>
        /// Creates a new instance of an MGRS coordinate from a given positional
        /// coordinate.
        /// </summary>
        /// <param name="coordinate">Position in geographic coordinates.</param>
        /// <returns>An MGRS coordinate object.</returns>
        public static MilitaryGridReferenceSystemCoordinate FromPosition(Position coordinate)
        {
            // Uses the projection for the position's own zone with the default ellipsoid,
            // one-meter resolution and standard orientation.
            return FromPosition(UniversalTransverseMercatorCoordinate.GetProjection(coordinate), coordinate,
                MetricGridResolution.OneMeter, GridOrientation.AA);
        }

        /// <summary>
        /// Creates a new instance of an MGRS coordinate from a given positional
        /// coordinate.
        /// </summary>
        /// <param name="coordinate">Position in geographic coordinates.</param>
        /// <param name="resolution">MGRS resolution for the current coordinate.</param>
        /// <returns>An MGRS coordinate object.</returns>
        public static MilitaryGridReferenceSystemCoordinate FromPosition(
            Position coordinate, MetricGridResolution resolution)
        {
            // Same as the one-argument overload but with the caller's resolution; the projected
            // meters are still computed in full, and the resolution only affects later output.
            return FromPosition(UniversalTransverseMercatorCoordinate.GetProjection(coordinate), coordinate,
                resolution, GridOrientation.AA);
        }

        /// <summary>
        /// Creates a new instance of an MGRS coordinate from a given positional
        /// coordinate.
        /// </summary>
        /// <param name="projection">Applicable UTM projection for the given coordinate.</param>
        /// <param name="coordinate">Position in geographic coordinates.</param>
        /// <param name="resolution">Resolution to which the MGRS coordinate should be set.</param>
        /// <param name="orientation">Orientation in which the MGRS coordinate should be specified.</param>
        /// <returns>An MGRS coordinate object.</returns>
        public static MilitaryGridReferenceSystemCoordinate FromPosition(
            TransverseMercator projection, Position coordinate, MetricGridResolution resolution,
            GridOrientation orientation)
        {
            ZoneLetter zoneLetter;
            int zoneNumber;

            // Zone number and letter come from the position itself, independently of the
            // projection argument.
            Common.GetUTMCoordinate(coordinate, out zoneLetter, out zoneNumber);
            // Each run of three zones reuses the column letters in blocks of 8: zones 1, 4, 7
            // start at index 0, zones 2, 5, 8 at 8, and zones 3, 6, 9 at 16. Example for zone 31:
            // (30 % 3) * 8 = 0.
            int offset = ((zoneNumber - 1) % 3) * 8;
            // Standard orientation shifts the column index down by one and alternate shifts it up
            // by nine; Parse undoes the same shift. For zone 31 with AA, offset = 0 - 1 = -1.
            if (orientation == GridOrientation.AL) offset += 9;
            else offset -= 1;

            ProjectedCoordinate pc = projection.ToProjectedCoordinate(coordinate);
            // Easting in 100 km units plus the offset, wrapped at the 24 column letters. Example:
            // easting 448,251 m gives 4.48251 - 1 = 3.48251, so floor 3 selects column D.
            double ux = ((pc.EastingValue * 1e-5 + offset) % 24);
            // Northing in 100 km units wrapped at the 20 row letters; even zones start five letters
            // later. Example: 5,411,932 m in zone 31 gives 54.11932 % 20 = 14.11932, row 14 (Q).
            double uy = ((pc.NorthingValue * 1e-5 + (zoneNumber % 2 == 0 ? 5 : 0)) % 20);

            // Floor keeps only the whole 100 km square; the fraction stays in pc and is shown
            // later by Easting and Northing.
            double X = Math.Floor(ux);
            double Y = Math.Floor(uy);

            ColumnLetter c = (ColumnLetter)(int)X;
            // Row letters are numbered 0-19 in the same way, so the modulo 20 above keeps the
            // index within A through V.
            RowLetter r = (RowLetter)(int)Y;

            // The resolution is stored as given, and pc is kept at full precision.
            return new MilitaryGridReferenceSystemCoordinate(
                zoneNumber, zoneLetter, c, r, pc, resolution, orientation);
        }

        /// <summary>
        /// Creates a new instance of the MilitaryGridReferenceSystemCoordinate
        /// object from a given MGRS representation.
        /// </summary>
        /// <param name="mgrsRepresentation">Text representation of an MGRS direction.</param>
        /// <returns>
        /// An initialized instance of a <see cref="MilitaryGridReferenceSystemCoordinate">MGRS direction</see>
        /// indicated by the given text representation.
        /// </returns>
        /// <exception cref="FormatException">The coordinate could not be parsed.</exception>
        public static MilitaryGridReferenceSystemCoordinate Parse(string mgrsRepresentation)
        {
            // Defaults to one-meter resolution and standard orientation; the resolution passed
            // here replaces whatever the digit count implied.
            return Parse(mgrsRepresentation, MetricGridResolution.OneMeter, GridOrientation.AA);
        }
        /// <summary>
        /// Creates a new instance of the MilitaryGridReferenceSystemCoordinate
        /// object from a given M,GRS representation.
        /// </summary>
        /// <param name="mgrsRepresentation">
        /// Text representation of an MGRS direction.
        /// </param>
        /// <param name="resolution">
        /// The<see cref="MetricGridResolution">grid resolution</see>
        /// of the coordinate being parsed.
        /// </param>
        /// <param name="orientation">
        /// The<see cref="GridOrientation">orientation</see>
        /// of the coordinate being parsed.
        /// </param>
        /// <returns>
        /// An initialized instance of a
        /// <see cref="MilitaryGridReferenceSystemCoordinate">MGRS direction</see>
        /// indicated by the given text representation.
        /// </returns>
        /// <exception cref="FormatException">
        /// The coordinate could not be parsed.
        /// </exception>
        public static MilitaryGridReferenceSystemCoordinate Parse(string mgrsRepresentation,
            MetricGridResolution resolution, GridOrientation orientation)
        {
            var result = default(MilitaryGridReferenceSystemCoordinate);

            // Upper-casing lets lower-case letters match the enum names, because Enum.Parse below
            // is case-sensitive.
            string value = mgrsRepresentation.Trim().ToUpper();
            // Removes every space character so that spaced forms such as 31U DQ 48251 11932 and
            // packed forms parse alike; other whitespace inside the text is kept.
            while (value.IndexOf(" ") != -1)
            {
                value = value.Replace(" ", string.Empty);
            }

            int len = value.Length;
            // The shortest accepted text is one zone digit, a band letter and two square letters
            // (4 characters); the longest is two zone digits, three letters and ten digits (15).
            if (len < 4 || len > 15)
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS coordinate. The length is too long or too short.",
                    mgrsRepresentation));
            }

            // Determine if the zone has one or two digits
            int offset = (len % 2) + 1;
            // There are three letters and the digit part must be even, so an odd total length
            // means a two-digit zone: 31UDQ4825111932 has length 15 and offset 2, while
            // 4QFJ12345678 has length 12 and offset 1.
            int zone;
            try
            {
                // Any failure while reading the zone digits, such as a letter in that position, is
                // rethrown as FormatException.
                zone = int.Parse(value.Substring(0, offset));
            }
            catch
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS coordinate. Expected a UZD length of 5",
                    mgrsRepresentation));
            }

            // The three letters follow the zone digits at offset, offset + 1 and offset + 2 in the
            // order band, column, row. Each helper throws FormatException for a letter outside its
            // enum.
            result._gridColumn = GetColumnLetter(value, offset);
            result._gridRow = GetRowLetter(value, offset);
            result._zoneLetter = GetZoneLetter(value, offset);
            // The 1-60 range check runs after the letters are read, so a bad letter is reported
            // before a bad zone number.
            result._zoneNumber = GetZoneNumber(zone, offset);
            result._orientation = orientation;

            // Everything after the three letters is the easting digits followed by the same number
            // of northing digits; it may be empty.
            string numeric = value.Substring(offset + 3);
            int numericlen = numeric.Length;
            // An odd digit count cannot be split evenly between easting and northing.
            if (numericlen % 2 == 1)
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS coordinate. Numeric portion has an invalid length. ",
                    mgrsRepresentation));
            }
            // Digit pairs 0-5 map directly onto MetricGridResolution values, and the 15-character
            // limit keeps digits at most 5.
            int digits = (int)(numericlen * 0.5);
            // Provisional: the final resolution is the caller's, applied by ToResolution at the
            // end.
            result._resolution = (MetricGridResolution)digits;

            // Scale that turns the digit string into whole meters within the 100 km square; for
            // example, 5 digits gives 1 and 3 digits gives 100.
            double multi = Math.Pow(10, 5 - digits);

            double easting = 0.0;
            try
            {
                // With zero digits the easting stays 0, which is the western edge of the square.
                if (digits > 0) easting = double.Parse(numeric.Substring(0, digits));
            }
            catch
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS coordinate. Easting portion could not be parsed. ",
                    mgrsRepresentation));
            }
            // Inverse of FromPosition: scale the digits, add the column index and subtract the
            // zone set's block start, in 100 km. Example 31UDQ4825111932: 48251 m, then + 3
            // (D) - 0 = 3 squares, 348,251 m.
            easting *= multi;
            easting += 1e5 * ((int)result._gridColumn - (8 * (((result._zoneNumber - 1) % 3))));
            // Standard orientation adds one back because FromPosition subtracted one, and
            // alternate subtracts nine after FromPosition added nine. In the example, 348,251 m +
            // 100 km = 448,251 m, exact in whole meters.
            easting += 1e5 * (result._orientation == GridOrientation.AL ? -9 : 1);

            // Rows repeat every 20 letters (2,000 km), so the row letter fixes northing only
            // within that cycle. northingBand counts how many full cycles to add, chosen from the
            // band letter and, near band edges, from the row letter (even zones: five letters back).
            RowLetter rl = (RowLetter)(((int)result._gridRow + (result._zoneNumber % 2 == 0 ? 15 : 0)) % 20);
            int northingBand = 0;
            // A zone letter outside the listed cases leaves northingBand at 0.
            switch (result._zoneLetter)
            {
                case ZoneLetter.C:
                    // In band C only row A gets a cycle added; rows B onward stay in cycle 0.
                    northingBand = (rl < RowLetter.B) ? 1 : 0;
                    break;
                case ZoneLetter.D:
                    northingBand = 1;
                    break;
                case ZoneLetter.E:
                    northingBand = 1;
                    break;
                case ZoneLetter.F:
                    // Band F: rows A-G belong to cycle 2, and rows H onward to cycle 1.
                    northingBand = ((rl < RowLetter.H) ? 2 : 1);
                    break;
                case ZoneLetter.G:
                    northingBand = 2;
                    break;
                case ZoneLetter.H:
                    // Band H: rows A-E take cycle 3, and rows F onward cycle 2.
                    northingBand = ((rl < RowLetter.F) ? 3 : 2);
                    break;
                case ZoneLetter.J:
                    northingBand = 3;
                    break;
                case ZoneLetter.K:
                    // Band K: rows A-C take cycle 4, and later rows cycle 3.
                    northingBand = ((rl < RowLetter.D) ? 4 : 3);
                    break;
                case ZoneLetter.L:
                    northingBand = (4);
                    break;
                case ZoneLetter.M:
                    // Band M: only row A takes cycle 5; every other row takes cycle 4.
                    northingBand = ((rl < RowLetter.B) ? 5 : 4);
                    break;
                case ZoneLetter.N:
                    // From N onward the cycle count starts again at 0.
                    northingBand = (0);
                    break;
                case ZoneLetter.P:
                    northingBand = 0;
                    break;
                case ZoneLetter.Q:
                    // Band Q: rows A-G take cycle 1, and rows H onward cycle 0.
                    northingBand = ((rl < RowLetter.H) ? 1 : 0);
                    break;
                case ZoneLetter.R:
                    northingBand = (1);
                    break;
                case ZoneLetter.S:
                    // Band S: rows A-E take cycle 2, and rows F onward cycle 1.
                    northingBand = ((rl < RowLetter.F) ? 2 : 1);
                    break;
                case ZoneLetter.T:
                    northingBand = (2);
                    break;
                case ZoneLetter.U:
                    // Band U: rows A-C take cycle 3 and later rows cycle 2; the worked northing
                    // example below uses this case.
                    northingBand = ((rl < RowLetter.D) ? 3 : 2);
                    break;
                case ZoneLetter.V:
                    northingBand = 3;
                    break;
                case ZoneLetter.W:
                    northingBand = 3;
                    break;
                case ZoneLetter.X:
                    // Band X: rows below Q take cycle 4, and later rows cycle 3.
                    northingBand = ((rl < RowLetter.Q) ? 4 : 3);
                    break;
            }

            double northing = 0.0;
            try
            {
                // The northing digits are the second half of numeric; with zero digits the
                // northing stays 0, the square's southern edge.
                if (digits > 0) northing = double.Parse(numeric.Substring(digits));
            }
            catch
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS coordinate. Northing portion could not be parsed. ",
                    mgrsRepresentation));
            }
            // Northing is the digit meters plus 100 km per row index plus 2,000 km per cycle.
            // Example with band U and row Q (14), cycle 2 because Q is not below D: 11,932 m +
            // 1,400 km + 4,000 km = 5,411,932 m.
            northing *= multi;
            northing += 1e5 * (int)rl;
            northing += 2e6 * northingBand;

            // Stored in meters at the precision the digits gave; a coarser target resolution does
            // not truncate it.
            result._coordinate = new ProjectedCoordinate(easting, northing, DistanceUnit.Meters);

            // ToResolution copies all fields and swaps only the resolution. Parsing
            // 31UDQ4825111932 at TenMeters therefore keeps 448,251 m but prints 4825 and 1193.
            return result.ToResolution(resolution);
        }
        /// <summary>
        /// Accepts 1 through 60 and throws FormatException otherwise, for example for zone 0 or 61.
        /// </summary>
        static int GetZoneNumber(int zone, int offset)
        {
            if (zone < 1 || zone > 60)
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid UTM Zone Number. Zone Number must be between 1 and 60.", zone.ToString()));
            }
            return zone;
        }
        static ZoneLetter GetZoneLetter(string mgrs, int offset)
        {
            try
            {
                // ignoreCase is false, so this relies on Parse having upper-cased the text; a
                // letter with no member in the enum raises an error that becomes FormatException.
                return (ZoneLetter)Enum.Parse(typeof(ZoneLetter), mgrs.Substring(offset, 1), false);
            }
            catch
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid UTM Zone Letter.", mgrs.Substring(offset, 1)));
            }
        }
        static ColumnLetter GetColumnLetter(string mgrs, int offset)
        {
            try
            {
                return (ColumnLetter)Enum.Parse(typeof(ColumnLetter), mgrs.Substring(offset + 1, 1), false);
            }
            catch
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS Column Letter.", mgrs.Substring(offset + 1, 1)));
            }

        }
        static RowLetter GetRowLetter(string mgrs, int offset)
        {
            try
            {
                return (RowLetter)Enum.Parse(typeof(RowLetter), mgrs.Substring(offset + 2, 1), false);
            }
            catch
            {
                throw new FormatException(string.Format(
                    "Value \"{0}\" is not a valid MGRS Row Letter.", mgrs.Substring(offset + 2, 1)));
            }
        }

        /// <summary>
        /// Initializes a new instance of the MilitaryGridReferenceSystemCoordinate type.
        /// </summary>
        /// <param name="mgrsRepresenation">A properly formatted MGRS representation.</param>
        public MilitaryGridReferenceSystemCoordinate(string mgrsRepresenation)
            : this(mgrsRepresenation, MetricGridResolution.OneMeter, GridOrientation.AA)
        {
        }

        /// <summary>
        /// Creates a new instance of the given Military Grid Reference System Coordinate
        /// </summary>
        /// <param name="mgrsRepresenation">
        /// String representation of an MGRS coordinate.
        /// </param>
        /// <param name="resolution">
        /// MGRS resolution
        /// </param>
        /// <param name="orientation">
        /// MGRS orientation
        /// </param>
        public MilitaryGridReferenceSystemCoordinate(
            string mgrsRepresenation, MetricGridResolution resolution, GridOrientation orientation)
        {
            // Goes through the static Parse, so malformed text throws FormatException in the same
            // way; each parsed field is then copied into this instance.
            var parsed = Parse(mgrsRepresenation, resolution, orientation);
            this._coordinate = parsed._coordinate;
            this._gridColumn = parsed._gridColumn;
            this._gridRow = parsed._gridRow;
            this._resolution = parsed._resolution;
            this._zoneLetter = parsed._zoneLetter;
            this._zoneNumber = parsed._zoneNumber;
            this._orientation = parsed._orientation;
        }
        /// <summary>
        /// Initializes a new instance of the MilitaryGridReferenceSystemCoordinate type.
        /// </summary>
        /// <param name="zoneNumber">An Integer containing the zone number.</param>
        /// <param name="zoneLetter">A Zone containing the zone letter.</param>
        /// <param name="column">A ColumnLetter containing the grid square column.</param>
        /// <param name="row">A RowLetter containing the grid square row.</param>
        /// <param name="coordinate">A ProjectedCoordinate</param>
        /// <param name="resolution">MGRS resolution.</param>
        /// <param name="orientation">MGRS orientation.</param>
        public MilitaryGridReferenceSystemCoordinate(
            int zoneNumber, ZoneLetter zoneLetter,
            ColumnLetter column, RowLetter row,
            ProjectedCoordinate coordinate,
            MetricGridResolution resolution, GridOrientation orientation)
        {
            // Stores the values as given with no checks; nothing ties the letters to the
            // coordinate, and IsInvalid reports a bad zone number or letter later.
            this._coordinate = coordinate;
            this._gridColumn = column;
            this._gridRow = row;
            this._resolution = resolution;
            this._zoneLetter = zoneLetter;
            this._zoneNumber = zoneNumber;
            this._orientation = orientation;
        }
        /// <summary>
        /// Gets the ZoneLetter from an MGRS coordinate.
        /// </summary>
        public ZoneLetter ZoneLetter
        {
            get { return _zoneLetter; }
        }
        /// <summary>
        /// Gets the zone number of an MGRS coordinate.
        /// </summary>
        public int ZoneNumber
        {
            get { return _zoneNumber; }
        }
        /// <summary>
        /// Gets the RowLetter of an MGRS coordinate.
        /// </summary>
        public RowLetter GridRow
        {
            get { return _gridRow; }
        }
        /// <summary>
        /// Gets the ColumnLetter of an MGRS coordinate.
        /// </summary>
        public ColumnLetter GridColumn
        {
            get { return _gridColumn; }
        }
        /// <summary>
        /// Gets the resolution of an MGRS coordinate.
        /// </summary>
        public MetricGridResolution Resolution
        {
            get { return _resolution; }
        }
        /// <summary>
        /// Gets the numeric portion of the easting value.
        /// </summary>
        public int Easting
        {
            // Drops the whole 100 km squares from the whole meters and divides the remainder down
            // to the resolution's digit count, all in exact whole numbers. Example: 448,251 m
            // gives 48,251 m, which is 48251 at OneMeter, 482 at OneHundredMeters and 0 at
            // OneHundredKilometers.
            get
            {
                double meters = Math.Floor(_coordinate.EastingValue);
                double wholeSquares = Math.Floor(meters / 1e5) * 1e5;
                meters -= wholeSquares;
                int resolution = (int)_resolution;
                double resMult = Math.Pow(10, 5 - resolution);
                // Floor rather than rounding, so the value is truncated toward the square's
                // south-west corner; 448,259 m at TenMeters gives 4825.9 and then 4825.
                return (int)Math.Floor(meters / resMult);
            }
        }
        /// <summary>
        /// Gets the numeric portion of the northing value.
        /// </summary>
        public int Northing
        {
            // Same method as Easting applied to northing; the row letter and cycle count both fall
            // into the discarded 100 km squares, so 5,411,932 m gives 11,932 m and then 11932 at
            // OneMeter.
            get
            {
                double meters = Math.Floor(_coordinate.NorthingValue);
                double wholeSquares = Math.Floor(meters / 1e5) * 1e5;
                meters -= wholeSquares;
                int resolution = (int)_resolution;
                double resMult = Math.Pow(10, 5 - resolution);
                return (int)Math.Floor(meters / resMult);
            }
        }
        /// <summary>
        /// Gets the orientation of the MGRS coordinate.
        /// </summary>
        public GridOrientation Orientation
        {
            get { return _orientation; }
        }
        /// <summary>
        /// Gets a value indicating whether the coordinate is empty.
        /// </summary>
        public bool IsEmpty
        {
            // True only when every field equals the default, including zone 0, so Empty also
            // counts as IsInvalid.
            get { return Equals(Empty); }
        }
        /// <summary>
        /// Gets a value indicating whether the coordinate is invalid.
        /// </summary>
        public bool IsInvalid
        {
            get
            {
                // Checks the zone range, then the band letter range C-X, then the projected
                // coordinate's own validity. Invalid fails the first check because its zone is 0.
                if (_zoneNumber < 1 || _zoneNumber > 60) return true;
                if (_zoneLetter < ZoneLetter.C || _zoneLetter > ZoneLetter.X)
                    return true;
                return _coordinate.IsInvalid;
            }
        }
        /// <summary>
        /// Returns a copy of the MGRS coordinate set to the given resolution.
        /// </summary>
        /// <param name="resolution">desired resolution</param>
        /// <returns>A new MGRS coordinate</returns>
        public MilitaryGridReferenceSystemCoordinate ToResolution(MetricGridResolution resolution)
        {
            // Keeps the stored meters; only display precision and equality change.
            return new MilitaryGridReferenceSystemCoordinate(_zoneNumber, _zoneLetter,
                _gridColumn, _gridRow, _coordinate, resolution, _orientation);
        }
        /// <summary>
        /// Gets the projection associated with the UTM coordinate. This
        /// method uses the WGS84 ellipsoid.
        /// </summary>
        public TransverseMercator GetProjection()
        {
            // Letters ordered before N are passed as true to Common.UTM, the same flag
            // UniversalTransverseMercatorCoordinate.GetProjection derives from a position.
            return Common.UTM((_zoneLetter < ZoneLetter.N),
                _zoneNumber, Ellipsoid.Default);
        }
        /// <summary>
        /// Gets the projection associated with the UTM coordinate.
        /// </summary>
        /// <param name="ellipsoid">
        /// An <see cref="Ellipsoid">ellipsoid</see>
        /// used to describe the shape of earth being used to calculate
        /// the UTM projection.
        /// </param>
        public TransverseMercator GetProjection(Ellipsoid ellipsoid)
        {
            // Same zone rule as GetProjection() but with the caller's ellipsoid.
            return Common.UTM((_zoneLetter < ZoneLetter.N),
                _zoneNumber, ellipsoid);
        }
        /// <summary>
        /// Converts an MGRS coordinate to its corresponding Latitude-Longitude
        /// equivalent.
        /// </summary>
        /// <returns>
        /// A <see cref="Position">Position</see> object containing the
        /// latitude and longitude equivalent for an MGRS coordinate.
        /// </returns>
        public Position ToPosition()
        {
            // Uses the stored zone and the default ellipsoid; the square letters play no part in
            // converting back.
            return ToPosition(GetProjection());
        }
        /// <summary>
        /// Converts an MGRS coordinate to its corresponding Latitude-Longitude
        /// equivalent.
        /// </summary>
        /// <param name="projection">
        /// The applicable <see cref="TransverseMercator">UTM projection</see>
        /// for the given MGRS coordinate.
        /// </param>
        /// <returns>
        /// A <see cref="Position">Position</see> object containing the
        /// latitude and longitude equivalent for an MGRS coordinate.
        /// </returns>
        public Position ToPosition(TransverseMercator projection)
        {
            // Only the projected meters are converted and the letters are ignored, so the result
            // matches the stored zone only when projection belongs to it.
            return projection.ToPosition(_coordinate);
        }
        /// <summary>
        /// Returns a text representation of an MGRS coordinate suitable for display.
        /// </summary>
        /// <returns>
        /// A string containing a text representation of an
        /// <see cref="MilitaryGridReferenceSystemCoordinate">MilitaryGridReferenceSystemCoordinate object</see>.
        /// </returns>
        public override string ToString()
        {
            // At 100 km resolution there are no digits, giving text such as 31U DQ.
            if (_resolution == MetricGridResolution.OneHundredKilometers)
            {
                return string.Format("{0}{1} {2}{3}", _zoneNumber.ToString(),
                    _zoneLetter.ToString(), _gridColumn.ToString(), _gridRow.ToString());
            }
            else
            {
                // A D format with the digit count zero-pads each part, so at OneHundredMeters an
                // Easting of 482 prints 482 and 5 prints 005. A full example is 31U DQ 48251
                // 11932.
                string fmt = "D" + (int)_resolution;
                return string.Format("{0}{1} {2}{3} {4} {5}", 
                    _zoneNumber.ToString(), _zoneLetter.ToString(),
                    _gridColumn.ToString(), _gridRow.ToString(),
                    Easting.ToString(fmt), Northing.ToString(fmt));

            }
        }
        /// <summary>
        /// Returns a value indicating whether the given object and this object
        /// are equal in value.
        /// </summary>
        /// <param name="obj">
        /// An <see cref="Object">Object</see> for which equality is being
        /// tested.
        /// </param>
        /// <returns>
        /// <value>true</value> if the two objects are equal; otherwise
        /// <value>false</value>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Any other type, null included, gives false; a boxed value is unboxed and compared
            // field by field.
            return obj is MilitaryGridReferenceSystemCoordinate ?
                Equals((MilitaryGridReferenceSystemCoordinate)obj) : false;
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the display text, which is built from the zone, letters, resolution and
            // digits, so equal values always hash alike. Values that differ only in orientation,
            // or in meters beyond the shown digits, share a hash.
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Returns a value indicating whether the given MilitaryGridReferenceSystemCoordinate object and
        /// this object are equal in value.
        /// </summary>
        /// <param name="other">
        /// A MilitaryGridReferenceSystemCoordinate type for which equality is being tested.
        /// </param>
        /// <returns>
        /// <value>true</value> if the two objects are equal; otherwise, <value>false</value>.
        /// </returns>
        public bool Equals(MilitaryGridReferenceSystemCoordinate other)
        {
            // All seven fields must match, so the same position at two resolutions or two
            // orientations is unequal; the coordinate is compared with ProjectedCoordinate's ==
            // operator.
            return _coordinate == other._coordinate && _gridColumn == other._gridColumn &&
                _gridRow == other._gridRow && _orientation == other._orientation &&
                _resolution == other._resolution && _zoneLetter == other._zoneLetter &&
                _zoneNumber == other._zoneNumber;
        }

        /// <summary>
        /// Returns a copy of the MGRS coordinate.
        /// </summary>
        public MilitaryGridReferenceSystemCoordinate Clone()
        {
            // Builds a value with the same seven fields; assigning the struct gives the same
            // result.
            return new MilitaryGridReferenceSystemCoordinate(_zoneNumber, _zoneLetter,
                _gridColumn, _gridRow, _coordinate, _resolution, _orientation);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
