using System;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// A percentage, stored as a fraction: a <see cref="Value"/> of 1.0 is 100%.
	/// </summary>
	public struct Percent : IFormattable, IEquatable<Percent>
	{
		private readonly float _value;

		public static readonly Percent Zero = new Percent(0f);
		public static readonly Percent TenPercent = new Percent(0.1f);
		public static readonly Percent TwentyPercent = new Percent(0.2f);
		public static readonly Percent FiftyPercent = new Percent(0.5f);
		public static readonly Percent SeventyPercent = new Percent(0.7f);
		public static readonly Percent NinetyPercent = new Percent(0.9f);
		public static readonly Percent OneHundredPercent = new Percent(1f);

		/// <param name="value">The fraction (0.15 for 15%).</param>
		public Percent(float value)
		{
			_value = value;
		}

		/// <summary>The fraction: 1.0 is 100%.</summary>
		public float Value { get { return _value; } }

		public bool IsEmpty { get { return _value == 0; } }

		public Percent Multiply(float factor) { return new Percent(_value * factor); }

		public bool Equals(Percent other) { return _value.Equals(other._value); }

		public override bool Equals(object obj) { return obj is Percent && Equals((Percent)obj); }

		public override int GetHashCode() { return _value.GetHashCode(); }

		/// <summary>Writes the percentage, e.g. "15%" (the format applies to the number of percent).</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return (_value * 100.0).ToString(string.IsNullOrEmpty(format) ? "G" : format, formatProvider) + "%";
		}

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
