/*
 * Draws a lake as a LabeledPolygon with the Lake fill style and the LakeText label style. It uses
 * the caller's projection and positions and starts with an empty label.
 */
using System;
using System.Collections.Generic;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a lake on a map.
    /// </summary>
    public class Lake : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this lake shape is defined by.</param>
        /// <param name="projection">The projection mode that corresponds to this polygon.</param>
        public Lake(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.Lake, Drawing.Styles.Styles.LakeText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 400 ranks lakes above counties and parishes (300) but below national parks (500).
            get { return 400; }
        }
    }
}
