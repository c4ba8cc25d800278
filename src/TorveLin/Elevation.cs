using System;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// An elevation angle above the horizon in decimal degrees (0 to 90 for a satellite in view).
	/// </summary>
	public struct Elevation : IFormattable, IEquatable<Elevation>
	{
		private readonly double _decimalDegrees;

		public static readonly Elevation Empty = new Elevation(0.0);

		public Elevation(double decimalDegrees)
		{
			_decimalDegrees = decimalDegrees;
		}

		public double DecimalDegrees { get { return _decimalDegrees; } }

		/// <summary>Gets the whole degrees (the hours of an hours-minutes-seconds notation).</summary>
		public int Hours { get { return (int)_decimalDegrees; } }

		public bool IsEmpty { get { return _decimalDegrees == 0; } }

		/// <summary>Compares the degrees with double.Equals, so NaN equals NaN.</summary>
		public bool Equals(Elevation other) { return _decimalDegrees.Equals(other._decimalDegrees); }

		public override bool Equals(object obj) { return obj is Elevation && Equals((Elevation)obj); }

		public override int GetHashCode() { return _decimalDegrees.GetHashCode(); }

		/// <summary>Formats with the letters of <see cref="AngleFormat"/> (h/d, m, s).</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return AngleFormat.Format(_decimalDegrees, format, formatProvider, null, null);
		}

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
