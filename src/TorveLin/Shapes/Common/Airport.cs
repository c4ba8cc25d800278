/*
 * Places an airport marker on the map. Every constructor passes the same values to LabeledMarker:
 * an empty label, the AirportText text style, the Airplane marker style and a distance of 2
 * statute miles. The constructors differ only in whether a projection is supplied and whether the
 * position is given directly or parsed from an XmlReader. The constructor without a projection
 * leaves that choice to LabeledMarker.
 */
using System;
using System.Xml;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents an aiport on a map.
    /// </summary>
    public class Airport : LabeledMarker
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="position">The position of this shape on the map.</param>
        public Airport(Position position)
            : base(String.Empty, Drawing.Styles.Styles.AirportText, Drawing.Styles.Styles.Airplane, position, Distance.FromStatuteMiles(2.0))
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="position">The position of this shape on the map.</param>
        public Airport(Projection projection, Position position)
            : base(projection, String.Empty, Drawing.Styles.Styles.AirportText, Drawing.Styles.Styles.Airplane, position, Distance.FromStatuteMiles(2.0))
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and reader.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="reader">An XML reader to parse this shape from.</param>
        public Airport(Projection projection, XmlReader reader)
            : base(projection, String.Empty, Drawing.Styles.Styles.AirportText, Drawing.Styles.Styles.Airplane, reader, Distance.FromStatuteMiles(2.0))
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 1500 is the highest ZOrder among the shapes in this library. Airports therefore rank
            // above cities (1400), towns (1350) and every line and area feature.
            get { return 1500; }
        }
    } 
}
