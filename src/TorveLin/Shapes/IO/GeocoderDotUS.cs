using System;
using System.Web;
using System.Net;
using System.IO;

namespace TorveLin.Shapes.IO {
    /// <summary>
    ///     Geocoding provider implemented by using the geocoder.us <see cref="HttpWebRequest"/> geocoding service.
    /// </summary>
    /// <example>
    ///     The following code demonstrates how to use the geocoding functions of the <see cref="GeocoderDotUS"/>. 
    ///     <code lang="VB.NET">
    ///         Dim address As New StreetAddress(&quot;1111 Main Street, Gridley&quot;, &quot;US&quot;)
    ///         If GeocodingProvider.Default.Geocode(address) Then
    ///             layer.Add(address)    
    ///         End If
    ///     </code>
    ///     <code>
    ///         StreetAddress address = new StreetAddress("1111 Main Street, Gridley", "US");
    ///         if (GeocodingProvider.Default.Geocode(address))
    ///             layer.Add(address);
    ///     </code>
    /// </example>
    public class GeocoderDotUS : GeocodingProvider {
        private string _Username;
        private string _Password;

        /// <summary>
        ///     Initializes a new instance of the <see cref="GeocoderDotUS"/> object.
        /// </summary>
        public GeocoderDotUS() : base() {
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="GeocoderDotUS"/> object.
        /// </summary>
        /// <param name="username">Username to use for authentication.</param>
        /// <param name="password">Password to use for authentication.</param>
        public GeocoderDotUS(string username, string password) {
            _Username = username;
            _Password = password;
        }

        #region Authentication

        /// <summary>
        ///     Gets or sets the username used to authenticate requests.
        /// </summary>
        /// <value>
        ///     The API username.
        /// </value>
        /// <remarks>
        ///     You may enter your username or email address here.
        /// </remarks>
        public string Username {
            get { return _Username; }
            set { _Username = value; }
        }
        /// <summary>
        ///     Gets or sets the password used to authenticate requests.
        /// </summary>
        /// <value>
        ///     The API password.
        /// </value>
        public string Password {
            get { return _Password; }
            set { _Password = value; }
        }

        #endregion
        #region Overridden Geocoding Service

        /// <summary>
        ///     Interfaces with a <see cref="GeocoderDotUS"/> to provide latitude/longitude information for the provided <see cref="StreetAddress"/>.
        /// </summary>
        /// <param name="address">The street address to geocode.</param>
        /// <param name="isAddressOverwritten">Indicates if the existing street address information will be overwritten with geocoded information, e.g. the nine digit ZIP code.</param>
        /// <returns>Returns true if the address was succesffully geocoded; otherwise false.</returns>
        public override bool Geocode(StreetAddress address, bool isAddressOverwritten) {
            // determine if we're doing the account version or not
            string url;
            if (_Username == null)
                url = Properties.Settings.Default.GeocoderDotUSAddress + "?address=" + HttpUtility.UrlEncode(address.Address);
            else
                url = Properties.Settings.Default.GeocoderDotUSMemberAddress + "?address=" + HttpUtility.UrlEncode(address.Address);

            // append on the city, state, ZIP filter
            if (!String.IsNullOrEmpty(address.City)) { url += "," + HttpUtility.UrlEncode(address.City); }
            if (!String.IsNullOrEmpty(address.State)) { url += "," + HttpUtility.UrlEncode(address.State); }
            if (!String.IsNullOrEmpty(address.Zip)) { url += "," + HttpUtility.UrlEncode(address.Zip); }

            // invoke the geocoder
            StreamReader reader = null;
            try {
                WebRequest request = WebRequest.Create(url);
                if (_Username != null) { request.Credentials = new NetworkCredential(_Username, _Password); }
                reader = new StreamReader(request.GetResponse().GetResponseStream());
                string delimitted = reader.ReadToEnd();
                string[] data = delimitted.Replace("\n","").Split(new char[] { ',' });

                // build the position
                address.Location = new Position(data[0], data[1], System.Globalization.CultureInfo.InvariantCulture);
                if (isAddressOverwritten) {
                    address.Address = data[2];
                    address.City = data[3];
                    address.State = data[4];
                    address.Zip = data[5];
                }

                // return true
                return true;
            } catch {
                // return false to indicate failure
                return false;
            } finally {
                if (reader != null) { reader.Close(); }
            }
        }

        /// <summary>
        ///     Interfaces with <see cref="GeocoderDotUS"/> to provide <see cref="StreetAddress"/> information for the provided set of coordinates.
        /// </summary>
        /// <param name="location">The coordinates code.</param>
        /// <returns>Returns a <see cref="StreetAddress"/> representing the geocoded address if the location was succesfully geocoded; otherwise false.</returns>
        /// <exception cref="NotSupportedException">Reverse geocoding is not supported by this provider.</exception>
        public override StreetAddress ReverseGeocode(Position location) {
            throw new NotSupportedException("Reverse geocoding is not supported by the geocoder.us service.");
        }

        #endregion
    }
}
