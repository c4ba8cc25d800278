/*
 * Draws a county as a LabeledPolygon with the County and CountyText styles, the caller's
 * projection and positions, and an empty label. Parish reuses these same two styles.
 */
using System;
using System.Collections.Generic;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a county on a map.
    /// </summary>
    public class County : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The sets of positions that make up this county shape.</param>
        /// <param name="projection">The projection this shape corresponds to.</param>
        public County(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.County, Drawing.Styles.Styles.CountyText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 300 is shared with Parish. It ranks counties above foreign territories (150) and
            // countries (0) but below lakes (400).
            get { return 300; }
        }
    } 
}
