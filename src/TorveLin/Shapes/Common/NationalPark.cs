/*
 * Draws a national park as a LabeledPolygon with the NationalPark fill style and the
 * NationalParkText label style. It uses the caller's projection and positions and starts with an
 * empty label.
 */
using System;
using System.Collections.Generic;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a national park on a map.
    /// </summary>
    public class NationalPark : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this park shape is defined by.</param>
        /// <param name="projection">The projection mode that corresponds to this polygon.</param>
        public NationalPark(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.NationalPark, Drawing.Styles.Styles.NationalParkText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 500 ranks national parks above lakes (400) and below reservations (600).
            get { return 500; }
        }
    }
}
