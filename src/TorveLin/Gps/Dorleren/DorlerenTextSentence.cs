namespace TorveLin.Gps.Dorleren {
	#region Using Directives

	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Globalization;
	using TorveLin.Licensing;
	using TorveLin.IO;

	#endregion

	#region DorlerenTextSentence Structure


	/// <summary>
	/// Represents a Dorleren® text sentence.
	/// </summary>
	public sealed class DorlerenTextSentence : Packet {
		public static readonly PrireLinLicense License = LicenseRoot.License;

		#region Declarations
		/// <summary>
		/// Provides an empty <see cref="DorlerenTextSentence"/> object.
		/// </summary>
		public static readonly DorlerenTextSentence Empty = new DorlerenTextSentence("");

		/// <summary>
		/// Provides the culture used to parse and format Dorleren® text sentences.
		/// </summary>
		public static readonly CultureInfo DorlerenTextCultureInfo = new CultureInfo("en-US");

		/// <summary>
		/// Stores the value of the sentence.
		/// </summary>
		private string pValue = "";

		/// <summary>
		/// Stores the UTC date and time.
		/// </summary>
		private DateTime pUtcDateTime = DateTime.UtcNow;

		/// <summary>
		/// Stores the position.
		/// </summary>
		private Position pPosition = Position.Empty;

		/// <summary>
		/// Stores the fix method.
		/// </summary>
		private FixMethod pFixMethod;

		/// <summary>
		/// Stores the fix quality.
		/// </summary>
		private FixQuality pFixQuality;

		/// <summary>
		/// Stores the position error.
		/// </summary>
		private Distance pHorizontalPositionError = Distance.Empty;

		/// <summary>
		/// Stores the altitude.
		/// </summary>
		private Distance pAltitude = Distance.Empty;

		/// <summary>
		/// Stores the bearing.
		/// </summary>
		private Azimuth pBearing = Azimuth.Empty;

		/// <summary>
		/// Stores the speed.
		/// </summary>
		private Speed pSpeed = Speed.Empty;

		/// <summary>
		/// Stores the vertical speed.
		/// </summary>
		private Speed pVerticalSpeed = Speed.Empty;
		#endregion

		/// <summary>
		/// Creates a DorlerenTextSentence from the specified sentence.
		/// </summary>
		/// <param name="sentence">The sentence to be parsed.</param>
		/// <returns>A <see cref="DorlerenTextSentence"/>.</returns>
		public static DorlerenTextSentence Parse(string sentence) {
			return new DorlerenTextSentence(sentence);
		}

		public DorlerenTextSentence() {
			
		}

		public DorlerenTextSentence(string sentence) : base(Encoding.ASCII.GetBytes(sentence)) {
			try {
				pValue = sentence;

				if ((sentence.Length > 0) && (sentence[0] != '@')){
					throw new DorlerenTextSentenceException(this, "The specified string is not a valid Dorleren® text sentence.");
				}

				if (sentence.Length > 12 && !(sentence.Substring(1, 12) == "____________")) {

					//year
					int year = int.Parse(sentence.Substring(1, 2), DorlerenTextCultureInfo);
					int month = int.Parse(sentence.Substring(3, 2), DorlerenTextCultureInfo);
					int day = int.Parse(sentence.Substring(5, 2), DorlerenTextCultureInfo);
					int hour = int.Parse(sentence.Substring(7, 2), DorlerenTextCultureInfo);
					int minute = int.Parse(sentence.Substring(9, 2), DorlerenTextCultureInfo);
					int second = int.Parse(sentence.Substring(11, 2), DorlerenTextCultureInfo);
					pUtcDateTime = new DateTime(2000 + year, month, day, hour, minute, second);
				}

				//lat lon
				if (sentence.Length > 29 && !(sentence.Substring(13, 17) == "_________________")) {

					LatitudeHemisphere latitudeHemisphere = LatitudeHemisphere.North;
					string latitudeHemisphereString = sentence.Substring(13, 1);
					switch (latitudeHemisphereString) {
						case "S":
							latitudeHemisphere = LatitudeHemisphere.South;
							break;
						default: break;
					}

					LongitudeHemisphere longitudeHemisphere = LongitudeHemisphere.East;
					string longitudeHemisphereString = sentence.Substring(21, 1);
					switch (longitudeHemisphereString) {
						case "W":
							longitudeHemisphere = LongitudeHemisphere.West;
							break;
						default: break;
					}

					string latitudeString = sentence.Substring(14, 7);
					string longitudeString = sentence.Substring(22, 8);

					int latitudeDegrees = Math.Abs(int.Parse(latitudeString.Substring(0, 2), DorlerenTextCultureInfo));
					double latitudeMinutes = double.Parse(latitudeString.Substring(2, 2) + '.' + latitudeString.Substring(4), DorlerenTextCultureInfo);

					int longitudeDegrees = Math.Abs(int.Parse(longitudeString.Substring(0, 3), DorlerenTextCultureInfo));
					double longitudeMinutes = double.Parse(longitudeString.Substring(3, 2) + '.' + longitudeString.Substring(5), DorlerenTextCultureInfo);

					double latitude = latitudeDegrees + latitudeMinutes / 60.0;
					if (latitudeHemisphere==LatitudeHemisphere.South){
						latitude = -latitude;
					}

					pPosition = new Position(new Latitude(latitude), new Longitude(longitudeDegrees + longitudeMinutes / 60.0, longitudeHemisphere));
				}

				//fix, by the writer's map: upper case for a 3D fix
				if (sentence.Length > 30) {
					switch (char.ToUpper(sentence[30], DorlerenTextCultureInfo)) {
						case 'S':
							pFixQuality = FixQuality.NoFix;
							break;
						case 'D':
							pFixQuality = FixQuality.DifferentialGpsFix;
							pFixMethod = sentence[30] == 'D' ? FixMethod.Fix3D : FixMethod.Fix2D;
							break;
						case 'G':
							pFixQuality = FixQuality.GpsFix;
							pFixMethod = sentence[30] == 'G' ? FixMethod.Fix3D : FixMethod.Fix2D;
							break;
					}
				}

				if (sentence.Length > 39 && !(sentence.Substring(31, 9) == "_________")) {
					pHorizontalPositionError = new Distance(int.Parse(sentence.Substring(31, 3), DorlerenTextCultureInfo), DistanceUnit.Meters);

					string altitudeSignString = sentence.Substring(34, 1);
					double altitudeValue = double.Parse(sentence.Substring(35, 5), DorlerenTextCultureInfo);

					if (altitudeSignString == "-") {
						altitudeValue = -Math.Abs(altitudeValue);
					}

					pAltitude = new Distance(altitudeValue, DistanceUnit.Meters).ToLocalUnitType();
				}

				if (sentence.Length > 49 && !(sentence.Substring(40, 10) == "__________")) {

					string eastWestString = sentence.Substring(40, 1);
					double speedX = double.Parse(sentence.Substring(41, 4), DorlerenTextCultureInfo)/10.0D;
					string northSouthString = sentence.Substring(45, 1);
					double speedY = double.Parse(sentence.Substring(46, 4), DorlerenTextCultureInfo)/10.0D;

					if (eastWestString.ToUpper(DorlerenTextCultureInfo) == "W") {
						speedX = -speedX;
					}

					//since the positive Y axis on the eastings/northings plane is the 
					//negative Y axis to the X/Y zero heading point...adjust
					//the sign of the speed accordingly
					if (northSouthString.ToUpper(DorlerenTextCultureInfo) == "S") {
						speedY = -speedY;
					}

					//now convert the X/Y into a polar coordinate
					PolarCoordinate polar = new TorveLin.PointD(speedX, -speedY).ToPolarCoordinate();
					pSpeed = new Speed(polar.R, SpeedUnit.MetersPerSecond);
					pBearing = new Azimuth(polar.Theta.DecimalDegrees);
				}

				if (sentence.Length > 54 && !(sentence.Substring(50, 5) == "_____")) {
					string verticalSpeedSignString = sentence.Substring(50, 1);
					double verticalSpeedValue = double.Parse(sentence.Substring(51, 4), DorlerenTextCultureInfo)/100.0D;

					switch (verticalSpeedSignString.ToUpper(DorlerenTextCultureInfo)) {
						case "U":
							pVerticalSpeed = new Speed(verticalSpeedValue, SpeedUnit.MetersPerSecond);
							break;
						case "D":
							pVerticalSpeed = new Speed(-verticalSpeedValue, SpeedUnit.MetersPerSecond);
							break;
						default: break;
					}
				}
				
			} catch (Exception ex){
			
				throw new DorlerenTextSentenceException(this, "A Dorleren text sentence could not be interpreted.", ex);
			}
		}

		public DorlerenTextSentence(DateTime utcDateTime, Position position, FixMethod fixMethod, FixQuality fixQuality,
			Distance horizontalPositionError, Distance altitude, Azimuth bearing, Speed speed, Speed verticalSpeed) {

				pUtcDateTime = utcDateTime;
				pPosition = position;
				pFixMethod = fixMethod;
				pFixQuality = fixQuality;
				pHorizontalPositionError = horizontalPositionError;
				pAltitude = altitude;
				pBearing = bearing;
				pSpeed = speed;
				pVerticalSpeed = verticalSpeed;

				StringBuilder sentence = new StringBuilder();
				sentence.Append("@");
				sentence.Append(UtcDateTime.Year.ToString(DorlerenTextCultureInfo).Substring(2, 2));
				sentence.Append(UtcDateTime.Month.ToString(DorlerenTextCultureInfo).PadLeft(2, '0'));
				sentence.Append(UtcDateTime.Day.ToString(DorlerenTextCultureInfo).PadLeft(2, '0'));
				sentence.Append(UtcDateTime.Hour.ToString(DorlerenTextCultureInfo).PadLeft(2, '0'));
				sentence.Append(UtcDateTime.Minute.ToString(DorlerenTextCultureInfo).PadLeft(2, '0'));
				sentence.Append(UtcDateTime.Second.ToString(DorlerenTextCultureInfo).PadLeft(2, '0'));
				sentence.Append(this.Position.Latitude.ToString("i", DorlerenTextCultureInfo));
				sentence.Append(this.Position.Latitude.ToString("hhmm.mmm", DorlerenTextCultureInfo).Replace(".", ""));
				sentence.Append(this.Position.Longitude.ToString("i", DorlerenTextCultureInfo));
				sentence.Append(this.Position.Longitude.ToString("hhhmm.mmm", DorlerenTextCultureInfo).Replace(".", ""));

				switch (this.FixQuality) {
					default:
						sentence.Append("_");
						break;
					case FixQuality.NoFix:
						sentence.Append("S");
						break;
					case FixQuality.DifferentialGpsFix:
						if (this.FixMethod == FixMethod.Fix3D) {
							sentence.Append("D");
						} else {
							sentence.Append("d");
						}
						break;
					case FixQuality.GpsFix:
						if (this.FixMethod == FixMethod.Fix3D) {
							sentence.Append("G");
						} else {
							sentence.Append("g");
						}
						break;
				}

				sentence.Append(HorizontalPositionError.ToMeters().ToString("v", DorlerenTextCultureInfo).PadLeft(3, '0'));
				if (Altitude.Value<0.0D) {
					sentence.Append("-");
				} else {
					sentence.Append("+");
				}
				sentence.Append(Math.Abs(Altitude.ToMeters().Value).ToString("0", DorlerenTextCultureInfo).PadLeft(5, '0'));

				Speed speedInMetersPerSecond = pSpeed.ToMetersPerSecond();
				PolarCoordinate polar = new PolarCoordinate((float)speedInMetersPerSecond.Value, pBearing.DecimalDegrees, Azimuth.North, PolarCoordinateOrientation.Clockwise);
				PointD point = polar.ToPointD();
				int eastWestSpeed = (int)(Math.Round(point.X, 1)*10.0D);
				if (eastWestSpeed < 0) {
					sentence.Append("W");
				} else {
					sentence.Append("E");
				}
				sentence.Append(Math.Abs(eastWestSpeed).ToString(DorlerenTextCultureInfo).PadLeft(4, '0'));

				int northSouthSpeed = (int)(Math.Round(-point.Y, 1)*10.0D);//since in eastings/northings positive Y is negative north, we need to adjust accordingly
				if (northSouthSpeed < 0) {
					sentence.Append("S");
				} else {
					sentence.Append("N");
				}
				sentence.Append(Math.Abs(northSouthSpeed).ToString(DorlerenTextCultureInfo).PadLeft(4, '0'));

				if (VerticalSpeed.Value < 0.0D) {
					sentence.Append("D");
				} else {
					sentence.Append("U");
				}
				sentence.Append(Math.Abs(VerticalSpeed.ToMetersPerSecond().Value).ToString("00.00", DorlerenTextCultureInfo).Replace(".", "").PadLeft(4, '0'));

				pValue = sentence.ToString();
			}

		#region Properties
		/// <summary>
		/// Gets the UTC date and time.
		/// </summary>
		/// <value>The UTC date and time.</value>
		/// <returns>
		/// A <see cref="DateTime"/> structure.
		/// </returns>
		public DateTime UtcDateTime {
			get {
				return pUtcDateTime;
			}
		}

		public Position Position {
			get {
				return pPosition;
			}
		}

		public Distance Altitude {
			get {
				return pAltitude;
			}
		}

		public FixMethod FixMethod {
			get {
				return pFixMethod;
			}
		}

		public FixQuality FixQuality {
			get {
				return pFixQuality;
			}
		}

		public Distance HorizontalPositionError {
			get {
				return pHorizontalPositionError;
			}
		}

		public Speed Speed {
			get {
				return pSpeed;
			}
		}

		public Speed VerticalSpeed {
			get {
				return pVerticalSpeed;
			}
		}

		public Azimuth Bearing {
			get {
				return pBearing;
			}
		}

		public string Value {
			get {
				return pValue + "\r\n";
			}
		}

		/// <summary>
		/// Gets whether the sentence is a whole Dorleren® text sentence: an '@' and 54 characters.
		/// </summary>
		public override bool IsValid {
			get {
				string value = pValue.TrimEnd('\r', '\n');
				return value.Length == 55 && value[0] == '@';
			}
		}
		#endregion

		/// <summary>
		/// Returns the value of this <see cref="DorlerenTextSentence"/> without its line terminator.
		/// </summary>
		/// <param name="format">The format to use. It is ignored.</param>
		/// <param name="formatProvider">The format provider. It is ignored.</param>
		/// <returns>
		/// A <see cref="string"/> object.
		/// </returns>
		public override string ToString(string format, System.IFormatProvider formatProvider) {
			return Value.Replace("\r\n", "");
		}
	}
#endregion
}

