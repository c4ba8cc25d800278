/*
 * Draws a railroad as a LabeledLine with the Railroad line style and the RailroadText label style.
 * It uses the caller's projection and positions and starts with an empty label.
 */
using System;
using System.Collections.Generic;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a railroad on a map.
    /// </summary>
    public class Railroad : LabeledLine
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this railraod shape is defined by.</param>
        /// <param name="projection">The projection mode that corresponds to this line.</param>
        public Railroad(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.Railroad, Drawing.Styles.Styles.RailroadText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 900 ranks railroads above rivers (800) and below interstates (1000).
            get { return 900; }
        }
    }
}
