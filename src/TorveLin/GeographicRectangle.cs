using System;
using System.Globalization;
using System.Xml;

namespace TorveLin
{
	/// <summary>
	/// A rectangle of latitude and longitude: <see cref="Top"/> is its northern edge, <see cref="Left"/> its western edge.
	/// </summary>
	public struct GeographicRectangle : IEquatable<GeographicRectangle>, IFormattable
	{
		public static readonly GeographicRectangle Empty = new GeographicRectangle(0, 0, 0, 0);
		/// <summary>The whole earth: −180° to 180°, −90° to 90°.</summary>
		public static readonly GeographicRectangle Maximum = new GeographicRectangle(-180, 90, 180, -90);

		private readonly Latitude _top;
		private readonly Longitude _left;
		private readonly Latitude _bottom;
		private readonly Longitude _right;

		public GeographicRectangle(Latitude top, Longitude left, Latitude bottom, Longitude right)
		{
			_top = top;
			_left = left;
			_bottom = bottom;
			_right = right;
		}

		public GeographicRectangle(Longitude left, Latitude top, Longitude right, Latitude bottom)
			: this(top, left, bottom, right) { }

		/// <summary>Creates a rectangle from its edges in decimal degrees.</summary>
		public GeographicRectangle(double left, double top, double right, double bottom)
			: this(new Latitude(top), new Longitude(left), new Latitude(bottom), new Longitude(right)) { }

		/// <summary>
		/// Reads a GML bounding box (<c>boundedBy</c> or <c>Envelope</c> with <c>lowerCorner</c>/<c>upperCorner</c> or two <c>pos</c>,
		/// or <c>Box</c> with <c>coordinates</c>), "longitude latitude" per corner. The reader ends after the element.
		/// </summary>
		public GeographicRectangle(XmlReader reader)
		{
			reader.MoveToContent();
			double[] corners = new double[4];
			int count = 0;
			using (XmlReader box = reader.ReadSubtree())
			{
				while (!box.EOF)
				{
					string name = box.LocalName;
					if (box.NodeType != XmlNodeType.Element || (name != "lowerCorner" && name != "upperCorner" && name != "pos" && name != "coordinates"))
					{
						box.Read();
						continue;
					}
					string[] values = box.ReadElementContentAsString().Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
					for (int index = 0; index < values.Length && count < 4; index++)
						corners[count++] = double.Parse(values[index], CultureInfo.InvariantCulture);
				}
			}
			reader.Read();
			if (count < 4)
				throw new XmlException("A bounding box needs two corners.");
			_left = new Longitude(Math.Min(corners[0], corners[2]));
			_right = new Longitude(Math.Max(corners[0], corners[2]));
			_bottom = new Latitude(Math.Min(corners[1], corners[3]));
			_top = new Latitude(Math.Max(corners[1], corners[3]));
		}

		public Latitude Top { get { return _top; } }
		public Longitude Left { get { return _left; } }
		public Latitude Bottom { get { return _bottom; } }
		public Longitude Right { get { return _right; } }

		public bool IsEmpty
		{
			get { return _top.IsEmpty && _left.IsEmpty && _bottom.IsEmpty && _right.IsEmpty; }
		}

		/// <summary>The position halfway between the edges.</summary>
		public Position Center
		{
			get
			{
				return new Position(new Latitude((_top.DecimalDegrees + _bottom.DecimalDegrees) / 2),
					new Longitude((_left.DecimalDegrees + _right.DecimalDegrees) / 2));
			}
		}

		/// <summary>The smallest rectangle that holds every position.</summary>
		public static GeographicRectangle FromArray(Position[] positions)
		{
			if (positions == null || positions.Length == 0)
				return Empty;
			double top = double.MinValue, bottom = double.MaxValue, left = double.MaxValue, right = double.MinValue;
			foreach (Position position in positions)
			{
				top = Math.Max(top, position.Latitude.DecimalDegrees);
				bottom = Math.Min(bottom, position.Latitude.DecimalDegrees);
				left = Math.Min(left, position.Longitude.DecimalDegrees);
				right = Math.Max(right, position.Longitude.DecimalDegrees);
			}
			return new GeographicRectangle(left, top, right, bottom);
		}

		/// <summary>The four corners and the four edge midpoints, clockwise from the top left corner.</summary>
		public Position[] ToArray()
		{
			Position center = Center;
			return new Position[]
			{
				new Position(_top, _left), new Position(_top, center.Longitude), new Position(_top, _right),
				new Position(center.Latitude, _right),
				new Position(_bottom, _right), new Position(_bottom, center.Longitude), new Position(_bottom, _left),
				new Position(center.Latitude, _left)
			};
		}

		/// <summary>Whether the position lies inside the rectangle (edges included).</summary>
		public bool IsOverlapping(Position position)
		{
			double latitude = position.Latitude.DecimalDegrees;
			double longitude = position.Longitude.DecimalDegrees;
			return latitude <= _top.DecimalDegrees && latitude >= _bottom.DecimalDegrees
				&& longitude >= _left.DecimalDegrees && longitude <= _right.DecimalDegrees;
		}

		/// <summary>Writes a GML <c>Envelope</c> with <c>lowerCorner</c> and <c>upperCorner</c> ("longitude latitude").</summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(Position.GmlXmlPrefix, "Envelope", Position.GmlXmlNamespace);
			writer.WriteStartElement(Position.GmlXmlPrefix, "lowerCorner", Position.GmlXmlNamespace);
			_left.WriteXml(writer);
			writer.WriteString(" ");
			_bottom.WriteXml(writer);
			writer.WriteEndElement();
			writer.WriteStartElement(Position.GmlXmlPrefix, "upperCorner", Position.GmlXmlNamespace);
			_right.WriteXml(writer);
			writer.WriteString(" ");
			_top.WriteXml(writer);
			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		public bool Equals(GeographicRectangle other)
		{
			return _top.Equals(other._top) && _left.Equals(other._left) && _bottom.Equals(other._bottom) && _right.Equals(other._right);
		}

		public override bool Equals(object obj) { return obj is GeographicRectangle && Equals((GeographicRectangle)obj); }
		public override int GetHashCode() { return _top.GetHashCode() ^ _left.GetHashCode() ^ _bottom.GetHashCode() ^ _right.GetHashCode(); }

		public override string ToString()
		{
			return ToString(null, CultureInfo.CurrentCulture);
		}

		/// <summary>"top left corner, bottom right corner", each as <see cref="Position"/> writes it.</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			CultureInfo culture = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
			return new Position(_top, _left).ToString(format, culture) + culture.TextInfo.ListSeparator + " "
				+ new Position(_bottom, _right).ToString(format, culture);
		}
	}
}
