using System;
using System.Net;
using System.Xml;
using System.Web;
using System.IO;

namespace TorveLin.Shapes.IO {
    /// <summary>
    ///     Geocoding provider implemented by using the Yahoo! RESTful Web Services <see cref="HttpWebRequest"/> geocoding service.
    /// </summary>
    public class YahooGeocoder : GeocodingProvider {
        private static string _ApplicationID;

        /// <summary>
        ///     Initializes a new instance of the <see cref="YahooGeocoder"/> object.
        /// </summary>
        public YahooGeocoder() : base() {
        }

        #region ApplicationID

        /// <summary>
        ///     Gets or sets the UTF-8 encoded application identifier required for Yahoo! geocoding requests.
        /// </summary>
        /// <value>
        ///     The application identifier obtained from Yahoo!
        /// </value>
        /// <exception cref="ArgumentNullException">
        ///     When the value is set to null.
        /// </exception>
        /// <remarks>
        ///     Yahoo! Maps web services require an application ID, which has you can get by signing up with Yahoo!  You 
        ///     can register here: http://developer.yahoo.com/wsregapp
        /// </remarks>
        public string ApplicationID {
            get { return _ApplicationID; }
            set {
                if (value == null) throw new ArgumentNullException("ApplicationID", "The Yahoo! Maps Geocoding service is free to use, but it requires an application ID in order to function.  You can register for an ID online here: http://developer.yahoo.com/wsregapp");
                _ApplicationID = value;
            }
        }

        #endregion
        #region Overridden Geocoding Service

        /// <summary>
        ///     Interfaces with a <see cref="YahooGeocoder"/> to provide latitude/longitude information for the provided <see cref="StreetAddress"/>.
        /// </summary>
        /// <param name="address">The street address to geocode.</param>
        /// <returns>Returns true if the address was succesffully geocoded; otherwise false.</returns>
        public override bool Geocode(StreetAddress address, bool isAddressOverwritten) {
            // build the url to invoke
            string uri = Properties.Settings.Default.YahooGeocoderAddress + "?appid=" + _ApplicationID + "&street=" + HttpUtility.UrlEncode(address.Address) + "&city=" + HttpUtility.UrlEncode(address.City) + "&state=" + HttpUtility.UrlEncode(address.State);
            XmlReader reader = null;
            try {
                // create the reader
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.CloseInput = true;
                readerSettings.IgnoreComments = true;
                readerSettings.IgnoreWhitespace = true;
                readerSettings.IgnoreProcessingInstructions = true;
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                reader = XmlReader.Create(WebRequest.Create(uri).GetResponse().GetResponseStream(), readerSettings);

                // read the document
                Latitude latitude = Latitude.Empty;
                Longitude longitude = Longitude.Empty;
                while (!reader.EOF) {
                    if (reader.NodeType == XmlNodeType.Element) {
                        switch (reader.LocalName) {
                            case "Latitude":
                                latitude = new Latitude(reader.ReadElementContentAsDouble());
                                continue;
                            case "Longitude":
                                longitude = new Longitude(reader.ReadElementContentAsDouble());
                                continue;
                            case "Address":
                                if (isAddressOverwritten) { address.Address = reader.ReadElementContentAsString(); }
                                else { reader.ReadElementContentAsString(); }
                                continue;
                            case "City":
                                if (isAddressOverwritten) { address.City = reader.ReadElementContentAsString(); }
                                else { reader.ReadElementContentAsString(); }
                                continue;
                            case "State":
                                if (isAddressOverwritten) { address.State = reader.ReadElementContentAsString(); }
                                else { reader.ReadElementContentAsString(); }
                                continue;
                            case "Zip":
                                if (isAddressOverwritten) { address.Zip = reader.ReadElementContentAsString(); }
                                else { reader.ReadElementContentAsString(); }
                                continue;
                            case "Country":
                                if (isAddressOverwritten) { address.Country = reader.ReadElementContentAsString(); }
                                else { reader.ReadElementContentAsString(); }
                                continue;
                        }
                    }
                    reader.Read();
                }
                if (!latitude.IsEmpty && !longitude.IsEmpty) {
                    address.Location = new Position(latitude, longitude);
                    return true;
                }
                return false;
            } catch { return false; } finally { if (reader != null) { reader.Close(); } }
        }

        /// <summary>
        ///     Interfaces with the default <see cref="GeocodingProvider"/> to provide <see cref="StreetAddress"/> information for the provided set of coordinates.
        /// </summary>
        /// <param name="location">The coordinates code.</param>
        /// <returns>Returns a <see cref="StreetAddress"/> representing the geocoded address if the location was succesfully geocoded; otherwise false.</returns>
        /// <exception cref="NotSupportedException">Reverse geocoding is not supported by this provider.</exception>
        public override StreetAddress ReverseGeocode(Position location) {
            throw new NotSupportedException("Reverse geocoding is not supported by the Yahoo! geocoder.");
        }

        #endregion
    }
}
