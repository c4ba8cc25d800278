/*
 * Draws a parish with the same County and CountyText styles as County, but always under
 * Projection.Default. The Styles alias makes the short name Styles.County refer to the style
 * class.
 */
using System;
using System.Collections.Generic;

using TorveLin.Projections;
using TorveLin.Drawing.Styles;

using Styles = TorveLin.Drawing.Styles.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a parish on a map.
    /// </summary>
    public sealed class Parish : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The set of positions that make up this parish as a polygon.</param>
        public Parish(IEnumerable<Position> positions)
            : base(Projection.Default, Styles.County, Styles.CountyText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // This matches County's value of 300, so parishes and counties are ranked alike.
            get { return 300; }
        }
    }
}