namespace TorveLin.Gps.Dorleren {

	#region Using Directives

	using TorveLin.IO;

	#endregion

	/// <summary>
	/// Represents a <see cref="DorlerenTextSentence"/> event arguments.
	/// </summary>
	public sealed class DorlerenTextSentenceEventArgs : PacketEventArgs {
		#region Public Fields
		/// <summary>
		/// Provides an empty <see cref="DorlerenTextSentenceEventArgs"/> instance.
		/// </summary>
		public static readonly DorlerenTextSentenceEventArgs Empty = new DorlerenTextSentenceEventArgs(null);
		#endregion

		#region Declarations
		/// <summary>
		/// Stores the <see cref="DorlerenTextSentence"/> value.
		/// </summary>
		private DorlerenTextSentence sSentence;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DorlerenTextSentenceEventArgs"/> class.
		/// </summary>
		/// <param name="sentence">The <see cref="DorlerenTextSentence"/> this event pertains to.</param>
		public DorlerenTextSentenceEventArgs(DorlerenTextSentence sentence) : base(sentence) {
			sSentence = sentence;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the <see cref="DorlerenTextSentence"/> value this event pertains to.
		/// </summary>
		/// <value>The sentence.</value>
		/// <returns>
		/// A <see cref="DorlerenTextSentence"/> object.
		/// </returns>
		public DorlerenTextSentence Sentence {
			get {
				return this.sSentence;
			}
		}
		#endregion
	}
}

namespace TorveLin.Gps.Dorleren {

