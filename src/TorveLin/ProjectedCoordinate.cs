/*
 * Holds a planar easting/northing pair as a PointD, together with the linear unit those two
 * numbers are in. The Distance-typed properties convert incoming values to the stored unit and
 * wrap the raw numbers with that unit on the way out. The raw-value properties read and write the
 * numbers without any conversion. Add, Subtract and the + and - operators built on them combine
 * raw numbers and keep the left operand's unit. XML reading goes through a constructor rather than
 * ReadXml, so reading builds a new value. The file also holds an EventArgs type that carries a
 * GeographicRectangle.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TorveLin
{
	#region ProjectedCoordinate

	public struct ProjectedCoordinate : IFormattable, IEquatable<ProjectedCoordinate>, IXmlSerializable
	{
		#region Public Static

		public static readonly ProjectedCoordinate Invalid = new ProjectedCoordinate(Double.NaN, Double.NaN, DistanceUnit.Meters);
		/// <summary>
		/// Empty and Origin hold identical numbers and unit, so they compare equal and IsEmpty is
		/// true for both.
		/// </summary>
		public static readonly ProjectedCoordinate Empty = new ProjectedCoordinate(0.0, 0.0, DistanceUnit.Meters);
		public static readonly ProjectedCoordinate Origin = new ProjectedCoordinate(0.0, 0.0, DistanceUnit.Meters);

		#endregion

		#region Private Data Members

		PointD _coordinateValue;
		DistanceUnit _linearUnit;

		#endregion

		#region Constructors

		/// <summary>
		/// Both distances are converted to meters and stored with the Meters unit; for example, a 1
		/// km easting is stored as 1000.
		/// </summary>
		public ProjectedCoordinate(Distance easting, Distance northing)
			: this(easting.ToMeters().Value,
				  northing.ToMeters().Value, DistanceUnit.Meters) { }

		/// <summary>
		/// Each distance is converted only when its unit differs from the target, so values already
		/// in that unit are stored exactly as given.
		/// </summary>
		public ProjectedCoordinate(Distance easting, Distance northing, DistanceUnit unit)
			: this(easting.Units != unit ? easting.ToUnitType(unit).Value : easting.Value,
				  northing.Units != unit ? northing.ToUnitType(unit).Value : northing.Value, unit) { }

		public ProjectedCoordinate(PointD xy) : this(xy.X, xy.Y, DistanceUnit.Meters) { }

		public ProjectedCoordinate(PointD xy, DistanceUnit unit)
		{
			this._coordinateValue = xy;
			this._linearUnit = unit;
		}

		public ProjectedCoordinate(Double easting, Double northing) : this(easting, northing, DistanceUnit.Meters) { }

		public ProjectedCoordinate(Double easting, Double northing, DistanceUnit unit)
		{
			this._coordinateValue = new PointD(easting, northing);
			this._linearUnit = unit;
		}

		/// <summary>
		/// Reads the x/y pair through PointD.ReadXml, then parses the LinearUnit attribute
		/// case-insensitively; a missing or unknown unit name makes Enum.Parse throw.
		/// </summary>
		public ProjectedCoordinate(XmlReader reader)
		{
			this._coordinateValue = new PointD(0, 0);
			this._coordinateValue.ReadXml(reader);
			this._linearUnit = (DistanceUnit)Enum.Parse(typeof(DistanceUnit), reader.GetAttribute("LinearUnit"), true);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Setting the unit only relabels the stored numbers: 1000 in Meters set to Kilometers then
		/// reads as 1000 km.
		/// </summary>
		public DistanceUnit LinearUnit
		{
			get { return this._linearUnit; }
			set { this._linearUnit = value; }
		}

		public Distance Easting
		{
			get { return new Distance(this._coordinateValue.X, this._linearUnit); }
			// The incoming distance is converted to the stored unit; 2 km assigned while the unit
			// is Meters stores 2000.
			set { this._coordinateValue.X = value.ToUnitType(this._linearUnit).Value; }
		}

		public Distance Northing
		{
			get { return new Distance(this._coordinateValue.Y, this._linearUnit); }
			set { this._coordinateValue.Y = value.ToUnitType(this._linearUnit).Value; }
		}

		/// <summary>
		/// Raw number in LinearUnit, read or written with no conversion.
		/// </summary>
		public Double EastingValue
		{
			get { return this._coordinateValue.X; }
			set { this._coordinateValue.X = value; }
		}

		public Double NorthingValue
		{
			get { return this._coordinateValue.Y; }
			set { this._coordinateValue.Y = value; }
		}

		public PointD CoordinateValue
		{
			get { return this._coordinateValue; }
			set { this._coordinateValue = value; }
		}

		/// <summary>
		/// A zero coordinate in a unit other than Meters is not empty, because equality also
		/// compares units.
		/// </summary>
		public bool IsEmpty { get { return this == Empty; } }
		public bool IsInvalid { get { return this._coordinateValue.IsInvalid; } }

		#endregion

		#region Public Methods

		/// <summary>
		/// Combines the point and the unit, the same two parts Equals compares, so equal values
		/// hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return this._coordinateValue.GetHashCode() ^ this._linearUnit.GetHashCode();
		}


		public override bool Equals(Object obj)
		{
			return (obj is ProjectedCoordinate) && this.Equals((ProjectedCoordinate)obj);
		}

		public override String ToString()
		{
			return ToString("G", CultureInfo.CurrentCulture);
		}

		#endregion

		#region Public Static

		public static ProjectedCoordinate operator +(ProjectedCoordinate left, ProjectedCoordinate right)
		{
			return left.Add(right);
		}

		public static ProjectedCoordinate operator -(ProjectedCoordinate left, ProjectedCoordinate right)
		{
			return left.Subtract(right);
		}

		public static bool operator ==(ProjectedCoordinate left, ProjectedCoordinate right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(ProjectedCoordinate left, ProjectedCoordinate right)
		{
			return !left.Equals(right);
		}

		#endregion

		#region Add/Subtract/Scale

		/// <summary>
		/// The offset's numbers are added as stored, without converting units, and the result takes
		/// this coordinate's unit.
		/// </summary>
		public ProjectedCoordinate Add(ProjectedCoordinate offset)
		{
			return
				Add(
				offset.CoordinateValue.X,
				offset.CoordinateValue.Y
				);
		}

		public ProjectedCoordinate Add(PointD offset)
		{
			return Add(offset.X, offset.Y);
		}

		public ProjectedCoordinate Add(double offsetX, double offsetY)
		{
			return new ProjectedCoordinate(this._coordinateValue.Add(offsetX, offsetY), this._linearUnit);
		}

		/// <summary>
		/// Like Add: the offset's raw numbers are subtracted and this coordinate's unit is kept.
		/// </summary>
		public ProjectedCoordinate Subtract(ProjectedCoordinate offset)
		{
			return
				Subtract(
				offset.CoordinateValue.X,
				offset.CoordinateValue.Y
				);
		}

		public ProjectedCoordinate Subtract(PointD offset)
		{
			return Subtract(offset.X, offset.Y);
		}

		public ProjectedCoordinate Subtract(double offsetX, double offsetY)
		{
			return new ProjectedCoordinate(this._coordinateValue.Subtract(offsetX, offsetY), this._linearUnit);
		}

		#endregion Offset

		#region IXmlSerializable Members

		XmlSchema IXmlSerializable.GetSchema() { return null; }

		/// <summary>
		/// XmlSerializer calls ReadXml on an existing instance, so deserializing that way fails
		/// here.
		/// </summary>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			throw new InvalidOperationException("Use the ProjectedCoordinate(XmlReader) constructor to create a new instance instead of calling ReadXml.");
		}

		/// <summary>
		/// The point goes through PointD.WriteXml and the unit is written as the LinearUnit
		/// attribute, which the XmlReader constructor parses back.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			this._coordinateValue.WriteXml(writer);
			writer.WriteAttributeString("LinearUnit", this._linearUnit.ToString());
		}

		#endregion

		#region IFormattable Members

		/// <summary>
		/// Formats the value of the current instance using the specified format.
		/// </summary>
		/// <param name="format">A <see cref="T:System.String"/> specifying the format to use.</param>
		/// <param name="formatProvider">A <see cref="T:System.IFormatProvider"/> to use to format the value (<see langword="null"/> to obtain the numeric format information of the current locale setting of the operating system).</param>
		/// <returns>A <see cref="T:System.String"/> containing the value of the current instance in the specified format.</returns>
		public String ToString(string format, IFormatProvider formatProvider)
		{
			// The culture's list separator joins the two parts; for a culture whose separator is
			// ",", the text reads "{easting} East, {northing} North". A provider that is not a
			// CultureInfo falls back to the current culture for the separator only.
			CultureInfo culture = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
			return String.Format(
				"{0} East" + culture.TextInfo.ListSeparator + " {1} North",
				this.Easting.ToString(format, formatProvider),
				this.Northing.ToString(format, formatProvider));
		}

		#endregion

		#region IEquatable<ProjectedCoordinate> Members

		/// <summary>
		/// Equal lengths in different units, such as 1000 m and 1 km, are not equal, because the
		/// raw numbers and units are compared separately.
		/// </summary>
		public bool Equals(ProjectedCoordinate other)
		{
			return this._coordinateValue.Equals(other.CoordinateValue) && this._linearUnit.Equals(other.LinearUnit);
		}

		#endregion

	}
	#endregion

	/// <summary>
	/// Carries the rectangle that an event reports; the value is set once, in the constructor.
	/// </summary>
	public sealed class GeographicRectangleEventArgs : EventArgs
	{
		GeographicRectangle _Rectangle;
		public GeographicRectangleEventArgs(GeographicRectangle rectangle) { this._Rectangle = rectangle; }

		public GeographicRectangle GeographicRectangle { get { return this._Rectangle; } }
		
	}

}
