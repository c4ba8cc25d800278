using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// A length: a value in a <see cref="DistanceUnit"/>.
	/// </summary>
	[TypeConverter(typeof(DistanceConverter))]
	public struct Distance : IFormattable, IEquatable<Distance>, IComparable<Distance>
	{
		private readonly double _value;
		private readonly DistanceUnit _units;

		/// <summary>Zero metres.</summary>
		public static readonly Distance Empty = new Distance(0, DistanceUnit.Meters);

		/// <summary>Creates a distance in metres.</summary>
		public Distance(double meters) : this(meters, DistanceUnit.Meters) { }

		public Distance(double value, DistanceUnit units)
		{
			_value = value;
			_units = units;
		}

		/// <summary>
		/// Reads the element that <see cref="WriteXml"/> writes; the reader must be on (or before) it.
		/// </summary>
		public Distance(XmlReader reader)
		{
			reader.MoveToContent();
			string units = reader.GetAttribute("Units");
			_units = string.IsNullOrEmpty(units) ? DistanceUnit.Meters : (DistanceUnit)Enum.Parse(typeof(DistanceUnit), units, true);
			_value = reader.ReadElementContentAsDouble();
		}

		public double Value { get { return _value; } }

		/// <summary>The unit of <see cref="Value"/> (metres for a default value).</summary>
		public DistanceUnit Units { get { return _units == 0 ? DistanceUnit.Meters : _units; } }

		public bool IsEmpty { get { return _value == 0; } }

		#region Conversions

		/// <summary>The length of one unit in metres.</summary>
		private static double MetersPer(DistanceUnit units)
		{
			switch (units)
			{
				case DistanceUnit.Kilometers: return 1000.0;
				case DistanceUnit.Feet: return 0.3048;
				case DistanceUnit.Inches: return 0.0254;
				case DistanceUnit.StatuteMiles: return 1609.344;
				default: return 1.0;
			}
		}

		public static Distance FromMeters(double value) { return new Distance(value, DistanceUnit.Meters); }
		public static Distance FromKilometers(double value) { return new Distance(value, DistanceUnit.Kilometers); }
		public static Distance FromFeet(double value) { return new Distance(value, DistanceUnit.Feet); }
		public static Distance FromStatuteMiles(double value) { return new Distance(value, DistanceUnit.StatuteMiles); }

		/// <summary>Returns the same length in another unit.</summary>
		public Distance ToUnitType(DistanceUnit units)
		{
			if (units == Units)
				return new Distance(_value, units);
			return new Distance(_value * MetersPer(Units) / MetersPer(units), units);
		}

		public Distance ToMeters() { return ToUnitType(DistanceUnit.Meters); }
		public Distance ToKilometers() { return ToUnitType(DistanceUnit.Kilometers); }
		public Distance ToInches() { return ToUnitType(DistanceUnit.Inches); }

		/// <summary>
		/// Returns the length in the unit used for display in the user's region: metres or kilometres
		/// (from 1 km up) where the metric system is used, else feet or statute miles (from 1 mile up).
		/// </summary>
		public Distance ToLocalUnitType()
		{
			double meters = Math.Abs(ToMeters().Value);
			if (UnitFormat.IsMetric)
				return ToUnitType(meters >= 1000 ? DistanceUnit.Kilometers : DistanceUnit.Meters);
			return ToUnitType(meters >= 1609.344 ? DistanceUnit.StatuteMiles : DistanceUnit.Feet);
		}

		#endregion

		#region Arithmetic and comparison

		/// <summary>Adds a distance, converted to this distance's unit.</summary>
		public Distance Add(Distance value) { return new Distance(_value + value.ToUnitType(Units).Value, Units); }

		/// <summary>Subtracts a distance, converted to this distance's unit.</summary>
		public Distance Subtract(Distance value) { return new Distance(_value - value.ToUnitType(Units).Value, Units); }

		public Distance Divide(double divisor) { return new Distance(_value / divisor, Units); }

		public bool IsLessThanOrEqualTo(Distance value) { return CompareTo(value) <= 0; }

		/// <summary>Compares the lengths in metres.</summary>
		public int CompareTo(Distance other) { return ToMeters().Value.CompareTo(other.ToMeters().Value); }

		/// <summary>True when both lengths are equal in metres (NaN equals NaN).</summary>
		public bool Equals(Distance other) { return ToMeters().Value.Equals(other.ToMeters().Value); }

		public override bool Equals(object obj) { return obj is Distance && Equals((Distance)obj); }

		public override int GetHashCode() { return ToMeters().Value.GetHashCode(); }

		public static Distance operator +(Distance left, Distance right) { return left.Add(right); }
		public static Distance operator -(Distance left, Distance right) { return left.Subtract(right); }
		public static bool operator ==(Distance left, Distance right) { return left.Equals(right); }
		public static bool operator !=(Distance left, Distance right) { return !left.Equals(right); }
		public static bool operator <(Distance left, Distance right) { return left.CompareTo(right) < 0; }
		public static bool operator >(Distance left, Distance right) { return left.CompareTo(right) > 0; }
		public static bool operator <=(Distance left, Distance right) { return left.CompareTo(right) <= 0; }
		public static bool operator >=(Distance left, Distance right) { return left.CompareTo(right) >= 0; }

		#endregion

		#region Text and XML

		/// <summary>The abbreviation of a unit: m, km, ft, in, mi.</summary>
		internal static string Abbreviation(DistanceUnit units)
		{
			switch (units)
			{
				case DistanceUnit.Kilometers: return "km";
				case DistanceUnit.Feet: return "ft";
				case DistanceUnit.Inches: return "in";
				case DistanceUnit.StatuteMiles: return "mi";
				default: return "m";
			}
		}

		/// <summary>
		/// Parses a value with an optional unit abbreviation or name ("12.5 km"); no unit means metres.
		/// </summary>
		/// <exception cref="FormatException">The number or the unit is not recognised.</exception>
		public static Distance Parse(string value, IFormatProvider provider)
		{
			string unit;
			double number = UnitFormat.Parse(value, provider, out unit);
			if (unit.Length == 0)
				return new Distance(number, DistanceUnit.Meters);
			foreach (DistanceUnit units in Enum.GetValues(typeof(DistanceUnit)))
				if (string.Equals(unit, Abbreviation(units), StringComparison.OrdinalIgnoreCase)
					|| string.Equals(unit, units.ToString(), StringComparison.OrdinalIgnoreCase))
					return new Distance(number, units);
			throw new FormatException("Unknown distance unit: " + unit);
		}

		public static Distance Parse(string value) { return Parse(value, CultureInfo.CurrentCulture); }

		/// <summary>Formats with the letters v/d (value) and u (unit); see <see cref="UnitFormat"/>.</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return UnitFormat.Format(_value, Abbreviation(Units), format, formatProvider);
		}

		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }

		/// <summary>Writes one Distance element: the value as content, the unit as attribute.</summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("Distance");
			writer.WriteAttributeString("Units", Units.ToString());
			writer.WriteString(XmlConvert.ToString(_value));
			writer.WriteEndElement();
		}

		#endregion
	}
}
