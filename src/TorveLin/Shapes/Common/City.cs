/*
 * Places a city marker on the map. Every constructor hands LabeledMarker an empty label, the
 * CityText text style, the Building marker style and a distance of 2 statute miles, which is the
 * same distance airports use. The constructors differ only in whether a projection is supplied and
 * whether the position is given directly or read from an XmlReader.
 */
using System;
using System.Xml;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a city on a map.
    /// </summary>
    public class City : LabeledMarker
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="position">The position of this shape on the map.</param>
        public City(Position position)
            : base(String.Empty, Drawing.Styles.Styles.CityText, Drawing.Styles.Styles.Building, position, Distance.FromStatuteMiles(2.0))
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="position">The position of this shape on the map.</param>
        public City(Projection projection, Position position)
            : base(projection, String.Empty, Drawing.Styles.Styles.CityText, Drawing.Styles.Styles.Building, position, Distance.FromStatuteMiles(2.0))
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and reader.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="reader">An XML reader to parse this shape from.</param>
        public City(Projection projection, XmlReader reader)
            : base(projection, String.Empty, Drawing.Styles.Styles.CityText, Drawing.Styles.Styles.Building, reader, Distance.FromStatuteMiles(2.0))
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 1400 puts cities just below airports (1500) and above towns (1350). A city marker
            // therefore outranks a town marker at the same spot.
            get { return 1400; }
        }
    } 
}
