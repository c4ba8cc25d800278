/*
 * Draws a river as a LabeledLine with the River line style and the RiverText label style. It uses
 * the caller's projection and positions and starts with an empty label.
 */
using System;
using TorveLin.Projections;
using System.Collections.Generic;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a river on a map.
    /// </summary>
    public class River : LabeledLine
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this river shape is defined by.</param>
        /// <param name="projection">The projection mode that corresponds to this line.</param>
        public River(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.River, Drawing.Styles.Styles.RiverText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 800 is the lowest ZOrder among the line shapes here, below railroads (900) and
            // interstates (1000) but above every area shape.
            get { return 800; }
        }
    }
}
