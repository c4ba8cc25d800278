/*
 * Places a town marker on the map. Every constructor passes LabeledMarker an empty label, the
 * TownText text style and the Town marker style. Towns use a distance of 0.26 statute miles, much
 * smaller than the 2 miles given for cities and airports. The three constructors differ only in
 * whether a projection is supplied and whether the position comes directly or from an XmlReader.
 * The class is sealed, so the styles, distance and ZOrder chosen here apply to every town marker.
 */
using System;
using System.Xml;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a point of interest on a map.
    /// </summary>
    /// <remarks>
    /// <para>The <see cref="Town" /> is typically used to convey the existence of a town on a map.
    /// This class can be inherited in order to render any other point of interest on a map.</para>
    /// 
    /// <pre class="code">
    /// map.Children.Add(new Town(new Position(27.97730, -82.46863)));
    /// </pre>
    /// 
    /// <para>The code example above creates a <see cref="Town" />, and optionally sets
    /// its text to Tampa. Note how the <see cref="Position" /> is set for the shape. </para>
    /// 
    /// <para>The <see cref="Town" /> can be styled
    /// by giving it a special <see cref="Styles.Style" />. The Default.Style.Xml provides all
    /// possible customizable options.</para>
    /// 
    /// </remarks>    
    public sealed class Town : LabeledMarker
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="position">The position of this shape on the map.</param>
        public Town(Position position)
            : base(String.Empty, Drawing.Styles.Styles.TownText, Drawing.Styles.Styles.Town, position, Distance.FromStatuteMiles(.26))
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="position">The position of this shape on the map.</param>
        public Town(Projection projection, Position position)
            : base(projection, String.Empty, Drawing.Styles.Styles.TownText, Drawing.Styles.Styles.Town, position, Distance.FromStatuteMiles(.26))
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and reader.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="reader">An XML reader to parse this shape from.</param>
        public Town(Projection projection, XmlReader reader)
            : base(projection, String.Empty, Drawing.Styles.Styles.TownText, Drawing.Styles.Styles.Town, reader, Distance.FromStatuteMiles(.26))
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 1350 ranks towns below cities (1400) and airports (1500) but above interstates
            // (1000), which is the highest-ranked line feature.
            get { return 1350; }
        }
    }
}
