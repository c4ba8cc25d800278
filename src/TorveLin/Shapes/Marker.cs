using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Serves as a symbol.  A symbol is strictly a positioning item plotted in 2D space, so the symbol retains
	/// an x/y/z coordinate value to indicate its position.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The marker uses a geographic position as the means to establish location and uses the <see cref="Style"/>
	/// of the instance as the means to indicate shape.
	/// </para>
	/// <para>
	/// This object draws itself centered around the latitude/longitude location assigned during
	/// construction or within the <see cref="Location"/> property.  If you wish to use an offset -- i.e., so that the
	/// object is displayed at a point other than its center, use a <see cref="MultiStyle"/> and an appropriate
	/// pixel-based offset transformation on one or more styles.
	/// </para>
	/// <para>
	/// This class uses a <see cref="Radius"/> instead of a <see cref="Size"/> to establish its dimensions.  This
	/// is an important detail.  The marker is geographic in nature so that it can scale easily on-screen and
	/// be projected for location-based printing for consumers that choose to expand upon the existing
	/// library.  If you do <b>not</b> want to shrink or grow, use a fixed radius such as <see cref="Distance.ZeroPixels"/>.
	/// </para>
	/// </remarks>
	public class Marker : GeographicPath
	{
        private static Distance _DefaultRadius = Distance.FromStatuteMiles(4);
		private Position _Location;
		private Distance _Radius;

		/// <summary>
		/// Occurs when the <see cref="Marker.Location"/> within this instance has been changed.
		/// </summary>
		public event EventHandler LocationChanged;

		/// <summary>
		/// Occurs when the <see cref="Marker.Radius"/> within this instance has been changed.
		/// </summary>
		public event EventHandler RadiusChanged;

		/// <summary>
		/// Called when the <see cref="Marker.Location"/> within this instance has been changed.
		/// </summary>
		protected virtual void OnLocationChanged()
		{
			if(LocationChanged != null)
			{
				LocationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Called when the <see cref="Marker.Radius"/> within this instance has been changed.
		/// </summary>
		protected virtual void OnRadiusChanged()
		{
			if(RadiusChanged != null)
			{
				RadiusChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Initializes a new instance with the original <see cref="Position.Default"/>.
		/// </summary>
		public Marker(){}

		/// <summary>
		/// Initializes a new instance with the specified position.
		/// </summary>
		public Marker(Position position) : this(DefaultStyle, position, _DefaultRadius){}
		
		/// <summary>
		/// Initializes a new instance with the specified position and radius.
		/// </summary>
		public Marker(Position position, Distance radius) : this(DefaultStyle, position, radius) {} 

		/// <summary>
		/// Initializes a new instance with the provided style and position.
		/// </summary>
		public Marker(Drawing.Styles.Style style, Position location) : this(style, location, _DefaultRadius){}

		/// <summary>
		/// Initializes a new instance with the provided style, position and radius.
		/// </summary>
		public Marker(Drawing.Styles.Style style, Position location, Distance radius) : base(style)
		{
			_Location = location;
			_Radius = radius;
			IsProjectedExtentNeeded = true;
		}

		/// <summary>
		/// Initializes a new instance with the given projection.
		/// </summary>
		public Marker(Projection projection) : base(projection) {}

		/// <summary>
		/// Initializes a new instance with the given projection and geographic location.
		/// </summary>
		public Marker(Projection projection, Position location) : this(projection, DefaultStyle, location, _DefaultRadius) {}

		/// <summary>
		/// Initializes a new instance with the given projection, read from the given XML reader.
		/// </summary>
		public Marker(Projection projection, XmlReader reader) : this(projection, DefaultStyle, reader, _DefaultRadius) {}

		/// <summary>
		/// Initializes a new instance with the given projection, style and radius, read from the given XML reader.
		/// </summary>
		public Marker(Projection projection, Drawing.Styles.Style style, XmlReader reader, Distance radius) : base(projection,
			style, reader)
		{
			_Radius = radius;
			IsProjectedExtentNeeded = true;
		}

		/// <summary>
		/// Initializes a new instance with the given projection, style, geographic location and radius.
		/// </summary>
		public Marker(Projection projection, Drawing.Styles.Style style, Position position, Distance radius) : base(projection, style)
		{
			_Location = position;
			_Radius = radius;
			IsProjectedExtentNeeded = true;
		}

		/// <summary>
		/// Initializes a new instance with the value contained within the given marker.
		/// </summary>
		public Marker(Marker marker) : base(marker.Projection, marker.Style)
		{
			//Do not call the refresh event when copying -- just set all values
			//behind the scenes so we don't accidentally trigger the refresh method.
			_Location = marker.Location;
			_Radius = marker.Radius;
			IsProjectedExtentNeeded = true;
		}

		#region Properties
		/// <summary>
		/// Contains the location on Earth of this point.
		/// </summary>
		public Position Location
		{
			get
			{
				return _Location;
			}
			set
			{
				if (_Location.Equals(value))
				{
					return;
				}

				//Otherwise, assign the value and be sure to call the
				//correct refreshes
				_Location = value;
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				OnLocationChanged();
				OnProjectedExtentNeeded();
				Refresh();
			}
		}

		/// <summary>
		/// Contains the radius to be used while drawing the instance on the map.
		/// </summary>
		public Distance Radius
		{
			get
			{
				return _Radius;
			}
			set
			{
				//Don't apply the duplicate value
				if (_Radius.Equals(value))
				{
					return;
				}

				//Otherwise, assign the value and be sure to call the
				//correct refreshes
				_Radius = value;
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				OnRadiusChanged();
				OnProjectedExtentNeeded();
				Refresh();
			}
		}
		#endregion
		
		#region Public methods
		/// <summary>
		/// Determines the bearing between this marker and <paramref name="position" />.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="position"/> is null.
		/// </exception>
		public Azimuth BearingTo(Position position)
		{
			return _Location.BearingTo(position);
		}

		/// <summary>
		/// Determines the bearing between two markers.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="marker"/> is null.
		/// </exception>
		public Azimuth BearingTo(Marker marker)
		{
			return _Location.BearingTo(marker.Location);
		}

		/// <summary>
		/// Calculates the distance between this marker and <paramref name="position"/>.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="position"/> is null.
		/// </exception>
		public Distance DistanceTo(Position position)
		{
			return _Location.DistanceTo(position);
		}

		/// <summary>
		/// Calculates the distance between two markers.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="marker"/> is null.
		/// </exception>
		public Distance DistanceTo(Marker marker)
		{
			return _Location.DistanceTo(marker.Location);
		}

		/// <summary>
		/// Calculates the amount of time to get from this instance to the given
		/// <paramref name="position" /> givn the specified speed.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="position"/> is null.
		/// </exception>
		public TimeSpan TimeTo(Position position, Speed speed)
		{
			return _Location.TimeTo(position, speed);
		}

		/// <summary>
		/// Calculates the amount of time to get from this instance to the given
		/// <paramref name="marker" /> givn the specified speed.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="marker"/> is null.
		/// </exception>
		public TimeSpan TimeTo(Marker marker, Speed speed)
		{
			return _Location.TimeTo(marker.Location, speed);
		}
		#endregion

		#region Non-Browsable overrides on Color geographic object
		/// <summary>
		/// Indicates whether or not the given shape is a closed or open path (such as a ring or a line).
		/// </summary>
		/// <value>
		/// The default value is <b>true</b>.
		/// </value>
		protected override bool IsClosed
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Indicates whether or not the geographic object contains an empty / zero-area value.
		/// </summary>
		/// <value>
		/// This property returns <b>true</b> if both the <see cref="Location"/> 
		/// and the <see cref="Radius"/> are empty.
		/// </value>
		public override bool IsEmpty
		{
			get
			{
				return _Location.IsEmpty && _Radius.IsEmpty;
			}
		}
		
		/// <summary>
		/// Contains the number of locations contained within the geographic object.
		/// </summary>
		public override int PointCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Contains the order in which the symbol will or has been drawn.
		/// </summary>
		/// <value>
		/// This property always returns 1000.
		/// </value>
		public override int ZOrder
		{
			// Force symbols to be above the other items on the map.
			get
			{
				return 1000;
			}
		}
		#endregion
		
		/// <summary>
		/// Converts the marker to the coordinates of the given system.
		/// </summary>
		public override void TransformFromWGS84(CoordinateSystemTransformation thisSystem)
		{
			if(thisSystem == null)
			{
				return;
			}
			if(thisSystem.TransformEquals(CoordinateSystemTransformation.NullTransform))
			{
				return;
			}
			_Location = thisSystem.FromWGS84(_Location);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}
		
		/// <summary>
		/// Converts the marker to Wgs84 coordinats.
		/// </summary>
		public override void TransformToWGS84(CoordinateSystemTransformation thisSystem)
		{
			if(thisSystem == null)
			{
				return;
			}
			if(thisSystem.TransformEquals(CoordinateSystemTransformation.NullTransform))
			{
				return;
			}
			_Location = thisSystem.ToWGS84(_Location);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}

		/// <summary>
		/// Contains the method called to calculate the projected width and height of this
		/// marker.
		/// </summary>
		/// <returns>
		/// Returns the size of the marker when it is painted.  The <see cref="Projection"/> is also used to
		/// calculate this value.
		/// </returns>
		protected override RectangleF CalculateProjectedExtent()
		{
			//if the lat/lon are null, we don't have any area
			if (_Location.IsInvalid)
			{
				return RectangleF.Empty;
			}
			float diameter = (float) (_Radius.ToKilometers().Value*2.0);
			//Otherwise, make sure to center the point on the giving bounds
			return RectangleFHelper.CenterOn(new RectangleF(0,0,diameter,diameter),
				Projection.ToPointF(_Location));
		}

		/// <summary>
		/// Calculates the current graphics path of this marker.
		/// </summary>
		/// <returns>
		/// Returns a new graphics path made up of just a single elliptical path.
		/// </returns>
		protected override GraphicsPath CalculateGraphicsPath()
		{
			//Forget this crap if the location doesn't make any sense
			if(_Location.IsInvalid)
			{
				return new GraphicsPath();
			}
			
			//Otherwise, go ahead and make that elliptical path -- it means that it will
			//make a circle around this marker
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(ProjectedExtent);
			return path;
		}

		/// <summary>
		/// Contains the method called to obtain a text-based description of this instance.
		/// </summary>
		/// <returns>
		/// Returns "Symbol (Lat, Lon) [Radius]"
		/// </returns>
		public override string ToString()
		{
			return "Symbol (" + _Location.ToString() + ") [" + _Radius.ToString() + "]";
		}
        
		/// <summary>
		/// Contains the method called when the instance should write its value as XML.
		/// </summary>
		/// <param name="writer">
		/// Contains the <see cref="XmlWriter"/> that provides the context for the write.
		/// </param>
		public override void WriteXml(XmlWriter writer)
		{
			//get the name of this marker's type just for documentation terms
			string name = GetType().ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
			name = name.Substring(name.LastIndexOf(".")+1);
			
			//Write the top level element that describes what this element is meant as
			if(!name.Equals("marker"))
			{
				writer.WriteStartElement(TorveLinXmlPrefix, name, TorveLinXmlNamespace);
			}
			writer.WriteStartElement(GmlXmlPrefix, "featureMember", GmlXmlNamespace);

			writer.WriteStartElement(GmlXmlPrefix, "Point", GmlXmlNamespace);
			Location.WriteXml(writer);

			// end "Point"
			writer.WriteEndElement();

			// end the gml:featureMember
			writer.WriteEndElement();

			// end the sometype
			if(!name.Equals("marker"))
			{
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Contains the method called when each XML node has been read into our document.
		/// </summary>
		/// <param name="reader">
		/// Contains the XML reader to read from.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown when the given stream is an empty/bad reference.
		/// </exception>
		/// <exception cref="InvalidOperationException">
		/// Thrown when the underlying XML parser is in an invalid /bad state when
		/// we attempted to read from the stream (i.e., it isn't ready to be read, already
		/// it at its end, and so forth).  This generally means that the XML is just badly
		/// formatted.
		/// </exception>
		protected override void OnReadXml(XmlReader reader)
		{
			if(reader.LocalName.Equals(GmlFileConstants.ElementPoint, StringComparison.Ordinal))
			{
				reader.ReadStartElement();
				_Location = new Position(reader);

				// read "Point"
				reader.Read();
				
				return;
			}
			base.OnReadXml(reader);
		}

		#region Searching
		/// <summary>
		/// Searches the marker for the point provided.
		/// </summary>
		/// <param name="projectedPoint">
		/// The point on the map to search within.
		/// </param>
		/// <param name="results">
		/// The list of results that this point should place itself within if found to be
		/// a successful search result.
		/// </param>
		/// <remarks>
		/// If neither <see cref="IsSearchable"/> or <see cref="GeographicObject.Visible"/> are set to <b>true</b>,
		/// or if <see cref="GeographicObject.MaximumSearchResults"/> have already been found, the search result
		/// is immediately returned without an attempt made to search.
		/// </remarks>
		public override void Search(PointF projectedPoint, System.Collections.Generic.List<GeographicObject> results)
		{
			//No sense going through this unless the user has specified a valid point
			if (IsSearchable && results.Count < GeographicObject.MaximumSearchResults && Visible)
			{
				//Determine the correct search method depending on the style of this object
				ImageStyle imageStyle = Style as ImageStyle;
				
				//If the style is an image style, then use rectanglef
				if (imageStyle != null)
				{
					if (ProjectedExtent.Contains(projectedPoint))
					{
						results.Add(this);
					}
				}
				else
				{
					base.Search(projectedPoint, results);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Determines the default radius for all new <see cref="Marker"/> instances.
		/// </summary>
		public static Distance DefaultRadius
		{
			get
			{
				return _DefaultRadius;
			}
			set
			{
				_DefaultRadius = value;
			}
		}
	}
}
