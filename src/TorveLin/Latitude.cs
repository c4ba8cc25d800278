using System;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// A latitude in decimal degrees, positive north of the equator.
	/// </summary>
	/// <remarks>No range check: -90 to 90 is the meaningful range, but values outside it are kept.</remarks>
	public struct Latitude : IFormattable, IEquatable<Latitude>, IComparable<Latitude>
	{
		private readonly double _decimalDegrees;

		/// <summary>The equator, 0°.</summary>
		public static readonly Latitude Empty = new Latitude(0.0);
		/// <summary>Not a latitude (NaN).</summary>
		public static readonly Latitude Invalid = new Latitude(double.NaN);
		/// <summary>The south pole, -90°.</summary>
		public static readonly Latitude Minimum = new Latitude(-90.0);

		public Latitude(double decimalDegrees)
		{
			_decimalDegrees = decimalDegrees;
		}

		/// <summary>Creates a latitude from whole degrees and decimal minutes; the sign comes from the degrees.</summary>
		public Latitude(int degrees, double decimalMinutes)
		{
			_decimalDegrees = degrees < 0 ? degrees - decimalMinutes / 60.0 : degrees + decimalMinutes / 60.0;
		}

		/// <summary>Parses decimal degrees or degrees, minutes and seconds, with an optional N or S.</summary>
		/// <exception cref="FormatException">The text is not a latitude.</exception>
		public Latitude(string value, CultureInfo culture)
		{
			_decimalDegrees = AngleFormat.Parse(value, culture, "N", "S");
		}

		/// <summary>Reads the decimal degrees from the content of the element the reader is on.</summary>
		public Latitude(XmlReader reader)
		{
			_decimalDegrees = reader.ReadElementContentAsDouble();
		}

		public double DecimalDegrees { get { return _decimalDegrees; } }

		public bool IsEmpty { get { return _decimalDegrees == 0; } }

		public bool IsInvalid { get { return double.IsNaN(_decimalDegrees); } }

		public static Latitude FromRadians(double radians) { return new Latitude(Radian.ToDegrees(radians)); }

		public Radian ToRadians() { return Radian.FromDegrees(_decimalDegrees); }

		/// <summary>Adds degrees, without clamping.</summary>
		public Latitude Add(Latitude value) { return new Latitude(_decimalDegrees + value._decimalDegrees); }
		public Latitude Add(double decimalDegrees) { return new Latitude(_decimalDegrees + decimalDegrees); }
		public Latitude Subtract(double decimalDegrees) { return new Latitude(_decimalDegrees - decimalDegrees); }

		/// <summary>Rounds the degrees to the given number of decimals.</summary>
		public Latitude Round(int decimals) { return new Latitude(Math.Round(_decimalDegrees, decimals)); }

		public bool IsLessThan(double decimalDegrees) { return _decimalDegrees < decimalDegrees; }
		public bool IsLessThan(Latitude value) { return _decimalDegrees < value._decimalDegrees; }
		public bool IsGreaterThan(Latitude value) { return _decimalDegrees > value._decimalDegrees; }

		public int CompareTo(Latitude other) { return _decimalDegrees.CompareTo(other._decimalDegrees); }

		/// <summary>Compares the degrees with double.Equals, so <see cref="Invalid"/> equals itself.</summary>
		public bool Equals(Latitude other) { return _decimalDegrees.Equals(other._decimalDegrees); }

		public override bool Equals(object obj) { return obj is Latitude && Equals((Latitude)obj); }

		public override int GetHashCode() { return _decimalDegrees.GetHashCode(); }

		public static bool operator ==(Latitude left, Latitude right) { return left.Equals(right); }
		public static bool operator !=(Latitude left, Latitude right) { return !left.Equals(right); }
		public static bool operator ==(Latitude left, double right) { return left._decimalDegrees.Equals(right); }
		public static bool operator !=(Latitude left, double right) { return !left._decimalDegrees.Equals(right); }
		public static Latitude operator +(Latitude left, Latitude right) { return left.Add(right); }
		public static Latitude operator -(Latitude left, Latitude right) { return new Latitude(left._decimalDegrees - right._decimalDegrees); }
		public static Latitude operator *(Latitude left, double right) { return new Latitude(left._decimalDegrees * right); }

		/// <summary>Writes the decimal degrees as the content of the current element.</summary>
		public void WriteXml(XmlWriter writer) { writer.WriteString(XmlConvert.ToString(_decimalDegrees)); }

		/// <summary>
		/// Formats the magnitude with the letters of <see cref="AngleFormat"/> (h/d, m, s); "i" writes N or S.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return AngleFormat.Format(_decimalDegrees, format, formatProvider, "N", "S");
		}

		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
