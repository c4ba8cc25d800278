using System;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// A longitude in decimal degrees, positive east of Greenwich.
	/// </summary>
	/// <remarks>No range check: -180 to 180 is the meaningful range, but values outside it are kept.</remarks>
	public struct Longitude : IFormattable, IEquatable<Longitude>, IComparable<Longitude>
	{
		private readonly double _decimalDegrees;

		/// <summary>Greenwich, 0°.</summary>
		public static readonly Longitude Empty = new Longitude(0.0);
		/// <summary>Not a longitude (NaN).</summary>
		public static readonly Longitude Invalid = new Longitude(double.NaN);
		/// <summary>The antimeridian, -180°.</summary>
		public static readonly Longitude Minimum = new Longitude(-180.0);

		public Longitude(double decimalDegrees)
		{
			_decimalDegrees = decimalDegrees;
		}

		/// <summary>Creates a longitude from whole degrees and decimal minutes; the sign comes from the degrees.</summary>
		public Longitude(int degrees, double decimalMinutes)
		{
			_decimalDegrees = degrees < 0 ? degrees - decimalMinutes / 60.0 : degrees + decimalMinutes / 60.0;
		}

		/// <summary>Creates a longitude from a magnitude and its hemisphere: West is negative.</summary>
		public Longitude(double decimalDegrees, LongitudeHemisphere hemisphere)
		{
			_decimalDegrees = hemisphere == LongitudeHemisphere.West ? -Math.Abs(decimalDegrees) : Math.Abs(decimalDegrees);
		}

		/// <summary>Parses decimal degrees or degrees, minutes and seconds, with an optional E or W.</summary>
		/// <exception cref="FormatException">The text is not a longitude.</exception>
		public Longitude(string value, CultureInfo culture)
		{
			_decimalDegrees = AngleFormat.Parse(value, culture, "E", "W");
		}

		/// <summary>Reads the decimal degrees from the content of the element the reader is on.</summary>
		public Longitude(XmlReader reader)
		{
			_decimalDegrees = reader.ReadElementContentAsDouble();
		}

		public double DecimalDegrees { get { return _decimalDegrees; } }

		public bool IsEmpty { get { return _decimalDegrees == 0; } }

		public bool IsInvalid { get { return double.IsNaN(_decimalDegrees); } }

		public static Longitude FromRadians(double radians) { return new Longitude(Radian.ToDegrees(radians)); }

		public Radian ToRadians() { return Radian.FromDegrees(_decimalDegrees); }

		/// <summary>Adds degrees, without clamping.</summary>
		public Longitude Add(Longitude value) { return new Longitude(_decimalDegrees + value._decimalDegrees); }
		public Longitude Add(double decimalDegrees) { return new Longitude(_decimalDegrees + decimalDegrees); }
		public Longitude Subtract(double decimalDegrees) { return new Longitude(_decimalDegrees - decimalDegrees); }

		/// <summary>Rounds the degrees to the given number of decimals.</summary>
		public Longitude Round(int decimals) { return new Longitude(Math.Round(_decimalDegrees, decimals)); }

		public bool IsLessThan(double decimalDegrees) { return _decimalDegrees < decimalDegrees; }
		public bool IsLessThan(Longitude value) { return _decimalDegrees < value._decimalDegrees; }
		public bool IsGreaterThan(Longitude value) { return _decimalDegrees > value._decimalDegrees; }

		public int CompareTo(Longitude other) { return _decimalDegrees.CompareTo(other._decimalDegrees); }

		/// <summary>Compares the degrees with double.Equals, so <see cref="Invalid"/> equals itself.</summary>
		public bool Equals(Longitude other) { return _decimalDegrees.Equals(other._decimalDegrees); }

		public override bool Equals(object obj) { return obj is Longitude && Equals((Longitude)obj); }

		public override int GetHashCode() { return _decimalDegrees.GetHashCode(); }

		public static bool operator ==(Longitude left, Longitude right) { return left.Equals(right); }
		public static bool operator !=(Longitude left, Longitude right) { return !left.Equals(right); }

		/// <summary>Writes the decimal degrees as the content of the current element.</summary>
		public void WriteXml(XmlWriter writer) { writer.WriteString(XmlConvert.ToString(_decimalDegrees)); }

		/// <summary>
		/// Formats the magnitude with the letters of <see cref="AngleFormat"/> (h/d, m, s); "i" writes E or W.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return AngleFormat.Format(_decimalDegrees, format, formatProvider, "E", "W");
		}

		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
