/*
 * Represents a position as a UTM zone number, band letter and projected easting and northing, and
 * converts in both directions with a TransverseMercator projection. FromPosition asks
 * Common.GetUTMCoordinate for the zone of a position and projects the position with that zone's
 * projection. ToPosition rebuilds the projection from the stored number and letter and inverts it.
 * The MGRS coordinate type calls GetProjection(Position) to choose its projection, so both types
 * pick the zone by the same rule. Validity, equality and hashing all use the same three fields.
 */
using System;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Geodesy
{
    /// <summary>
    /// Defines a UTM (Universal Transverse Mercator) coordinate.
    /// </summary>
    public struct UniversalTransverseMercatorCoordinate 
        : IEquatable<UniversalTransverseMercatorCoordinate>,
        ICloneable<UniversalTransverseMercatorCoordinate>
    {
        /// <summary>
        /// Band letter; letters ordered before N make GetProjection pass true as the first argument
        /// to Common.UTM.
        /// </summary>
        ZoneLetter _zoneLetter;
        /// <summary>
        /// Zone number, which IsInvalid accepts only from 1 through 60; no constructor checks it.
        /// </summary>
        int _zoneNumber;
        /// <summary>
        /// Easting and northing in the zone's projection.
        /// </summary>
        ProjectedCoordinate _coordinate;

        /// <summary>
        /// Returns an empty UTM coordinate.
        /// </summary>
        public static readonly UniversalTransverseMercatorCoordinate Empty =
            default(UniversalTransverseMercatorCoordinate);
        /// <summary>
        /// Returns an invalid UTM coordinate.
        /// </summary>
        public static readonly UniversalTransverseMercatorCoordinate Invalid =
            new UniversalTransverseMercatorCoordinate(0,
                (ZoneLetter)(-1), ProjectedCoordinate.Invalid);

        /// <summary>
        /// Runs LicenseRoot.Activate once when the type initializes, after Empty and Invalid have
        /// been set.
        /// </summary>
        static UniversalTransverseMercatorCoordinate()
        {
            LicenseRoot.Activate();
        }

        /// <summary>
        /// Gets the UTM projection for a given coordinate based on the WGS84 ellipsoid.
        /// </summary>
        /// <param name="coordinate">A Position object.</param>
        /// <returns>A TransverseMercator object representing the applicable UTM projection.</returns>
        public static TransverseMercator GetProjection(Position coordinate)
        {
            // Overload that uses the default ellipsoid.
            return GetProjection(coordinate, Ellipsoid.Default);
        }

        /// <summary>
        /// Gets the UTM projection for a given coordiante based on a specified <see cref="Ellipsoid">ellipsoid</see>.
        /// </summary>
        /// <param name="coordinate">A Position object.</param>
        /// <param name="ellipsoid">An Ellipsoid object.</param>
        /// <returns>A TransverseMercator object representing the applicable UTM projection.</returns>
        public static TransverseMercator GetProjection(Position coordinate, Ellipsoid ellipsoid)
        {
            ZoneLetter zoneLetter;
            int zoneNumber;
            // Only the zone number and letter are used here to pick the projection; the position
            // itself is not projected.
            Common.GetUTMCoordinate(coordinate, out zoneLetter, out zoneNumber);
            // The first argument is true for letters ordered before N, the same rule
            // GetProjection(Ellipsoid) applies to a stored value. A value made by FromPosition
            // therefore converts back with the same projection it was made with.
            return Common.UTM((zoneLetter < ZoneLetter.N), zoneNumber, ellipsoid);
        }

        /// <summary>
        /// Converts a given latitude\longitude position into its corresponding
        /// UTM representation.
        /// </summary>
        /// <param name="coordinate">The coordinate to convert.</param>
        /// <returns>
        /// A <see cref="UniversalTransverseMercatorCoordinate">UTM coordinate</see>
        /// that corresponds to the given latitude-longitude position.
        /// </returns>
        public static UniversalTransverseMercatorCoordinate FromPosition(Position coordinate)
        {
            // The zone is looked up from the position twice: once to build the projection, and
            // again inside the two-argument overload for the stored labels.
            return FromPosition(GetProjection(coordinate), coordinate);
        }

        /// <summary>
        /// Converts a given latitude/longitude coordinate into its corresponding
        /// UTM representation.
        /// </summary>
        /// <param name="projection">
        /// The applicable 
        /// <see cref="TransverseMercator">Universal)Transverse Mercator)</see>
        /// object for the given Position.
        /// </param>
        /// <param name="coordinate">The coordinate to convert.</param>
        /// <returns>
        /// A <see cref="UniversalTransverseMercatorCoordinate">UTM coordinate</see>
        /// that corresponds to the given latitude-longitude position.
        /// </returns>
        public static UniversalTransverseMercatorCoordinate FromPosition(
            TransverseMercator projection, Position coordinate)
        {
            ZoneLetter zoneLetter;
            int zoneNumber;
            // The labels always come from the position, whatever projection is passed, so they
            // describe the projected values only when projection belongs to that zone.
            Common.GetUTMCoordinate(coordinate, out zoneLetter, out zoneNumber);

            // The projected coordinate is stored exactly as the projection returns it.
            return new UniversalTransverseMercatorCoordinate(
                zoneNumber, zoneLetter,
                projection.ToProjectedCoordinate(coordinate));
        }

        /// <summary>
        /// Initializes a new instance of the UTM type.
        /// </summary>
        /// <param name="zoneNumber">An Int32 containing the UTM zone for the given coordinate.</param>
        /// <param name="zoneLetter">A <see cref="ZoneLetter">Zone</see> containing the UTM zone letter.</param>
        /// <param name="easting">A <see cref="Distance">Distance</see> containing the easting value.</param>
        /// <param name="northing">A <see cref="Distance">Distance</see> containing the northing value.</param>
        public UniversalTransverseMercatorCoordinate(int zoneNumber, ZoneLetter zoneLetter,
            Distance easting, Distance northing)
            : this(zoneNumber, zoneLetter, new ProjectedCoordinate(easting, northing))
        {
        }

        /// <summary>
        /// Initializes a new instance of the UTM type.
        /// </summary>
        /// <param name="zoneNumber">An Int32 containing the UTM zone for the given coordinate.</param>
        /// <param name="zoneLetter">A <see cref="ZoneLetter">Zone</see> containing the UTM zone letter.</param>
        /// <param name="coordinate">A <see cref="ProjectedCoordinate">ProjectedCoordinate</see> containing the easting and northing values.</param>
        public UniversalTransverseMercatorCoordinate(int zoneNumber, ZoneLetter zoneLetter,
            ProjectedCoordinate coordinate)
        {
            // Stores the values unchecked; IsInvalid reports a bad zone number or letter later.
            _coordinate = coordinate;
            _zoneLetter = zoneLetter;
            _zoneNumber = zoneNumber;
        }

        /// <summary>
        /// Gets the <see cref="ZoneLetter">UTM zone letter</see>
        /// for the given UTM coordinate.
        /// </summary>
        public ZoneLetter ZoneLetter
        {
            get { return _zoneLetter; }
        }

        /// <summary>
        /// Gets the UTM zone number for the given UTM coordinate.
        /// </summary>
        public int ZoneNumber
        {
            get { return _zoneNumber; }
        }

        /// <summary>
        /// Gets the <see cref="ProjectedCoordinate">numeric portion</see>
        /// of the UTM coordinate.
        /// </summary>
        public ProjectedCoordinate NumericCoordinate
        {
            get { return _coordinate; }
        }

        /// <summary>
        /// Gets a value indicating whether the coordinate is empty.
        /// </summary>
        public bool IsEmpty
        {
            // Empty is the default value with zone 0, so an empty coordinate is also reported as
            // invalid.
            get { return Equals(Empty); }
        }

        /// <summary>
        /// Gets a value indicating whether an instance is invalid.
        /// </summary>
        public bool IsInvalid
        {
            get
            {
                // Checks zone 1-60, then band letter C-X, then defers to the projected
                // coordinate's own check. Invalid fails at the first check because its zone is 0.
                if (_zoneNumber < 1 || _zoneNumber > 60) return true;
                if (_zoneLetter < ZoneLetter.C || _zoneLetter > ZoneLetter.X)
                    return true;
                return _coordinate.IsInvalid;
            }
        }
        /// <summary>
        /// Gets the projection associated with the UTM coordinate. This
        /// method uses the WGS84 ellipsoid.
        /// </summary>
        /// <returns>
        /// A <see cref="TransverseMercator">TransverseMercator object</see>
        /// indicating the transverse mercator projection for the given
        /// coordinate.
        /// </returns>
        public TransverseMercator GetProjection()
        {
            // Overload for the default ellipsoid.
            return GetProjection(Ellipsoid.Default);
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
            // Rebuilt from the stored fields on every call, so a different ellipsoid changes only
            // the projection, never the stored meters.
            return Common.UTM((_zoneLetter < ZoneLetter.N),
                _zoneNumber, ellipsoid);
        }
        /// <summary>
        /// Converts the UTM coordinate to its corresponding latitude-longitude
        /// equivalent.
        /// </summary>
        public Position ToPosition()
        {
            // Uses the stored zone with the default ellipsoid.
            return ToPosition(GetProjection());
        }
        /// <summary>
        /// Converts the UTM coordinate to its corresponding latitude-longitude
        /// equivalent using the given projection.
        /// </summary>
        /// <param name="projection">The applicable UTM projection.</param>
        public Position ToPosition(TransverseMercator projection)
        {
            // The stored meters are inverted with the given projection alone; the zone fields are
            // not consulted.
            return projection.ToPosition(_coordinate);
        }
        /// <summary>
        /// Returns a text representation of a UTM coordinate suitable for display.
        /// </summary>
        /// <returns>
        /// A string containing a text representation of a
        /// <see cref="UniversalTransverseMercatorCoordinate">
        /// UTM coordinate</see>.
        /// </returns>
        public override string ToString()
        {
            // Zone number and letter are written together, followed by a comma, a space and the
            // coordinate's own text, as in 31U followed by whatever ProjectedCoordinate prints.
            return string.Format("{0}{1}, {2}", _zoneNumber.ToString(),
                _zoneLetter.ToString(), _coordinate.ToString());
        }
        /// <summary>
        /// Returns a value indicating whether the given object and
        /// this object are equal in value.
        /// </summary>
        /// <param name="obj">
        /// An object for which equality is being tested.
        /// </param>
        /// <returns>
        /// <value>true</value> if the two objects are equal; otherwise, <value>false</value>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Anything other than a boxed UTM coordinate, null included, compares unequal.
            return obj is UniversalTransverseMercatorCoordinate ?
                Equals((UniversalTransverseMercatorCoordinate)obj) : false;
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // XOR of the three field hashes; equal values give equal hashes, though different
            // values can collide.
            return _coordinate.GetHashCode() ^ _zoneLetter.GetHashCode()
                ^ _zoneNumber.GetHashCode();
        }

        /// <summary>
        /// Returns a value indicating whether the given UniversalTransverseMercatorCoordinate object and
        /// this object are equal in value.
        /// </summary>
        /// <param name="other">
        /// A UniversalTransverseMercatorCoordinate Type for which equality is being tested.
        /// </param>
        /// <returns>
        /// <value>true</value> if the two objects are equal; otherwise, <value>false</value>.
        /// </returns>
        public bool Equals(UniversalTransverseMercatorCoordinate other)
        {
            // Equal only when the zone number, letter and coordinate all match; the coordinate is
            // compared with ProjectedCoordinate's == operator.
            return _coordinate == other._coordinate && _zoneLetter == other._zoneLetter
                && _zoneNumber == other._zoneNumber;
        }

        /// <summary>
        /// Returns a copy of the UTM coordinate.
        /// </summary>
        public UniversalTransverseMercatorCoordinate Clone()
        {
            // Builds a value with the same three fields; assigning the struct gives the same
            // result.
            return new UniversalTransverseMercatorCoordinate(_zoneNumber,
                _zoneLetter, _coordinate);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
