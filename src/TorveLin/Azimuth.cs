using System;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// A compass bearing in decimal degrees, clockwise from north.
	/// </summary>
	public struct Azimuth : IFormattable, IEquatable<Azimuth>, IComparable<Azimuth>
	{
		private readonly double _decimalDegrees;
		private static readonly Random _random = new Random();

		public static readonly Azimuth Empty = new Azimuth(0.0);
		public static readonly Azimuth North = new Azimuth(0.0);
		public static readonly Azimuth East = new Azimuth(90.0);
		public static readonly Azimuth South = new Azimuth(180.0);
		public static readonly Azimuth West = new Azimuth(270.0);

		public Azimuth(double decimalDegrees)
		{
			_decimalDegrees = decimalDegrees;
		}

		public double DecimalDegrees { get { return _decimalDegrees; } }

		/// <summary>Gets the whole degrees (the hours of an hours-minutes-seconds notation).</summary>
		public int Hours { get { return (int)_decimalDegrees; } }

		public bool IsEmpty { get { return _decimalDegrees == 0; } }

		/// <summary>A bearing drawn uniformly from [0, 360).</summary>
		public static Azimuth Random()
		{
			lock (_random)
				return new Azimuth(_random.NextDouble() * 360.0);
		}

		/// <summary>Parses decimal degrees or degrees, minutes and seconds.</summary>
		/// <exception cref="FormatException">The text is not an angle.</exception>
		public static Azimuth Parse(string value, IFormatProvider provider)
		{
			return new Azimuth(AngleFormat.Parse(value, provider, null, null));
		}

		public Radian ToRadians() { return Radian.FromDegrees(_decimalDegrees); }

		/// <summary>Returns the same bearing within [0, 360).</summary>
		public Azimuth Normalize() { return new Azimuth(Angle.Normalize(_decimalDegrees)); }

		/// <summary>Adds degrees, without normalising.</summary>
		public Azimuth Add(double decimalDegrees) { return new Azimuth(_decimalDegrees + decimalDegrees); }

		public int CompareTo(Azimuth other) { return _decimalDegrees.CompareTo(other._decimalDegrees); }

		/// <summary>Compares the degrees with double.Equals, so NaN equals NaN.</summary>
		public bool Equals(Azimuth other) { return _decimalDegrees.Equals(other._decimalDegrees); }

		public override bool Equals(object obj) { return obj is Azimuth && Equals((Azimuth)obj); }

		public override int GetHashCode() { return _decimalDegrees.GetHashCode(); }

		public static bool operator ==(Azimuth left, Azimuth right) { return left.Equals(right); }
		public static bool operator !=(Azimuth left, Azimuth right) { return !left.Equals(right); }

		public static explicit operator Angle(Azimuth value) { return new Angle(value._decimalDegrees); }

		/// <summary>Formats with the letters of <see cref="AngleFormat"/> (h/d, m, s).</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return AngleFormat.Format(_decimalDegrees, format, formatProvider, null, null);
		}

		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
