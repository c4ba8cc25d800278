/*
 * Paints a filled background layer by covering a geographic area with a grid of rectangular
 * polygons that all share one style. The constructor builds the grid once, and the Style setter
 * pushes a new style to every polygon and refreshes. The overrides give the layer the lowest
 * z-order, let it paint whenever it is visible, and keep it out of most searches and exports. Sea
 * and Land are shared static instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Compatibility;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Paints a background layer on a <see cref="Map"/> control.
	/// </summary>
	public class Background : Layer
	{
		/// <summary>
		/// Gets and sets the default style for the <see cref="Background"/> class.
		/// </summary>
		public static Style DefaultStyle
		{
			get { return _DefaultStyle; }
			set
			{
				// Changing the default affects only backgrounds constructed afterwards; Sea is
				// built during type initialization and keeps the style it was given.
				if (value == null)
				{
					throw new ArgumentNullException("DefaultStyle", "The default style of a background cannot be null.");
				}
				_DefaultStyle = value;
			}
		}

		/// <summary>
		/// This initializer must stay above Sea: static fields initialize in textual order, and
		/// Sea's constructor reads _DefaultStyle.
		/// </summary>
		private static Style _DefaultStyle =
			new FilledStyle(
				DisposalManager.SolidBrush(GraphicsContext.FromArgb(240, 153, 179, 204)));
		/// <summary>
		/// Represents the filled background layer representing the sea.
		/// </summary>
		public static readonly Background Sea = new Background();
		/// <summary>
		/// Represents the filled background layer representing the land.
		/// </summary>
		public static readonly Background Land = new Background(
					new FilledStyle(DisposalManager.SolidBrush(
							GraphicsContext.FromArgb(220, 242, 239, 233))));

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="Background"/> class.
		/// </summary>
		public Background() : this(_DefaultStyle, GeographicRectangle.Maximum) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Background"/> class.
		/// </summary>
		/// <param name="style">The style to use.</param>
		public Background(Style style) : this(style, GeographicRectangle.Maximum) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Background"/> class.
		/// </summary>
		/// <param name="style">The style to use.</param>
		/// <param name="coverage">The geographic area to cover.</param>
		public Background(Style style, GeographicRectangle coverage)
		{
			_Style = style;
			double left;
			double top;
			double right;
			double bottom;
			double deltaLongitude;
			double deltaLatitude;
			double middle;
			double center;
			Latitude topLatitude;
			Latitude bottomLatitude;
			Longitude edgeLongitude;
			Longitude centerLongitude;
			GeographicRectangle rectangle;
			Polygon polygon;

			left = coverage.Left.DecimalDegrees;
			top = coverage.Top.DecimalDegrees;
			right = coverage.Right.DecimalDegrees;
			bottom = coverage.Bottom.DecimalDegrees;
			// The coverage is split into 36 columns and 18 rows. For a coverage from -180 to 180
			// longitude and 90 to -90 latitude, each tile is 10 by 10 degrees, giving 648 tiles.
			deltaLongitude = (right - left) / 36.0;
			deltaLatitude = (top - bottom) / 18.0;


			// Rows run from the top edge downward and columns from the left edge rightward; a
			// coverage with no height or no width adds no tiles because a loop condition fails at
			// once.
			middle = top;
			while (middle > bottom)
			{
				center = left;
				while (center < right)
				{
					topLatitude = new Latitude(middle);
					bottomLatitude = new Latitude(middle - deltaLatitude);
					edgeLongitude = new Longitude(center + deltaLongitude);
					centerLongitude = new Longitude(center);
					rectangle = new GeographicRectangle(topLatitude, centerLongitude, bottomLatitude,
						edgeLongitude);
					// Every tile receives the same Style instance held in _Style.
					polygon = new Polygon(_Style, rectangle.ToArray());
					Add(polygon);
					center += deltaLongitude;
				}
				middle -= deltaLatitude;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when 
		/// Style Changed has occurred.
		/// </summary>
		public event EventHandler StyleChanged;

		/// <summary>
		/// Raises the <see cref="StyleChanged"/> event.
		/// </summary>
		protected virtual void OnStyleChanged()
		{
			if (StyleChanged != null)
			{
				StyleChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Fields

		private Style _Style;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the style used to fill the background.
		/// </summary>
		public Style Style
		{
			get { return _Style; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Style", "The style of a Background object cannot be null.");
				}
				// An equal style returns early, without restyling, raising StyleChanged or
				// refreshing.
				if (_Style.Equals(value))
				{
					return;
				}
				_Style = value;
				// Only children that are Polygon instances are restyled; any other items in the
				// layer keep their own style.
				for (int index = 0; index < Count; index++)
				{
					Polygon polygon = this[index] as Polygon;
					if (polygon != null)
					{
						polygon.Style = _Style;
					}
				}
				OnStyleChanged();
				Refresh();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns all results from this layer within a certain point quad tree area.
		/// </summary>
		public override void Search(PointF projectedPoint, List<GeographicObject> results)
		{
			// does nothing.
		}

		/// <summary>
		/// Searches by polygon; a background yields no results.
		/// </summary>
		public override void Search(Polygon polygon, SearchMode mode, List<GeographicObject> results)
		{
			// does nothing.
		}

		/// <summary>
		/// Adds this background to the results when the type matches.
		/// </summary>
		public override void Search(Type type, List<GeographicObject> results)
		{
			// Matching uses exact type equality, so a query for a base type such as Layer does not
			// return a Background.
			if (type.Equals(GetType()))
			{
				results.Add(this);
			}
		}

		/// <summary>
		/// Searches by text; a background yields no results.
		/// </summary>
		public override void Search(string text, bool exactMatch, List<GeographicObject> results)
		{
			// does nothing.
		}

		/// <summary>
		/// Adds this background to the results when its extent intersects the given extent.
		/// </summary>
		public override void Search(RectangleF projectedExtent, List<GeographicObject> results)
		{
			if (RectangleFHelper.IntersectsWith(ProjectedExtent, projectedExtent))
			{
				results.Add(this);
			}
		}

		/// <summary>
		/// Calculates the <see cref="ProjectedExtent"/>.
		/// </summary>
		protected override RectangleF CalculateProjectedExtent()
		{
			// The base calculation still runs, but its result is discarded and the background
			// reports an empty projected extent.
			base.CalculateProjectedExtent();
			return RectangleF.Empty;
		}

		/// <summary>
		/// Returns <see cref="Visible"/>, since viewing extent is always ignored.
		/// </summary>
		public override bool CanPaint(GraphicsContext context)
		{
			// The view's extent is not consulted, so a visible background reports that it can
			// paint for every pan and zoom.
			return Visible;
		}

		/// <summary>
		/// Returns <see langword="int.MinValue"/>.
		/// </summary>
		public override int ZOrder
		{
			// int.MinValue is the lowest possible value, so no other layer can have a lower
			// ZOrder.
			get { return int.MinValue; }
		}

		/// <summary>
		/// Writes this object to a Geography Markup Language fragment.
		/// </summary>
		public override void WriteXml(XmlWriter writer)
		{
			// Only an empty element is written; neither the style nor the tiles are serialized.
			writer.WriteStartElement("torvelin", "background", "http://www.mapping.example/gml");
			writer.WriteEndElement();
		}

		/// <summary>
		/// Gets an empty list of objects.  <see cref="Background"/> objects
		/// are not actual layer objects, and cannot be exported like other
		/// layer objects.
		/// </summary>
		public override List<GeographicObject> All
		{
			// A new empty list is returned on every call, so adding to it has no effect on the
			// layer.
			get { return new List<GeographicObject>(); }
		}

		/// <summary>
		/// Returns a <see cref="string"/> representing this object.
		/// </summary>
		public override string ToString()
		{
			return "Background (" + _Style.ToString() + ")";
		}

		#endregion
	}
}
