using System;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// An immutable location on the earth's surface, given by a latitude and a longitude.
	/// </summary>
	/// <remarks>
	/// Distances, bearings and translations follow the great circle of a sphere whose radius is the mean radius
	/// of <see cref="Ellipsoid.Default"/>, so a translation by the bearing and distance to a position arrives there.
	/// </remarks>
	[Serializable]
	public partial class Position : IFormattable, IEquatable<Position>
	{
		/// <summary>The GML namespace used by <see cref="WriteXml"/>.</summary>
		public const string GmlXmlNamespace = "http://www.opengis.net/gml";
		/// <summary>The GML prefix used by <see cref="WriteXml"/>.</summary>
		public const string GmlXmlPrefix = "gml";

		/// <summary>0°, 0°: no position yet.</summary>
		public static readonly Position Empty = new Position(Latitude.Empty, Longitude.Empty);
		/// <summary>A position that makes no sense (NaN).</summary>
		public static readonly Position Invalid = new Position(Latitude.Invalid, Longitude.Invalid);
		public static readonly Position NorthPole = new Position(new Latitude(90), Longitude.Empty);

		private static readonly Random _Random = new Random();

		private readonly Latitude _latitude;
		private readonly Longitude _longitude;

		public Position(Latitude latitude, Longitude longitude)
		{
			_latitude = latitude;
			_longitude = longitude;
		}

		public Position(Longitude longitude, Latitude latitude)
			: this(latitude, longitude) { }

		/// <summary>Parses a latitude and a longitude in decimal degrees.</summary>
		public Position(string latitude, string longitude, IFormatProvider formatProvider)
			: this(new Latitude(double.Parse(latitude, NumberStyles.Float, formatProvider)), new Longitude(double.Parse(longitude, NumberStyles.Float, formatProvider))) { }

		/// <summary>
		/// Reads a GML <c>pos</c> ("longitude latitude") or <c>coordinates</c> ("longitude,latitude") element, as written by <see cref="WriteXml"/>.
		/// </summary>
		public Position(XmlReader reader)
		{
			reader.MoveToContent();
			string[] values = reader.ReadElementContentAsString().Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			if (values.Length < 2)
				throw new XmlException("A position needs a longitude and a latitude.");
			_longitude = new Longitude(double.Parse(values[0], CultureInfo.InvariantCulture));
			_latitude = new Latitude(double.Parse(values[1], CultureInfo.InvariantCulture));
		}

		public Latitude Latitude { get { return _latitude; } }
		public Longitude Longitude { get { return _longitude; } }

		public bool IsEmpty { get { return _latitude.IsEmpty && _longitude.IsEmpty; } }
		public bool IsInvalid { get { return _latitude.IsInvalid || _longitude.IsInvalid; } }

		/// <summary>A position chosen uniformly inside the rectangle.</summary>
		public static Position Random(GeographicRectangle rectangle)
		{
			lock (_Random)
				return Random(_Random, rectangle);
		}

		/// <summary>A position chosen uniformly inside the rectangle, using the given generator.</summary>
		public static Position Random(Random generator, GeographicRectangle rectangle)
		{
			double latitude = rectangle.Bottom.DecimalDegrees + generator.NextDouble() * (rectangle.Top.DecimalDegrees - rectangle.Bottom.DecimalDegrees);
			double longitude = rectangle.Left.DecimalDegrees + generator.NextDouble() * (rectangle.Right.DecimalDegrees - rectangle.Left.DecimalDegrees);
			return new Position(new Latitude(latitude), new Longitude(longitude));
		}

		#region Great circle

		/// <summary>The great-circle distance to a position, in metres.</summary>
		public Distance DistanceTo(Position destination)
		{
			return DistanceTo(destination, Ellipsoid.Default, true);
		}

		/// <summary>The distance to a position along the ellipsoid (Vincenty's inverse formula), in metres.</summary>
		public Distance DistanceTo(Position destination, Ellipsoid ellipsoid)
		{
			return DistanceTo(destination, ellipsoid, false);
		}

		/// <summary>
		/// The distance to a position, in metres: along the ellipsoid, or, when <paramref name="isApproximate"/> is true,
		/// along the great circle of the ellipsoid's mean radius.
		/// </summary>
		public Distance DistanceTo(Position destination, Ellipsoid ellipsoid, bool isApproximate)
		{
			if (ellipsoid == null)
				ellipsoid = Ellipsoid.Default;
			double meters = isApproximate ? double.NaN : VincentyDistance(destination, ellipsoid);
			if (double.IsNaN(meters))
				meters = CentralAngle(destination) * ellipsoid.MeanRadiusMeters;
			return new Distance(meters, DistanceUnit.Meters);
		}

		/// <summary>The initial great-circle bearing to a position, from 0 (north) to 360.</summary>
		public Azimuth BearingTo(Position destination)
		{
			double phi1 = ToRadians(_latitude.DecimalDegrees);
			double phi2 = ToRadians(destination.Latitude.DecimalDegrees);
			double dLambda = ToRadians(destination.Longitude.DecimalDegrees - _longitude.DecimalDegrees);
			double y = Math.Sin(dLambda) * Math.Cos(phi2);
			double x = Math.Cos(phi1) * Math.Sin(phi2) - Math.Sin(phi1) * Math.Cos(phi2) * Math.Cos(dLambda);
			return new Azimuth(Math.Atan2(y, x) * 180 / Math.PI).Normalize();
		}

		/// <summary>The position reached by travelling a distance along the great circle that leaves here on a bearing.</summary>
		public Position TranslateTo(Azimuth bearing, Distance distance)
		{
			return TranslateTo(bearing.DecimalDegrees, distance);
		}

		/// <summary>The position reached by travelling a distance along the great circle that leaves here on a bearing.</summary>
		public Position TranslateTo(Angle bearing, Distance distance)
		{
			return TranslateTo(bearing.DecimalDegrees, distance);
		}

		/// <summary>The position reached by travelling a distance along the great circle that leaves here on a bearing in decimal degrees.</summary>
		public Position TranslateTo(double bearing, Distance distance)
		{
			double delta = distance.ToMeters().Value / Ellipsoid.Default.MeanRadiusMeters;
			double theta = ToRadians(bearing);
			double phi1 = ToRadians(_latitude.DecimalDegrees);
			double lambda1 = ToRadians(_longitude.DecimalDegrees);
			double sinPhi2 = Math.Sin(phi1) * Math.Cos(delta) + Math.Cos(phi1) * Math.Sin(delta) * Math.Cos(theta);
			double phi2 = Math.Asin(Math.Max(-1, Math.Min(1, sinPhi2)));
			double lambda2 = lambda1 + Math.Atan2(Math.Sin(theta) * Math.Sin(delta) * Math.Cos(phi1), Math.Cos(delta) - Math.Sin(phi1) * sinPhi2);
			double longitude = lambda2 * 180 / Math.PI;
			longitude = (longitude + 540) % 360 - 180;
			return new Position(new Latitude(phi2 * 180 / Math.PI), new Longitude(longitude));
		}

		/// <summary>The time needed to reach a position at a speed.</summary>
		public TimeSpan TimeTo(Position destination, Speed speed)
		{
			double metersPerSecond = speed.ToMetersPerSecond().Value;
			if (metersPerSecond <= 0)
				return TimeSpan.MaxValue;
			return TimeSpan.FromSeconds(DistanceTo(destination).ToMeters().Value / metersPerSecond);
		}

		// the angle between the two positions seen from the centre of the sphere (haversine form)
		private double CentralAngle(Position destination)
		{
			double phi1 = ToRadians(_latitude.DecimalDegrees);
			double phi2 = ToRadians(destination.Latitude.DecimalDegrees);
			double sinHalfPhi = Math.Sin((phi2 - phi1) / 2);
			double sinHalfLambda = Math.Sin(ToRadians(destination.Longitude.DecimalDegrees - _longitude.DecimalDegrees) / 2);
			double h = sinHalfPhi * sinHalfPhi + Math.Cos(phi1) * Math.Cos(phi2) * sinHalfLambda * sinHalfLambda;
			return 2 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
		}

		// Vincenty's inverse formula; NaN when it does not converge (nearly antipodal points)
		private double VincentyDistance(Position destination, Ellipsoid ellipsoid)
		{
			double a = ellipsoid.SemiMajorAxisMeters;
			double b = ellipsoid.SemiMinorAxisMeters;
			double f = ellipsoid.Flattening;
			double L = ToRadians(destination.Longitude.DecimalDegrees - _longitude.DecimalDegrees);
			double U1 = Math.Atan((1 - f) * Math.Tan(ToRadians(_latitude.DecimalDegrees)));
			double U2 = Math.Atan((1 - f) * Math.Tan(ToRadians(destination.Latitude.DecimalDegrees)));
			double sinU1 = Math.Sin(U1), cosU1 = Math.Cos(U1), sinU2 = Math.Sin(U2), cosU2 = Math.Cos(U2);
			double lambda = L, lambdaP;
			double sinSigma, cosSigma, sigma, cos2Alpha, cos2SigmaM;
			int iterations = 100;
			do
			{
				double sinLambda = Math.Sin(lambda), cosLambda = Math.Cos(lambda);
				sinSigma = Math.Sqrt((cosU2 * sinLambda) * (cosU2 * sinLambda)
					+ (cosU1 * sinU2 - sinU1 * cosU2 * cosLambda) * (cosU1 * sinU2 - sinU1 * cosU2 * cosLambda));
				if (sinSigma == 0)
					return 0;
				cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosLambda;
				sigma = Math.Atan2(sinSigma, cosSigma);
				double sinAlpha = cosU1 * cosU2 * sinLambda / sinSigma;
				cos2Alpha = 1 - sinAlpha * sinAlpha;
				cos2SigmaM = cos2Alpha == 0 ? 0 : cosSigma - 2 * sinU1 * sinU2 / cos2Alpha;
				double C = f / 16 * cos2Alpha * (4 + f * (4 - 3 * cos2Alpha));
				lambdaP = lambda;
				lambda = L + (1 - C) * f * sinAlpha
					* (sigma + C * sinSigma * (cos2SigmaM + C * cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM)));
			} while (Math.Abs(lambda - lambdaP) > 1e-12 && --iterations > 0);
			if (iterations == 0)
				return double.NaN;
			double uSq = cos2Alpha * (a * a - b * b) / (b * b);
			double A = 1 + uSq / 16384 * (4096 + uSq * (-768 + uSq * (320 - 175 * uSq)));
			double B = uSq / 1024 * (256 + uSq * (-128 + uSq * (74 - 47 * uSq)));
			double deltaSigma = B * sinSigma * (cos2SigmaM + B / 4 * (cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM)
				- B / 6 * cos2SigmaM * (-3 + 4 * sinSigma * sinSigma) * (-3 + 4 * cos2SigmaM * cos2SigmaM)));
			return b * A * (sigma - deltaSigma);
		}

		private static double ToRadians(double degrees)
		{
			return degrees * Math.PI / 180;
		}

		#endregion

		/// <summary>Adds the latitudes and the longitudes (e.g. a tie point and an offset).</summary>
		public Position Add(Position offset)
		{
			return new Position(new Latitude(_latitude.DecimalDegrees + offset.Latitude.DecimalDegrees),
				new Longitude(_longitude.DecimalDegrees + offset.Longitude.DecimalDegrees));
		}

		/// <summary>Whether the position lies inside the rectangle (edges included).</summary>
		public bool IsWithin(GeographicRectangle rectangle)
		{
			return rectangle.IsOverlapping(this);
		}

		public bool Equals(Position other)
		{
			return !ReferenceEquals(other, null) && _latitude.Equals(other.Latitude) && _longitude.Equals(other.Longitude);
		}

		/// <summary>Whether both coordinates agree when rounded to <paramref name="decimals"/> decimal degrees.</summary>
		public bool Equals(Position other, int decimals)
		{
			return !ReferenceEquals(other, null)
				&& Math.Round(_latitude.DecimalDegrees, decimals) == Math.Round(other.Latitude.DecimalDegrees, decimals)
				&& Math.Round(_longitude.DecimalDegrees, decimals) == Math.Round(other.Longitude.DecimalDegrees, decimals);
		}

		public override bool Equals(object obj) { return Equals(obj as Position); }
		public override int GetHashCode() { return _latitude.GetHashCode() ^ (_longitude.GetHashCode() * 31); }

		public static bool operator ==(Position left, Position right)
		{
			return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
		}

		public static bool operator !=(Position left, Position right)
		{
			return !(left == right);
		}

		/// <summary>Writes a GML <c>pos</c> element: "longitude latitude" in decimal degrees.</summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(GmlXmlPrefix, "pos", GmlXmlNamespace);
			_longitude.WriteXml(writer);
			writer.WriteString(" ");
			_latitude.WriteXml(writer);
			writer.WriteEndElement();
		}

		public override string ToString()
		{
			return ToString(null, CultureInfo.CurrentCulture);
		}

		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentCulture);
		}

		/// <summary>"latitude, longitude", joined with the culture's list separator.</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			CultureInfo culture = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
			return _latitude.ToString(format, culture) + culture.TextInfo.ListSeparator + " " + _longitude.ToString(format, culture);
		}
	}
}
