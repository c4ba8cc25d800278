using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// An angle in decimal degrees.
	/// </summary>
	[TypeConverter(typeof(AngleConverter))]
	public struct Angle : IFormattable, IEquatable<Angle>, IComparable<Angle>
	{
		private readonly double _decimalDegrees;

		/// <summary>Zero degrees.</summary>
		public static readonly Angle Empty = new Angle(0.0);

		public Angle(double decimalDegrees)
		{
			_decimalDegrees = decimalDegrees;
		}

		/// <summary>Reads the decimal degrees from the content of the element the reader is on.</summary>
		public Angle(XmlReader reader)
		{
			_decimalDegrees = reader.ReadElementContentAsDouble();
		}

		public double DecimalDegrees { get { return _decimalDegrees; } }

		public bool IsEmpty { get { return _decimalDegrees == 0; } }

		public static Angle FromRadians(double radians) { return new Angle(Radian.ToDegrees(radians)); }

		public static Angle FromRadians(Radian radians) { return FromRadians(radians.Value); }

		/// <summary>
		/// Reads the packed sexagesimal form DDD.MMSSsss (degrees, then two digits of minutes, then seconds).
		/// </summary>
		public static Angle FromSexagesimal(double value)
		{
			decimal magnitude = Math.Abs((decimal)value);
			decimal degrees = Math.Floor(magnitude);
			decimal minutes = (magnitude - degrees) * 100;
			decimal seconds = (minutes - Math.Floor(minutes)) * 100;
			double result = (double)(degrees + Math.Floor(minutes) / 60 + seconds / 3600);
			return new Angle(value < 0 ? -result : result);
		}

		public Radian ToRadians() { return Radian.FromDegrees(_decimalDegrees); }

		/// <summary>Returns the same direction within [0, 360).</summary>
		public Angle Normalize() { return new Angle(Normalize(_decimalDegrees)); }

		/// <summary>Maps degrees into [0, 360).</summary>
		internal static double Normalize(double decimalDegrees)
		{
			double result = decimalDegrees % 360.0;
			if (result < 0) result += 360.0;
			return result == 360.0 ? 0.0 : result;
		}

		public Angle Multiply(double factor) { return new Angle(_decimalDegrees * factor); }

		public int CompareTo(Angle other) { return _decimalDegrees.CompareTo(other._decimalDegrees); }

		/// <summary>Compares the degrees with double.Equals, so NaN equals NaN.</summary>
		public bool Equals(Angle other) { return _decimalDegrees.Equals(other._decimalDegrees); }

		public override bool Equals(object obj) { return obj is Angle && Equals((Angle)obj); }

		public override int GetHashCode() { return _decimalDegrees.GetHashCode(); }

		public static bool operator ==(Angle left, Angle right) { return left.Equals(right); }
		public static bool operator !=(Angle left, Angle right) { return !left.Equals(right); }

		/// <summary>Parses decimal degrees or degrees, minutes and seconds.</summary>
		/// <exception cref="FormatException">The text is not an angle.</exception>
		public static Angle Parse(string value, IFormatProvider provider)
		{
			return new Angle(AngleFormat.Parse(value, provider, null, null));
		}

		/// <summary>Writes the decimal degrees as the content of the current element.</summary>
		public void WriteXml(XmlWriter writer) { writer.WriteString(XmlConvert.ToString(_decimalDegrees)); }

		/// <summary>Formats with the letters of <see cref="AngleFormat"/> (h/d, m, s).</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return AngleFormat.Format(_decimalDegrees, format, formatProvider, null, null);
		}

		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