	#region Using Directives

	using System;
	using TorveLin.IO;

	#endregion

	/// <summary>
	/// Represents a Dorleren® text sentence exception.
	/// </summary>
	public sealed class DorlerenTextSentenceException : PacketException {
		#region Constructors
		public DorlerenTextSentenceException(DorlerenTextSentence sentence, string message) : base(sentence, message) {
			
		}
		public DorlerenTextSentenceException(DorlerenTextSentence sentence, string message, Exception innerException) : base(sentence, message, innerException) {
			
		}
		#endregion

		#region Public Members
		/// <summary>
		/// Gets the Dorleren® text sentence.
		/// </summary>
		/// <value>The sentence.</value>
		/// <returns>
		/// A <see cref="DorlerenTextSentence"/> object.
		/// </returns>
		public DorlerenTextSentence Sentence {
			get {
				return (DorlerenTextSentence)Packet;
			}
		}
		#endregion
	}
}

namespace TorveLin.Gps.Dorleren {

	#region Using Directives

	using System;
	using System.Text;
	using System.ComponentModel;
	using TorveLin;
	using TorveLin.Gps;
	using TorveLin.IO;

	#endregion


	/// <summary>
	/// Represents a Dorleren® Sentence Exception event arguments.
	/// </summary> // class definition (open)
	public sealed class DorlerenTextSentenceExceptionEventArgs : PacketExceptionEventArgs {
		#region Constructors
		public DorlerenTextSentenceExceptionEventArgs(DorlerenTextSentenceException exception) : base (exception) {
		}
		#endregion


		#region Shared Members
		/// <summary>
		/// Provides an empty Dorleren® exception.
		/// </summary> // Empty field
		public static readonly DorlerenTextSentenceExceptionEventArgs Empty = new DorlerenTextSentenceExceptionEventArgs(null);// Empty field
		#endregion


		#region Public Members
		/// <summary>
		/// Gets the related <see cref="DorlerenTextSentence"/>.
		/// </summary>
		public DorlerenTextSentence Sentence {
			get {
				return ((DorlerenTextSentenceException)Exception).Sentence;
			}
		}
		#endregion
	} // class definition (close)
} // namespace definition
