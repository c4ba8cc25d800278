using System;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// A mutable point of double precision; <see cref="Lam"/> and <see cref="Phi"/> name the same storage as <see cref="X"/> and <see cref="Y"/>.
	/// </summary>
	public struct PointD : IEquatable<PointD>, IFormattable
	{
		/// <summary>The origin (0, 0).</summary>
		public static readonly PointD Empty = new PointD(0, 0);
		/// <summary>π/4, used by the projections.</summary>
		public const double FortyFivePI = Math.PI / 4;

		private double _x;
		private double _y;

		public PointD(double x, double y)
		{
			_x = x;
			_y = y;
		}

		public double X { get { return _x; } set { _x = value; } }
		public double Y { get { return _y; } set { _y = value; } }

		/// <summary>Longitude (radians) in projection code: the same value as <see cref="X"/>.</summary>
		public double Lam { get { return _x; } set { _x = value; } }

		/// <summary>Latitude (radians) in projection code: the same value as <see cref="Y"/>.</summary>
		public double Phi { get { return _y; } set { _y = value; } }

		public bool IsEmpty { get { return _x == 0 && _y == 0; } }
		public bool IsInvalid { get { return double.IsNaN(_x) || double.IsNaN(_y); } }

		public PointD Add(double x, double y) { return new PointD(_x + x, _y + y); }
		public PointD Subtract(double x, double y) { return new PointD(_x - x, _y - y); }
		public PointD Multiply(double x, double y) { return new PointD(_x * x, _y * y); }

		/// <summary>
		/// Converts the point to polar form: R from the origin, Theta clockwise from north (screen Y points down).
		/// </summary>
		public PolarCoordinate ToPolarCoordinate()
		{
			double theta = Math.Atan2(_x, -_y) * 180 / Math.PI;
			if (theta < 0)
				theta += 360;
			return new PolarCoordinate((float)Math.Sqrt(_x * _x + _y * _y), theta, Azimuth.North, PolarCoordinateOrientation.Clockwise);
		}

		/// <summary>Reads the X and Y attributes of the current element without moving the reader.</summary>
		public void ReadXml(XmlReader reader)
		{
			_x = double.Parse(reader.GetAttribute("X"), CultureInfo.InvariantCulture);
			_y = double.Parse(reader.GetAttribute("Y"), CultureInfo.InvariantCulture);
		}

		/// <summary>Writes X and Y as attributes of the current element.</summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteAttributeString("X", _x.ToString("R", CultureInfo.InvariantCulture));
			writer.WriteAttributeString("Y", _y.ToString("R", CultureInfo.InvariantCulture));
		}

		public bool Equals(PointD other) { return _x.Equals(other._x) && _y.Equals(other._y); }
		public override bool Equals(object obj) { return obj is PointD && Equals((PointD)obj); }
		public override int GetHashCode() { return _x.GetHashCode() ^ (_y.GetHashCode() * 31); }
		public static bool operator ==(PointD left, PointD right) { return left.Equals(right); }
		public static bool operator !=(PointD left, PointD right) { return !left.Equals(right); }

		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }

		public string ToString(string format, IFormatProvider formatProvider)
		{
			CultureInfo culture = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
			return _x.ToString(format, culture) + culture.TextInfo.ListSeparator + " " + _y.ToString(format, culture);
		}
	}
}
