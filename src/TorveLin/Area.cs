using System;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// An area: a value in an <see cref="AreaUnit"/>.
	/// </summary>
	public struct Area : IFormattable, IEquatable<Area>
	{
		private readonly double _value;
		private readonly AreaUnit _units;

		/// <summary>Zero square metres.</summary>
		public static readonly Area Empty = new Area(0, AreaUnit.SquareMeter);

		public Area(double value, AreaUnit units)
		{
			_value = value;
			_units = units;
		}

		public double Value { get { return _value; } }

		public AreaUnit Units { get { return _units; } }

		public bool IsEmpty { get { return _value == 0; } }

		/// <summary>One unit in square metres.</summary>
		private static double SquareMetersPer(AreaUnit units)
		{
			switch (units)
			{
				case AreaUnit.SquareKilometer: return 1.0e6;
				case AreaUnit.SquareFoot: return 0.3048 * 0.3048;
				case AreaUnit.SquareStatuteMile: return 1609.344 * 1609.344;
				default: return 1.0;
			}
		}

		/// <summary>Returns the same area in another unit.</summary>
		public Area ToUnitType(AreaUnit units)
		{
			if (units == _units)
				return this;
			return new Area(_value * SquareMetersPer(_units) / SquareMetersPer(units), units);
		}

		/// <summary>
		/// Returns the area in the unit used for display in the user's region: m² or km² (from 1 km² up)
		/// where the metric system is used, else ft² or square miles (from 1 square mile up).
		/// </summary>
		public Area ToLocalUnitType()
		{
			double squareMeters = Math.Abs(ToUnitType(AreaUnit.SquareMeter).Value);
			if (UnitFormat.IsMetric)
				return ToUnitType(squareMeters >= 1.0e6 ? AreaUnit.SquareKilometer : AreaUnit.SquareMeter);
			return ToUnitType(squareMeters >= SquareMetersPer(AreaUnit.SquareStatuteMile) ? AreaUnit.SquareStatuteMile : AreaUnit.SquareFoot);
		}

		/// <summary>Subtracts an area, converted to this area's unit.</summary>
		public Area Subtract(Area value) { return new Area(_value - value.ToUnitType(_units).Value, _units); }


		/// <summary>True when both areas are equal in square metres (NaN equals NaN).</summary>
		public bool Equals(Area other) { return ToUnitType(AreaUnit.SquareMeter).Value.Equals(other.ToUnitType(AreaUnit.SquareMeter).Value); }

		public override bool Equals(object obj) { return obj is Area && Equals((Area)obj); }

		public override int GetHashCode() { return ToUnitType(AreaUnit.SquareMeter).Value.GetHashCode(); }

		private static string Abbreviation(AreaUnit units)
		{
			switch (units)
			{
				case AreaUnit.SquareKilometer: return "km²";
				case AreaUnit.SquareFoot: return "ft²";
				case AreaUnit.SquareStatuteMile: return "mi²";
				default: return "m²";
			}
		}

		public string ToString(string format, IFormatProvider formatProvider)
		{
			return UnitFormat.Format(_value, Abbreviation(_units), format, formatProvider);
		}

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
	}
}
