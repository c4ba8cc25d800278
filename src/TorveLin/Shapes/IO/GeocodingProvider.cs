using System;

namespace TorveLin.Shapes.IO {
    /// <summary>
    ///     Represents a geocoding service.
    /// </summary>
    /// <remarks>
    ///     If the service is never set, the <see cref="GeocoderDotUS"/> service is used.
    /// </remarks>
    public abstract class GeocodingProvider {
        /// <summary>
        ///     Interfaces with the default <see cref="GeocodingProvider"/> to provide latitude/longitude information for the provided <see cref="StreetAddress"/>.
        /// </summary>
        /// <param name="address">The street address to geocode.</param>
        /// <param name="isAddressOverwritten">Indicates if the existing street address information will be overwritten with geocoded information, e.g. the nine digit ZIP code.</param>
        /// <returns>Returns true if the address was succesffully geocoded; otherwise false.</returns>
        public abstract bool Geocode(StreetAddress address, bool isAddressOverwritten);
        /// <summary>
        ///     Interfaces with the default <see cref="GeocodingProvider"/> to provide <see cref="StreetAddress"/> information for the provided set of coordinates.
        /// </summary>
        /// <param name="location">The coordinates code.</param>
        /// <returns>Returns a <see cref="StreetAddress"/> representing the geocoded address if the location was succesfully geocoded; otherwise false.</returns>
        public abstract StreetAddress ReverseGeocode(Position location);

        // "default" method overloads
        public bool Geocode(StreetAddress address) { return this.Geocode(address, false); }

        #region Default

        /// <summary>
        ///     Gets or sets the default <see cref="GeocodingProvider"/>.
        /// </summary>
        /// <value>
        ///     The default value is the <see cref="GeocoderDotUS"/> service.
        /// </value>
        /// <exception cref="ArgumentNullException">
        ///     When the value is set to null.
        /// </exception>
        public static GeocodingProvider Default {
            get { return GeocodingProvider._Default; }
            set {
                if (value == null) { throw new ArgumentNullException("Default", "The default geocoding provider cannot be null."); }
                GeocodingProvider._Default = value;
            }
        } private static GeocodingProvider _Default = new GeocoderDotUS();

        #endregion
    }
}
