using System;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// A speed: a value in a <see cref="SpeedUnit"/>.
	/// </summary>
	public struct Speed : IFormattable, IEquatable<Speed>, IComparable<Speed>
	{
		private readonly double _value;
		private readonly SpeedUnit _units;

		/// <summary>Zero metres per second.</summary>
		public static readonly Speed Empty = new Speed(0, SpeedUnit.MetersPerSecond);

		public Speed(double value, SpeedUnit units)
		{
			_value = value;
			_units = units;
		}

		public double Value { get { return _value; } }

		public SpeedUnit Units { get { return _units; } }

		public bool IsEmpty { get { return _value == 0; } }

		/// <summary>One unit in metres per second.</summary>
		private static double MetersPerSecondPer(SpeedUnit units)
		{
			switch (units)
			{
				case SpeedUnit.KilometersPerHour: return 1000.0 / 3600.0;
				case SpeedUnit.StatuteMilesPerHour: return 1609.344 / 3600.0;
				default: return 1.0;
			}
		}

		/// <summary>Returns the same speed in another unit.</summary>
		public Speed ToUnitType(SpeedUnit units)
		{
			if (units == _units)
				return this;
			return new Speed(_value * MetersPerSecondPer(_units) / MetersPerSecondPer(units), units);
		}

		public Speed ToMetersPerSecond() { return ToUnitType(SpeedUnit.MetersPerSecond); }
		public Speed ToKilometersPerHour() { return ToUnitType(SpeedUnit.KilometersPerHour); }

		/// <summary>Returns the speed in km/h where the user's region is metric, else in miles per hour.</summary>
		public Speed ToLocalUnitType()
		{
			return ToUnitType(UnitFormat.IsMetric ? SpeedUnit.KilometersPerHour : SpeedUnit.StatuteMilesPerHour);
		}

		/// <summary>The distance covered at this speed in the given time, in metres.</summary>
		public Distance ToDistance(TimeSpan time)
		{
			return new Distance(ToMetersPerSecond().Value * time.TotalSeconds, DistanceUnit.Meters);
		}

		/// <summary>Adds a speed, converted to this speed's unit.</summary>
		public Speed Add(Speed value) { return new Speed(_value + value.ToUnitType(_units).Value, _units); }

		/// <summary>Subtracts a speed, converted to this speed's unit.</summary>
		public Speed Subtract(Speed value) { return new Speed(_value - value.ToUnitType(_units).Value, _units); }

		/// <summary>Compares the speeds in metres per second.</summary>
		public int CompareTo(Speed other) { return ToMetersPerSecond().Value.CompareTo(other.ToMetersPerSecond().Value); }

		/// <summary>True when both speeds are equal in metres per second (NaN equals NaN).</summary>
		public bool Equals(Speed other) { return ToMetersPerSecond().Value.Equals(other.ToMetersPerSecond().Value); }

		public override bool Equals(object obj) { return obj is Speed && Equals((Speed)obj); }

		public override int GetHashCode() { return ToMetersPerSecond().Value.GetHashCode(); }

		public static bool operator ==(Speed left, Speed right) { return left.Equals(right); }
		public static bool operator !=(Speed left, Speed right) { return !left.Equals(right); }

		/// <summary>The abbreviation of a unit: m/s, km/h, mph.</summary>
		private static string Abbreviation(SpeedUnit units)
		{
			switch (units)
			{
				case SpeedUnit.KilometersPerHour: return "km/h";
				case SpeedUnit.StatuteMilesPerHour: return "mph";
				default: return "m/s";
			}
		}

		/// <summary>Formats with the letters v/d (value) and u (unit); see <see cref="UnitFormat"/>.</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return UnitFormat.Format(_value, Abbreviation(_units), format, formatProvider);
		}

		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
