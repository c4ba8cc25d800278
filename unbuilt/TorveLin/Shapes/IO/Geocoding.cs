/*
 * Geocoding providers that turn a StreetAddress into a Position by querying a web service, behind
 * an abstract base whose static Default instance can be swapped process-wide. Each provider builds
 * a query URL from the address fields, reads either an XML or a comma-separated response, and
 * writes the result into the Location of the address passed in. When asked, it also replaces the
 * address fields with the values the service returns. Errors during the request and parsing are
 * caught and reported as a false return, and reverse geocoding throws NotSupportedException in
 * both providers.
 */
using System;
using System.IO;
using System.Xml;
using System.Net;
using System.Globalization;

namespace TorveLin.Shapes.IO {
	public abstract class GeocodingProvider {
		/// <summary>
		/// The initial default has no credentials, so it queries the anonymous endpoint.
		/// </summary>
		private static GeocodingProvider _Default = new GeocoderDotUS();

		public static GeocodingProvider Default {
			get { return _Default; }
			// Rejecting null keeps Default non-null for every caller.
			set {
				if(value == null)
					throw new ArgumentNullException("Default", "The default geocoding provider cannot be null.");
				
				_Default = value;
			}
		}

		public abstract bool Geocode(StreetAddress address, bool isAddressOverwritten);
		/// <summary>
		/// This overload never overwrites the address fields; only Location can change.
		/// </summary>
		public bool Geocode(StreetAddress address) {
			return Geocode(address, false);
		}

		public abstract StreetAddress ReverseGeocode(Position location);
	}

	public class YahooGeocoder : GeocodingProvider {
		/// <summary>
		/// The field is static, so setting ApplicationID on one instance changes it for every
		/// YahooGeocoder.
		/// </summary>
		static string _ApplicationID;

		public YahooGeocoder() { }

		public string ApplicationID {
			get { return _ApplicationID; }
			set {
				if(value == null)
					throw new ArgumentNullException("ApplicationID", "The Yahoo! Maps Geocoding service is free to use, but it requires an application ID in order to function.  You can register for an ID online here: http://developer.yahoo.com/wsregapp");

				_ApplicationID = value;
			}
		}

		public override bool Geocode(StreetAddress address, bool isAddressOverwritten) {
			// The URL is built outside the try block, so an escaping error here is thrown rather
			// than returned as false. Zip is not sent.
			string request = "http://local.yahooapis.com/MapsService/V1/geocode?appid=" + _ApplicationID + "&street=" + Uri.EscapeDataString(address.Address) + "&city=" + Uri.EscapeDataString(address.City) + "&state=" + Uri.EscapeDataString(address.State);

			XmlReader reader = null;
			try {
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.CloseInput = true;
				settings.IgnoreComments = true;
				settings.IgnoreWhitespace = true;
				settings.IgnoreProcessingInstructions = true;
				reader = XmlReader.Create(WebRequest.Create(request).GetResponse().GetResponseStream(), settings);

				// Empty acts as a "not found" marker, which is checked after the loop.
				Latitude latitude = Latitude.Empty;
				Longitude longitude = Longitude.Empty;
				// The ReadElementContentAs calls consume their element and move past it. Every
				// other node needs the explicit Read below, or the loop would never advance.
				reader.Read();
				while(!reader.EOF) {
					switch(reader.NodeType) {
						case XmlNodeType.Element:
							switch(reader.LocalName) {
								case "Latitude":
									latitude = new Latitude(reader.ReadElementContentAsDouble());
									break;
								case "Longitude":
									longitude = new Longitude(reader.ReadElementContentAsDouble());
									break;
								case "Address":
									string tempAddress = reader.ReadElementContentAsString();
									if(isAddressOverwritten)
										address.Address = tempAddress;
									break;
								case "City":
									string tempCity = reader.ReadElementContentAsString();
									if(isAddressOverwritten)
										address.City = tempCity;
									break;
								case "State":
									string tempState = reader.ReadElementContentAsString();
									if(isAddressOverwritten)
										address.State = tempState;
									break;
								case "Zip":
									string tempZip = reader.ReadElementContentAsString();
									if(isAddressOverwritten)
										address.Zip = tempZip;
									break;
								case "Country":
									string tempCountry = reader.ReadElementContentAsString();
									if(isAddressOverwritten)
										address.Country = tempCountry;
									break;
								// Reading into an unrecognised element visits its children, so
								// nested Latitude or Address elements are still found.
								default:
									reader.Read();
									break;
							}
							break;
						default:
							reader.Read();
							break;
					}
				}

				// Both coordinates are required. Address fields may already have been overwritten
				// even when this returns false.
				if(!latitude.IsEmpty && !longitude.IsEmpty) {
					address.Location = new Position(latitude, longitude);
					return true;
				} else
					return false;
			} catch(Exception) {
				return false;
			} finally {
				if(reader != null)
					reader.Close();
			}
		}

		public override StreetAddress ReverseGeocode(Position location) {
			throw new NotSupportedException("Reverse geocoding is not supported by this provider.");
		}
	}

	public class GeocoderDotUS : GeocodingProvider {
		string _Username;
		string _Password;

		public GeocoderDotUS() { }

		public GeocoderDotUS(string username, string password) {
			_Username = username;
			_Password = password;
		}

		public string Username {
			get { return _Username; }
			set { _Username = value; }
		}

		public string Password {
			get { return _Password; }
			set { _Password = value; }
		}

		public override bool Geocode(StreetAddress address, bool isAddressOverwritten) {
			string request;
			
			// A null username selects the anonymous endpoint. Otherwise the member endpoint is
			// used with the credentials set below.
			if(_Username == null)   //Anonymous users cannot send the password either, although technically they shouldn't have one.  ;)
				request = "http://rpc.geocoder.us/service/csv?address=" + Uri.EscapeDataString(address.Address);
			else
				request = "https://geocoder.us/member/service/csv/geocode?address=" + Uri.EscapeDataString(address.Address);

			// Optional parts are appended comma-separated only when non-empty, e.g. Address plus
			// State gives "addr,state".
			if(!String.IsNullOrEmpty(address.City))
					request += "," + Uri.EscapeDataString(address.City);
			if(!String.IsNullOrEmpty(address.State))
					request += "," + Uri.EscapeDataString(address.State);
			if(!String.IsNullOrEmpty(address.Zip))
					request += "," + Uri.EscapeDataString(address.Zip);

			StreamReader stream = null;

			try {
				WebRequest webRequest = WebRequest.Create(request);
				if(_Username != null)
					webRequest.Credentials = new NetworkCredential(_Username, _Password);
				stream = new StreamReader(webRequest.GetResponse().GetResponseStream());
				string result = stream.ReadToEnd();
				// Parse according to CSV specifications
				// Latitude, Longitude, Address, City, State, Zip
				string[] data = result.Replace("\n", "").Split(',');
				// Invariant culture makes '.' the decimal separator whatever the current culture
				// is. Location is set before the overwrite step, so it stays set even if that step
				// fails.
				address.Location = new Position(data[0], data[1], CultureInfo.InvariantCulture);
				if(isAddressOverwritten) {
					address.Address = data[2];
					address.City = data[3];
					address.State = data[4];
					address.Zip = data[5];
				}

				return true;
			} catch(Exception) {
				return false;
			} finally {
				// Closing the reader also closes the response stream it wraps.
				if(stream != null)
					stream.Close();
			}
		}

		public override StreetAddress ReverseGeocode(Position location) {
			throw new NotSupportedException("Reverse geocoding is not supported by this provider.");
		}
	}
}
