/*
 * Draws a reservation as a LabeledPolygon with the Reservation fill style and the ReservationText
 * label style. It uses the caller's projection and positions and starts with an empty label.
 */
using System;
using System.Collections.Generic;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a reservation on a map.
    /// </summary>
    public class Reservation : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this reservation shape is defined by.</param>
        /// <param name="projection">The projection mode that corresponds to this polygon.</param>
        public Reservation(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.Reservation, Drawing.Styles.Styles.ReservationText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 600 is the highest ZOrder among the area shapes here, above national parks (500). It
            // is still below every line feature, such as rivers (800).
            get { return 600; }
        }
    }
}
