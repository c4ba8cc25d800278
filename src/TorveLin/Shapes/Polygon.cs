using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;

using TorveLin;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
	#region Polygon

	/// <summary>
	/// A connected, closed, planar area.
	/// </summary>
	public class Polygon : GeographicList
	{
		/// <summary>
		/// Stores the default <see cref="TorveLin.Drawing.Styles.Style" /> that will be applied to newly constructed
		/// Polygon instances, when that advanced constructor is not used.
		/// </summary>
		private static Style _DefaultStyle = new UnscaledOutlinedFilledStyle(Color.FromArgb(128, Color.Black), 1, Color.FromArgb(128, Color.DarkGray));

		/// <summary>
		/// Stores a list of polygons that will cut holes in the current polygon.
		/// </summary>
		private List<Polygon> _Holes = null;

		/// <summary>
		/// Flags whether the polygon represents a hole of another polygon.
		/// </summary>
		private bool _IsHole = false;

		/// <summary>
		/// Stores the default percentage factor that will be used to determine the smoothing of newly instantiated
		/// Polygon instances, when that advanced constructor is not used.
		/// </summary>
		private static Percent _DefaultSmoothing = Percent.Zero;

		/// <summary>
		/// Stores the percentage factor that indicates smoothing to be used when rendering the polygon.
		/// </summary>
		private Percent _Smoothing = _DefaultSmoothing;

		/// <summary>
		/// Occurs when the smoothing factor has changed, via the Smoothing property.
		/// </summary>
		public event EventHandler SmoothingChanged;

		/// <summary>
		/// Raises the SmoothingChanged event.
		/// </summary>
		protected virtual void OnSmoothingChanged()
		{
			if (SmoothingChanged != null)
			{
				SmoothingChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets the perimeter of the polygon along its arcing path along the ellipsoid,
		/// which does not include the portion in the ellipsoid's interior.  An arc perimeter measurement
		/// assumes this polygon's geographic points are unprojected; on a non-arcing projection,
		/// the Perimeter property represents the distance along the polyon's projection path.
		/// </summary>
		public Distance ArcPerimeter
		{
			get
			{
				Distance segmentLength = GetLength(false);

				return segmentLength.Add(End.DistanceTo(Start)).ToLocalUnitType();
			}
		}

        /// <summary>
        /// Gets the perimeter of the polygon along its projected path,
        /// which normally does include any arcing geometry.
        /// </summary>
		public Distance Perimeter
		{
			get
			{
				Distance segmentLength = GetLength(true);

				// Now we add the closing segment, from the end of the polygon back to its start
				PointD p0, p1;
				p0 = Projection.ToProjectedCoordinate(End).CoordinateValue;
				p1 = Projection.ToProjectedCoordinate(Start).CoordinateValue;

				return segmentLength.Add(Distance.FromMeters(ProjectorMath.Hypotenuse(p0.X - p1.X, p0.Y - p1.Y))).ToLocalUnitType();
			}
		}

		/// <summary>
		/// Gets or sets a Percent value indicating the percentage of smoothing that this polygon's GraphicsPath
		/// will have after it is recalcualted.  The default uses the <see cref="DefaultSmoothing">default</see>
		/// smoothing.  A value of Percent.Zero ensures perfectly straight line segments;
		/// values larger than zero will cause the edges of the polygon to be drawn as a closed curve.
		/// Values range between zero and one.
		/// </summary>
		public Percent Smoothing
		{
			get { return _Smoothing; }
			set
			{
				if (_Smoothing.Equals(value)) { return; }
				
				if ((value.Value < 0) || (value.Value > 1)) {
					throw new ArgumentOutOfRangeException("value", "The smoothing factor must be between zero and one.");
				}
				
				_Smoothing = value;
				IsGraphicsPathNeeded = true;
				OnSmoothingChanged();
			}
		}

		/// <summary>
		/// Gets the area of the polygon along its arcing path along the ellipsoid,
		/// which does not include the portion in the ellipsoid's interior.  An arc area measurement
		/// assumes this polygon's geographic points are unprojected; on a non-arcing projection,
		/// the Area property represents the distance along the polyon's projection path.
		/// </summary>
		public Area ArcArea {
			get {
				return GetArea(false);
			}
		}

		/// <summary>
		/// Gets the exact area this polygon covers, considering its shape and its relationship with the
		/// "pan-mapping earth."
		/// </summary>
		public Area Area {
			get {
				return GetArea(true);
			}
		}

		/// <summary>
		/// Gets the number of holes defined for this polygon.  A hole is a child polygon that has its
		/// area subtracted from this polygon's area, and also will not be painted by this polygon.
		/// Holes can be added to and removed from the polygon.
		/// </summary>
		public int HoleCount {
			get {
				return (_Holes == null ? 0 : _Holes.Count);
			}
		}

		/// <summary>
		/// Gets a list of polygons that do not count as part of the area of this polygon.  This
		/// can be used to create what appear to be holes or cuts of the polygon.  The easiest way
		/// to determine whether a polygon is (or has) a hole is to check whether HoleCount is larger
		/// than zero as opposed to querying this collection directly.
		/// </summary>
		public List<Polygon> Holes {
			get {
				return _Holes;
			}
		}

		/// <summary>
		/// Gets the default style elements that Polygon instances will be configured with, only
		/// when one of the simpler constructors is used.  By default, this is a filled area that is
		/// 128 alpha, with the DarkGray color fill, and a trans-black perimeter.
		/// </summary>
		public static Style DefaultStyle
		{
			get { return Polygon._DefaultStyle; }
			set {
				if (value == null) {
					throw new ArgumentNullException("value", "The default style for polylines cannot be null.  Use a value of NullStyle.Empty instead.");
				}

				_DefaultStyle = value;
			}
		}

		/// <summary>
		/// Gets or sets the default smoothing a polygon will have when one of the simpler constructors
		/// is used.  This is set to Percent.Zero, originally.
		/// </summary>
		public static Percent DefaultSmoothing {
			get { return Polygon._DefaultSmoothing; }
			set {
				if ((value.Value < 0) || (value.Value > 1)) {
					throw new ArgumentOutOfRangeException("value", "The default smoothing factor must be between zero and one.");
				}

				_DefaultSmoothing = value;
			}
		}

        /// <summary>
        /// Creates a random polygon, made of 20 random positions.
        /// </summary>
        /// <param name="generator">A <see cref="Random">random number generator</see>.</param>
        /// <param name="bounds">A <see cref="GeographicRectangle">geographic rectangle</see>
        /// to constrain the random polygon's points within.</param>
        public static Polygon Random(Random generator, GeographicRectangle bounds)
        {
            Polygon poly = new Polygon();

            for (int i = 0; i < 20; i++) {
                poly.Add(Position.Random(generator, bounds));
            }

            return poly;
        }

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		public Polygon()
			: base(Projection.Default, _DefaultStyle, new Position[0]) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this polygon.</param>
		public Polygon(Projection projection)
			: base(projection, _DefaultStyle, new Position[0]) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this polygon.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		public Polygon(Projection projection, Style style)
			: base(projection, style, new Position[0]) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="positions">The array of positions that make up this polygon.</param>
		public Polygon(Projection projection, params Position[] positions)
			: base(projection, DefaultStyle, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="positions">The list of positions that make up this polygon.</param>
		public Polygon(Projection projection, List<Position> positions)
			: base(projection, DefaultStyle, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="positions">The list of positions that make up this polygon.</param>
		public Polygon(Projection projection, IEnumerable<Position> positions)
			: base(projection, DefaultStyle, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class from an XmlReader.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="reader">An open XmlReader, which represents a streaming Xml document.  The XmlReader will
		/// be advanced as data is read from it.</param>
		public Polygon(Projection projection, XmlReader reader)
			: base(projection, DefaultStyle, reader) {}
			
		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(IEnumerable<Position> positions)
			: this(_DefaultStyle, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class. 
		/// </summary>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(params Position[] positions)
			: this(_DefaultStyle, positions) {}
	
		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Style style, IEnumerable<Position> positions)
			: base(style, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class. 
		/// </summary>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Style style, params Position[] positions)
			: base(style, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class from an XmlReader.
		/// </summary>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="reader">An open XmlReader, which represents a streaming Xml document.  The XmlReader will
		/// be advanced as data is read from it.</param>
		public Polygon(Style style, XmlReader reader)
			: base(Projection.Default, style, reader) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Projection projection, Style style, IEnumerable<Position> positions)
			: base(projection, style, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Projection projection, Style style, List<Position> positions)
			: base(projection, style, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class. 
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Projection projection, Style style, params Position[] positions)
			: base(projection, style, positions) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class from an XmlReader.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="reader">An open XmlReader, which represents a streaming Xml document.  The XmlReader will
		/// be advanced as data is read from it.</param>
		public Polygon(Projection projection, Style style, XmlReader reader)
			: base(projection, style, reader) {}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Style style, Percent smoothing, IEnumerable<Position> positions)
			: base(style, positions)
		{
			_Smoothing = smoothing;
		}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Style style, Percent smoothing, params Position[] positions)
			: base(style, positions)
		{
			_Smoothing = smoothing;
		}
		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		public Polygon(Projection projection, Style style, Percent smoothing)
			: base(projection, style, new Position[0])
		{
			_Smoothing = smoothing;
		}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Projection projection, Style style, Percent smoothing, IEnumerable<Position> positions)
			: base(projection, style, positions)
		{
			_Smoothing = smoothing;
		}

		/// <summary>
		/// Initializes a new instance of the Polygon class.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Projection projection, Style style, Percent smoothing, List<Position> positions)
			: base(projection, style, positions)
		{
			_Smoothing = smoothing;
		}

		/// <summary>
		/// Initializes a new instance of the Polygon class. 
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		/// <param name="positions">The locations that make up the points this object consists of.</param>
		public Polygon(Projection projection, Style style, Percent smoothing, params Position[] positions)
			: base(projection, style, positions)
		{
			_Smoothing = smoothing;
		}

		/// <summary>
		/// Initializes a new instance of the Polygon class from an XmlReader.
		/// </summary>
		/// <param name="projection">The map projection to use with this geographic object.</param>
		/// <param name="style">The style used to draw the polygon.</param>
		/// <param name="smoothing">The percentage of smoothing to render this polygon's edges with.</param>
		/// <param name="reader">An open XmlReader, which represents a streaming Xml document.  The XmlReader will
		/// be advanced as data is read from it.</param>
		public Polygon(Projection projection, Style style, Percent smoothing, XmlReader reader)
			: base(projection, style, reader)
		{
			_Smoothing = smoothing;
		}

		/// <summary>
		/// Initializes a new instance of the Polygon class based on another polygon.
		/// </summary>
		/// <param name="polygon">The polygon that defines this polygon.</param>
		public Polygon(Polygon polygon)
			: base(polygon.Projection, polygon.Style, polygon)
		{
			_Smoothing = polygon.Smoothing;
		}
		
		/// <summary>
		/// Gets a value that indicates the hierarchical depth this object should be drawn relative to
		/// other objects being drawn.  After an object has been drawn, the projector's
		/// ZBuffer state is updated, which causes objects drawn at a lower elevation to be clipped
		/// where higher objects have been drawn.  Objects that don't hide others, like labels,
		/// should return -1, meaning that they will always be clipped to the shape of the
		/// ZBuffer, but won't update that when the object is drawn.  Objects that should
		/// always be drawn should return int.MaxValue, meaning that like -1-ZOrdered
		/// objects, they will be clipped by lower objects' drawings, but unlike -1-ZOrdered
		/// objects they will also update the ZBuffer when they are drawn.
		/// </summary>
		public override int ZOrder {
			get { return 0; }
		}

        /// <summary>
		/// Writes out a single polygon to an XmlWriter.  The <see cref="XmlWriter" />'s current position needs
		/// to be where the polygon should be written to.
		/// </summary>
		public override void WriteXml(XmlWriter writer)
		{
			string type = this.GetType().ToString().ToLower(CultureInfo.InvariantCulture);
			type = type.Substring(type.LastIndexOf(".") + 1);

			if (!type.Equals("polygon")) {
				writer.WriteStartElement(TorveLinXmlPrefix, type, TorveLinXmlNamespace);
			}

			// Write out the object
			writer.WriteStartElement(GmlXmlPrefix, "featureMember", GmlXmlNamespace);
			
			if (GeographicObject.IsExtentSerialized) {
				writer.WriteStartElement(GmlXmlPrefix, "boundedBy", GmlXmlNamespace);
				Extent.GeographicRectangle.WriteXml(writer);
				writer.WriteEndElement();
			}

			writer.WriteStartElement(GmlXmlPrefix, "Polygon", GmlXmlNamespace);

			writer.WriteStartElement(GmlXmlPrefix, "exterior", GmlXmlNamespace);
			
			WriteXmlPositionList(writer);
			
			writer.WriteEndElement();
			
			if ((Holes != null) && (Holes.Count > 0)) {
				for (int i = 0, id = Holes.Count; i < id; i++) {
					writer.WriteStartElement(GmlXmlPrefix, "interior", GmlXmlNamespace);

					Holes[i].WriteXmlPositionList(writer);
					
					writer.WriteEndElement();
				}
			}

			writer.WriteEndElement();

			writer.WriteEndElement();

			if (!type.Equals("polygon")) {
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads a single polygon from the next node inside an XmlReader.  The <see cref="XmlReader" />'s
		/// current position needs to be at a starting node of a polygon for this operation.
		/// </summary>
		protected override void OnReadXml(XmlReader reader)
		{
			if (reader.LocalName.Equals(GmlFileConstants.ElementPolygon, StringComparison.Ordinal)) {
				reader.ReadStartElement();
			}

			if (reader.LocalName.Equals(GmlFileConstants.ElementExterior, StringComparison.Ordinal)) {
				reader.ReadStartElement();
				base.OnReadXml(reader);
				reader.ReadEndElement();

				if (reader.LocalName.Equals(GmlFileConstants.ElementPolygon, StringComparison.Ordinal)) {
					reader.ReadEndElement();
				}
			} else if (reader.LocalName.Equals(GmlFileConstants.ElementInterior, StringComparison.Ordinal)) {
				reader.ReadStartElement();
				AddHole(new Polygon(ReadXmlPositionList(reader)));
				reader.ReadEndElement();

				if (reader.LocalName.Equals(GmlFileConstants.ElementPolygon, StringComparison.Ordinal)) {
					reader.ReadEndElement();
				}
			} else if (reader.LocalName.Equals(GmlFileConstants.ElementOuterBoundaryIs, StringComparison.Ordinal)) {
				reader.ReadStartElement();
				reader.ReadStartElement();
				base.OnReadXml(reader);
				reader.ReadEndElement();
				reader.ReadEndElement();

				if (reader.LocalName.Equals(GmlFileConstants.ElementPolygon, StringComparison.Ordinal)) {
					reader.ReadEndElement();
				}
			} else if (reader.LocalName.Equals(GmlFileConstants.ElementInnerBoundaryIs, StringComparison.Ordinal)) {
				reader.ReadStartElement();
				reader.ReadStartElement();
				AddHole(new Polygon(ReadXmlPositionList(reader)));
				reader.ReadEndElement();
				reader.ReadEndElement();

				if (reader.LocalName.Equals(GmlFileConstants.ElementPolygon, StringComparison.Ordinal)) {
					reader.ReadEndElement();
				}
			} else {
				base.OnReadXml(reader);
			}
		}

		/// <summary>
		/// Gets the combined number of points in this polygon and any holes that have been
		/// created within it.
		/// </summary>
		public override int PointCount
		{
			get
			{
				int count = base.PointCount;

				for (int i = 0, id = HoleCount; i < id; i++) {
					count += Holes[i].PointCount;
				}

				return count;
			}
		}

		/// <summary>
		/// Overrides the base event to propagate the changes to the projection to child holes
		/// of this polygon.
		/// </summary>
		/// <param name="previous">The previous <see cref="TorveLin.Projections.Projection">projection</see> being used.</param>
		/// <param name="current">The new <see cref="TorveLin.Projections.Projection">projection</see> being used.</param>
		protected override void OnProjectionChanged(Projection previous, Projection current)
		{
			if ((_Holes != null) && (_Holes.Count > 0)) {
				for (int i = 0, id = _Holes.Count; i < id; i++) { _Holes[i].Projection = current; }
			}

			base.OnProjectionChanged(previous, current);
		}

		/// <summary>
		/// Creates the graphics path that represents this polygon, when this object is rendered
		/// with a <see cref="TorveLin.Projections.Projection" />.
		/// </summary>
		/// <returns>A new instance of <see cref="System.Drawing.Drawing2D.GraphicsPath" />
		/// repesenting the projected shape of this polygon.
		/// </returns>
		protected override System.Drawing.Drawing2D.GraphicsPath CalculateGraphicsPath()
		{
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

			if ( Count > 2 )
			{
				if ( _Smoothing.IsEmpty ) {
					path.AddPolygon( ProjectedPoints() );
				}
				else {
					path.AddClosedCurve( ProjectedPoints(), _Smoothing.Value );
				}

				// Now we cut holes in the polygon represented by any polygon children this polygon contains
				if ((_Holes != null) && (_Holes.Count > 0) && (_Holes.Count < 100)) {
					for (int i = 0, id = _Holes.Count; i < id; i++) {
						System.Drawing.Drawing2D.GraphicsPath hole = _Holes[i].GraphicsPath;
						if (hole != null) {
							path.AddPath(hole, false);
						}
					}
				}
			}


			return path;
		}

		/// <summary>
		/// Adds this polygon to the search results when it is searchable.
		/// </summary>
		/// <param name="projectedPoint">The projected point to search at.</param>
		/// <param name="results">The list that receives matching objects.</param>
		/// <param name="tolerance">The search tolerance.</param>
		public override void Search(PointF projectedPoint, List<GeographicObject> results, float tolerance)
		{
			if (IsSearchable) {
				Search(projectedPoint, results);
			}
		}

		/// <summary>
		/// Determines whether this polygon is closed, counting the encompassing space
		/// as an attribute of this polygon.  By definition, a polygon is always closed.
		/// </summary>
		protected override bool IsClosed {
			get { return true; }
		}

		/// <summary>
		/// Obtains a human-readable representation of this object.
		/// </summary>
		/// <returns>A string containing the number of child positions that make up this polygon
		/// and the style applied to those polygons.</returns>
		public override string ToString()
		{
			if (Count == 0) {
				return "Polygon (Empty)";
			} else if ((_Holes != null) && (_Holes.Count > 0)) {
				return "Polygon (" + Count.ToString() + " points, " + _Holes.Count.ToString() + " holes) {" + Style.ToString() + "}";
			} else {
				return "Polygon (" + Count.ToString() + " points) {" + Style.ToString() + "}";
			}
		}

		/// <summary>
		/// Calculates the approximate area of this polygon.  This method has two variations--
		/// when its projected flag is set to true, the calculation is based on the projected
		/// coordinates of the polygon.  When its projected flag is set to false, the
		/// calculation is (more accurately) based on the actual geographic positions of
		/// the polygon, but contains more errors as the three-dimensional algorithm is completely
		/// different from the two-dimensional algorithm it uses.
		/// </summary>
		/// <param name="projected">Calculations are based on the projected (true) or geographic (false) size.</param>
		/// <returns>The area of the polygon as an instance of <see cref="TorveLin.Area">Area</see>.</returns>
		/// <remarks>If two many points in the polygon are projecting to roughly the same coordinates,
		/// you start getting larger margins for error in the calculations.</remarks>
		protected Area GetArea(bool projected)
		{
			Area area = Area.Empty;

			double accumulative = 0;

			double s = 0;
			double thirdSide = 0;
			double secondSide = 0;
			double firstSide = 0;

			if (this.Count < 3) { return Area.Empty; }

			// The area calculation sums the signed area of each triangle formed by the
			// start position and a segment of the polygon.

			Position p0, p1, p2;

			PointD pp0, pp1, pp2;

			int lastIndex = Count - 1;

			// Take into account that if the polygon contains a closing segment in-line with
			// the rest of its point, calculation is altered slightly
			int index = 1;
			if (Start.Equals(End)) { lastIndex--; }

			p0 = Start;


			if (projected) {
			
				pp0 = Projection.ToProjectedCoordinate(p0).CoordinateValue;

				for (int i = index; i < lastIndex; i++) {
					
					p1 = this[i];
					p2 = this[i + 1];

					pp1 = Projection.ToProjectedCoordinate(p1).CoordinateValue;
					pp2 = Projection.ToProjectedCoordinate(p2).CoordinateValue;
					s = (pp1.X - pp0.X) * (pp2.Y - pp0.Y) - ( pp2.X - pp0.X ) * ( pp1.Y - pp0.Y );
					accumulative += s;
				}

				// The double value that is usually two times the area is 
				// returned from the calculation, so we divide it by two
				area = new Area(Math.Abs(accumulative * 0.5), AreaUnit.SquareMeter).ToLocalUnitType();
			
			} else {
				for (int i = index; i < lastIndex; i++) {

					p1 = this[i];
					p2 = this[i + 1];

					// Gets the distance of a line to each point of the triangle
					firstSide = p0.DistanceTo(p1, Projection.Ellipsoid, true).ToMeters().Value;

					secondSide = p1.DistanceTo(p2, Projection.Ellipsoid, true).ToMeters().Value;

					thirdSide = p2.DistanceTo(p0, Projection.Ellipsoid, true).ToMeters().Value;

					// Determine the orientation of the triangle
					s = (p1.Longitude.DecimalDegrees - p0.Longitude.DecimalDegrees) * (-p2.Latitude.DecimalDegrees - -p0.Latitude.DecimalDegrees) - (p2.Longitude.DecimalDegrees - p0.Longitude.DecimalDegrees) * (-p1.Latitude.DecimalDegrees - -p0.Latitude.DecimalDegrees);

					double semiperimeter = (firstSide + secondSide + thirdSide) * 0.5;

					if (s < 0) {
						accumulative -= Math.Sqrt((semiperimeter) * (semiperimeter - firstSide) * (semiperimeter - secondSide) * (semiperimeter - thirdSide));
					} else if (s > 0) {
						accumulative += Math.Sqrt((semiperimeter) * (semiperimeter - firstSide) * (semiperimeter - secondSide) * (semiperimeter - thirdSide));
					}
				}

				area = new Area(Math.Abs(accumulative), AreaUnit.SquareMeter).ToLocalUnitType();
			}

			// Finally, if this polygon has been configured with holes (to prevent its GraphicsPath from
			// being drawn in certain areas), that area needs to be subtracted from the result area
			if ((_Holes != null) && (_Holes.Count > 0)) {
				for (int i = 0, id = _Holes.Count; i < id; i++) {
					area = area.Subtract( _Holes[i].GetArea(projected) );
				}
			}

			return area;
		}

		/// <summary>
		/// Adds a new polygon to the inside of this polygon.  The new polygon will act as a hole would,
		/// in that its area will be subtracted from this polygon and its graphics path will
		/// be rendered with the same style as this polygon (as the polygon's graphics path will
		/// be added to this polygon's graphics path).  That graphics path counts as part of this
		/// polygon's position in the same way as its polygon's points do, as well.
		/// </summary>
		/// <param name="hole">A polygon whose area is entirely contained within this
		/// polygon's area, that causes this polygon to not exist where that polygon is.</param>
		/// <exception cref="System.InvalidOperationException">Occurs when this polygon
		/// is itself a hole of another polygon (nested holes are not supported).</exception>
		/// <remarks>If you want a polygon without a fill or border, set its style
		/// to a <see cref="NullStyle" /> instance or set the <see cref="Visible" />
		/// property to false.</remarks>
		public void AddHole(Polygon hole)
		{
			if (_IsHole) {
				throw new InvalidOperationException("Nested holes are not allowed. A polygon that is marked as a hole of another polygon cannot have holes.");
			}

			if (_Holes == null) {
				_Holes = new List<Polygon>();
			}

			hole.Projection = Projection;
			hole._IsHole = true;
			_Holes.Add( hole );
			IsGraphicsPathNeeded = true;
		}

		/// <summary>
		/// Removes the specified hole from this polygon, if it is associated with this polygon.
		/// </summary>
		/// <param name="polygon">A polygon that has been defined as a hole of this polygon.</param>
		/// <returns>True if the polygon was defined as a hole and is removed; false otherwise.</returns>
		public bool RemoveHole(Polygon polygon)
		{
			if ((_Holes != null) && _Holes.Remove(polygon)) {
				IsGraphicsPathNeeded = true;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Removes any holes that have been associated with this polygon.
		/// </summary>
		public void ClearHoles()
		{
			if ((_Holes != null) && (_Holes.Count > 0)) {
				_Holes.Clear();
				_Holes = null;
				IsGraphicsPathNeeded = true;
			}
		}

		/// <summary>
		/// Determines if the supplied geographic point is contained within this polygon.
		/// </summary>
		public bool Encloses(Position location)
		{
			return (Encloses(Projection.ToPointF(location)));
		}

		/// <summary>
		/// Determines if the supplied projected point is contained within this polygon.
		/// </summary>
		public bool Encloses(PointF projectedPoint)
		{
			return (ProjectedExtent.Contains(projectedPoint)) && (PolyMath.IsEnclosing(GraphicsPath.PathPoints, projectedPoint));
		}

		/// <summary>
		/// Gets the centroid of this polygon, based on the square law of triangles and
		/// their areas.  The closer to a perfect equilateral triangle this polygon is,
		/// the closer this value is to the centroid; for more complex polygons, this position
		/// is closer to the polygon's massive edge.
		/// </summary>
		public Position Centroid
		{
			get
			{
				double area = 0.0;
				double cx = 0;
				double cy = 0;
				double f = 0.0;

				int count = Count;

				Position p0, p1;

				for (int i = 0; i < count; i++)
				{
					p0 = this[i];
					p1 = (i == (count - 1) ? this[0] : this[i + 1]);

					f = p0.Latitude.DecimalDegrees * p1.Longitude.DecimalDegrees - p1.Latitude.DecimalDegrees * p0.Longitude.DecimalDegrees;
					area += f;

					cx += (p0.Latitude.DecimalDegrees + p1.Latitude.DecimalDegrees) * f;
					cy += (p0.Longitude.DecimalDegrees + p1.Longitude.DecimalDegrees) * f;
				}

				area *= 0.5;

				if (area == 0) {
					return this[0];
				}

				return new Position(new Latitude(cx / (6 * area)), new Longitude(cy / (6 * area)));
			}
		}


        /// <summary>
        /// Gets a value indicating whether the polygon is drawn clockwise.
        /// </summary>
        /// <param name="polygon">The polygon to determine its clockwise state of.</param>
        /// <returns>Returns true if the polygon is clockwise.</returns>
        public static bool IsClockwise(Polygon polygon)
        {
            // Find the index of the point with the smallest x value, and of those the smallest y, a corner
            // The other two points that are on the outside of the polygon are next to it
            double smallestX = double.MaxValue;
            double x;
            int index = -1;

            int length = polygon.Count;

            for (int i = 0; i < length; i++)
            {
                Position item = polygon[i];
                x = item.Longitude.DecimalDegrees;

                if (x < smallestX || (x == smallestX && item.Latitude.DecimalDegrees < polygon[index].Latitude.DecimalDegrees))
                {
                    smallestX = x;
                    index = i;
                }
            }

            Position a, b, c;
            int prev = index, next = index;

            // prev and next are the nearest elements before and after the index, wrapping around,
            // that differ from it (a closed ring repeats its first point as its last)
            do prev = (prev == 0 ? length - 1 : prev - 1); while (polygon[prev] == polygon[index] && prev != index);
            do next = (next == length - 1 ? 0 : next + 1); while (polygon[next] == polygon[index] && next != index);
            a = polygon[prev];
            b = polygon[index];
            c = polygon[next];

            double crossProduct = (b.Longitude.DecimalDegrees - a.Longitude.DecimalDegrees)
                * (-c.Latitude.DecimalDegrees - -a.Latitude.DecimalDegrees)
                - (c.Longitude.DecimalDegrees - a.Longitude.DecimalDegrees)
                * (-b.Latitude.DecimalDegrees - -a.Latitude.DecimalDegrees);

            // If the triangle is clockwise, the verdict is in
            if (crossProduct < 0)
            {
                return false;
            }
            else if (crossProduct > 0)
            {
                return true;
            }

            // In the rare case that these three points are collinear, it doesn't matter,
            // since any shrinks or grows from the polygon will not have an impact.
            return true;
        }
	}

	#endregion
}
