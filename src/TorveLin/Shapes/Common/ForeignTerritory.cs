/*
 * Draws a foreign territory as a LabeledPolygon. It has its own ForeignTerritory fill style but
 * borrows the CountyText label style, and it uses the caller's projection and positions with an
 * empty label.
 */
using System.Collections.Generic;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a foreign territory on a map.
    /// </summary>
    public class ForeignTerritory : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The sets of positions that make up this territory shape.</param>
        /// <param name="projection">The projection this shape corresponds to.</param>
        public ForeignTerritory(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.ForeignTerritory, Drawing.Styles.Styles.CountyText, positions, string.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 150 sits between countries (0) and counties (300), so a territory ranks over a
            // country but under county-level areas.
            get { return 150; }
        }
    }
}
